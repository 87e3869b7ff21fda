/*
 * An inactivity interval for a worker, given as start and end date strings plus a motivo code,
 * exposed to late-bound COM callers.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    //--------------------------------------------------------------
    [ComVisible(true), Guid("AFDE4776-E5D4-4B20-A446-749BD284F99F"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_RespValApuraTrab_Inatividade
    {
        [DispId(0)]
        string dataInicio { get; set; }
        [DispId(1)]
        string dataFim { get; set; }
        [DispId(2)]
        string motivo { get; set; }
    }
}
