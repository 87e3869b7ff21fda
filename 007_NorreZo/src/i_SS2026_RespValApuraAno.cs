/*
 * Describes a yearly result to COM clients: a membership date plus a list of per-period
 * obligations, read by calling the count method and then the indexed getter for each position.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    //--------------------------------------------------------------
    [ComVisible(true), Guid("FC33C5F4-90DC-4DCF-9936-4CDDEE019546"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_RespValApuraAno
    {
        [DispId(0)]
        string dataAdesao { get; set; }
        [DispId(1)]
        int getObgricacoesContributivasCount();
        [DispId(2)]
        SS2026_RespValApuraValPeriodo getObrigacaoContributica(int index);
    }
}
