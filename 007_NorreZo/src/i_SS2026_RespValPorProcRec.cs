/*
 * A single pending-processing record that holds only the proof-of-delivery string; both lists of
 * the pending-processing result return it.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    //--------------------------------------------------------------
    [ComVisible(true), Guid("2E5E78C4-BE59-4BA0-87B5-2DAD8D672832"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_RespValPorProcRec
    {
        [DispId(0)]
        string comprovativoEntrega { get; set; }
    }
}
