/*
 * A contribution period for one worker: start and end date strings, an enquadramento, and
 * value/rate pairs for cotização, complementary cotização, contribuição and complementary
 * contribuição, ending in the obligation amount. The dates are exposed as strings, not as COM DATE
 * values.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    //--------------------------------------------------------------
    [ComVisible(true), Guid("FF6CCC07-CCB8-4D88-AA04-95FB7BECD52A"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_RespValApuraTrab_Contrib
    {
        [DispId(0)]
        string dataInicio { get; set; }
        [DispId(1)]
        string dataFim { get; set; }
        [DispId(2)]
        string enquadramento { get; set; }
        [DispId(3)]
        double valorCotizacao { get; set; }
        [DispId(4)]
        double taxaCotizacao { get; set; }
        [DispId(5)]
        double valorComplementarCotizacao { get; set; }
        [DispId(6)]
        double taxaComplementarCotizacao { get; set; }
        [DispId(7)]
        double valorContribuicao { get; set; }
        [DispId(8)]
        double taxaContribuicao { get; set; }
        [DispId(9)]
        double valorComplementarContribuicao { get; set; }
        [DispId(10)]
        double taxaComplementarContribuicao { get; set; }
        [DispId(11)]
        double obrigacao { get; set; }
    }
}
