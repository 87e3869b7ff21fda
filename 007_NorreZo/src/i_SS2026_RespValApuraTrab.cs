/*
 * Holds a per-worker monthly result for COM callers: the totals, then three child lists of
 * remuneration periods, contribution periods and contribution details. Each list is read by its
 * count method and then its indexed getter.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    //--------------------------------------------------------------
    [ComVisible(true), Guid("C1438C6D-B0F1-4650-BCC9-28650C867151"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_RespValApuraTrab
    {
        [DispId(0)]
        string anoMes { get; set; }
        /// <summary>
        /// The worker NISS is exposed both as this Int64 property and as the string get/set pair at
        /// DispIds 12 and 13, and nothing in the interface ties the two together.
        /// </summary>
        [DispId(1)]
        Int64 nissTrabalhador { get; set; }
        [DispId(2)]
        double totalRemuneracao { get; set; }
        [DispId(3)]
        double totalContribuicao { get; set; }
        [DispId(4)]
        double totalReducao { get; set; }
        [DispId(5)]
        double totalObrigacao { get; set; }

        [DispId(6)]
        int getRemuneracoesCount();
        [DispId(7)]
        SS2026_RespValApuraTrab_Rem getRemuneracao(int index);
        [DispId(8)]
        int getContribuicoesCount();
        [DispId(9)]
        SS2026_RespValApuraTrab_Contrib getContribuicao(int index);
        [DispId(10)]
        int getDetalheContribCount();
        [DispId(11)]
        SS2026_RespValApuraTrab_ContribDetalhe getDetalheContribuicao(int index);

        [DispId(12)]   string getNissTrabalhador();
        [DispId(13)]   void setNissTrabalhador(string niss);
    }
}
