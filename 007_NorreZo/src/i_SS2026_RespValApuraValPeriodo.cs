/*
 * A per-period entry in a yearly result, giving the year-month, estado, obligation, remuneration
 * and worker count. The yearly interface's indexed getter returns it to late-bound COM callers.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    //--------------------------------------------------------------
    [ComVisible(true), Guid("303DDC3E-00DB-4884-B2C3-BED7BC683F81"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_RespValApuraValPeriodo
    {
        [DispId(0)]
        string anoMes { get; set; }
        [DispId(1)]
        string estado { get; set; }
        [DispId(2)]
        double obrigacao { get; set; }
        [DispId(3)]
        double remuneracao { get; set; }
        [DispId(4)]
        int totalTrabalhadores { get; set; }
    }
}
