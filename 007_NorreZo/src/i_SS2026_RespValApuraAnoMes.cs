/*
 * Carries monthly totals for workers, remuneration, contribution, reduction and obligation. It has
 * three child lists of remuneration, contribution and reduction lines, each read through its own
 * count method and then its indexed getter. Callers bind by DispId, so existing numbers must stay
 * as they are when members are added.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    //--------------------------------------------------------------
    [ComVisible(true), Guid("C13EBED4-EA8F-4E5D-B7FD-D934F3EADF32"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_RespValApuraAnoMes
    {
        [DispId(0)]
        string anoMes { get; set; }
        [DispId(1)]
        Int32 totalTrabalhadores { get; set; }
        [DispId(2)]
        double totalRemuneracao { get; set; }
        [DispId(3)]
        double totalContribuicao { get; set; }
        [DispId(4)]
        double totalReducao { get; set; }
        [DispId(5)]
        double obrigacao { get; set; }

        [DispId(6)]
        int getRemuneracoesCount();
        [DispId(7)]
        SS2026_RespValApuraMesRem getRemuneracao(int index);
        [DispId(8)]
        int getContribuicoesCount();
        [DispId(9)]
        SS2026_RespValApuraMesContrib getContribuicao(int index);
        [DispId(10)]
        int getReducoesCount();
        [DispId(11)]
        SS2026_RespValApuraMesRed getReducoes(int index);
        /// <summary>
        /// totalObrigacao (DispId 12) and obrigacao (DispId 5) are separate dispatch members, and
        /// nothing in the interface relates them.
        /// </summary>
        [DispId(12)]
        double totalObrigacao { get; set; }
    }
}
