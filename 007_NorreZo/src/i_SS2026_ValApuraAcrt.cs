/*
 * One correction result item: the initial remuneration amount and days, total remuneration and
 * worked days, and the proof-of-delivery string. No DispId attributes are given, so the COM
 * interop runtime assigns the dispatch IDs.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    //--------------------------------------------------------------
    [ComVisible(true), Guid("DB8BCB3A-F95C-410F-9140-761D270516C0"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_ValApuraAcrt
    {
        double valorRemuneracaoInicial { get; set; }
        double numeroDiasRemuneracaoInicial { get; set; }
        double valorTotalRemuneracao { get; set; }
        double totalDiasTrabalho { get; set; }
        string comprovativoEntrega { get; set; }
    }
}
