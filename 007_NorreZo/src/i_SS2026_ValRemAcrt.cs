/*
 * A correction remuneration line for COM callers: acerto, year-month, days, natureza,
 * qualification type, amount and request number. The worker NISS is handled only through a string
 * get/set pair, not a property.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    //--------------------------------------------------------------
    [ComVisible(true), Guid("21415A94-9282-4168-A323-B7EB1A416434"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_ValRemAcrt
    {
        [DispId(0)]
        string acerto { get; set; }
        [DispId(1)]
        string anoMes { get; set; }
        [DispId(2)]
        double dias { get; set; }
        [DispId(3)]
        string naturezaRemuneracao { get; set; }
        [DispId(4)]
        string tipoQualificacao { get; set; }
        [DispId(5)]
        double valor { get; set; }
        /// <summary>
        /// numeroPedido is a string here, while the upload interface types its request number as
        /// UInt64.
        /// </summary>
        [DispId(6)]
        string numeroPedido { get; set; }

        [DispId(7)]
        string getNissTrabalhador();
        [DispId(8)]
        void setNissTrabalhador(string iNissTrabalhador);
    }
}
