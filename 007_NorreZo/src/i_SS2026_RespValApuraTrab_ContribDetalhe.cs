/*
 * A contribution detail line (natureza, enquadramento, motivo, tipo and amount) with a nested list
 * of amounts by payment deadline, read through the count method and then the indexed getter.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    //--------------------------------------------------------------
    [ComVisible(true), Guid("1B2414FB-2BE5-48BC-8B00-9BF366567F93"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_RespValApuraTrab_ContribDetalhe
    {
        [DispId(0)]
        string natureza { get; set; }
        [DispId(1)]
        string enquadramento { get; set; }
        [DispId(2)]
        string motivo { get; set; }
        [DispId(3)]
        string tipo { get; set; }
        [DispId(4)]
        double valor { get; set; }

        /// <summary>
        /// The numbering goes from 4 straight to 6. Late-bound callers depend on these exact
        /// numbers, so the list accessors must keep 6 and 7.
        /// </summary>
        [DispId(6)]
        int getValoresDataLimitePagamentoCount();
        [DispId(7)]
        SS2026_RespValApuraTrab_ValDtLimPag getValoresDataLimitePatamento(int index);
    }
}
