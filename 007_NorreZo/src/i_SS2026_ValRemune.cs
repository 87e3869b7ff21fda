/*
 * A bare list of remuneration value records for COM callers, walked by calling getValoresCount and
 * then getValor for each index.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    //--------------------------------------------------------------
    [ComVisible(true), Guid("0156583F-C43A-4EE3-8DC3-8D94863BCB8F"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_ValRemune
    {
        [DispId(0)]
        int getValoresCount();
        [DispId(1)]
        SS2026_ValRemuneRec getValor(int index);
    }
}
