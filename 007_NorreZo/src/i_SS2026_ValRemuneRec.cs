/*
 * One remuneration value record: year-month, days, natureza, worker NISS, qualification type and
 * amount. It adds year and month accessors, string NISS methods, and a request number reachable
 * only through set/get methods.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    //--------------------------------------------------------------
    [ComVisible(true), Guid("A8B2096A-EC4F-44AA-BA64-B34422963348"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_ValRemuneRec
    {
        [DispId(0)]
        string anoMes { get; set; }
        [DispId(1)]
        double dias { get; set; }
        [DispId(2)]
        string naturezaRemuneracao { get; set; }
        [DispId(3)]
        Int64 nissTrabalhador { get; set; }
        [DispId(4)]
        string tipoQualificacao { get; set; }
        [DispId(5)]
        double valor { get; set; }

        /// <summary>
        /// ano and mes are methods rather than properties, so late-bound callers invoke them.
        /// DispId 6 is unassigned, between valor at 5 and ano at 7.
        /// </summary>
        [DispId(7)]
        string ano();
        [DispId(8)]
        string mes();

        [DispId(9)]
        string getNissTrabalhador();
        [DispId(10)]
        void setNissTrabalhador(string niss);
        [DispId(11)]
        void setNumPedido(string numpedido);
        [DispId(12)]
        string getNumPedido();
    }
}
