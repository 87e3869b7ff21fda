/*
 * A remuneration period for one worker: dates, natureza, amount, worked days, origem and
 * inactivity days. It includes a nested list of inactivity intervals, read by count and then by
 * index.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    //--------------------------------------------------------------
    [ComVisible(true), Guid("A21D83B8-654C-45B2-9392-D84561A02216"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_RespValApuraTrab_Rem
    {
        [DispId(0)]
        string dataInicio { get; set; }
        [DispId(1)]
        string dataFim { get; set; }
        [DispId(2)]
        string natureza { get; set; }
        [DispId(3)]
        double remuneracao { get; set; }
        /// <summary>
        /// Day counts are typed double, so fractional values can be carried.
        /// </summary>
        [DispId(4)]
        double diasTrabalho { get; set; }
        [DispId(5)]
        string origem { get; set; }
        [DispId(6)]
        double diasInatividade { get; set; }
        [DispId(7)]
        int getInatividadesCount();
        [DispId(8)]
        SS2026_RespValApuraTrab_Inatividade getInatividade(int index);
    }
}
