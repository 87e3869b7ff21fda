/*
 * One amount paired with its payment deadline, kept as a string, as an item of a contribution
 * detail's list.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    //--------------------------------------------------------------
    [ComVisible(true), Guid("60B8B038-4446-40CB-8D74-E55F1E629654"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_RespValApuraTrab_ValDtLimPag
    {
        [DispId(0)]
        double valor { get; set; }
        [DispId(1)]
        string dataLimitePagamento { get; set; }
    }
}
