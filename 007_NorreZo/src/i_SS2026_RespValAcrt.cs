/*
 * Declares the late-bound COM contract for one correction line with its difference values (days,
 * amount and identifier), exposed through IDispatch so that callers reach each member by its fixed
 * DispId. The worker NISS has no property here and is read and written only through the string
 * get/set method pair.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    //--------------------------------------------------------------
    [ComVisible(true), Guid("10E66DB2-F2C0-4C58-BF9D-7C0DA67D952B"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_RespValAcrt
    {
        /// <summary>
        /// DispId 0 is the IDispatch default member, so a late-bound caller that reads the object
        /// without a member name gets anoMes.
        /// </summary>
        [DispId(0)]
        string anoMes { get; set; }
        [DispId(1)]
        string tipoQualificacao { get; set; }
        [DispId(2)]
        string naturezaRemuneracao { get; set; }
        [DispId(3)]
        double dias { get; set; }
        [DispId(4)]
        double valor { get; set; }
        [DispId(5)]
        string estado { get; set; }
        [DispId(6)]
        string acerto { get; set; }
        [DispId(7)]
        double diasDiferenca { get; set; }
        [DispId(8)]
        double valorDiferenca { get; set; }
        [DispId(9)]
        double identificadorDiferenca { get; set; }

        [DispId(10)]
        string getNissTrabalhador();
        [DispId(11)]
        void setNissTrabalhador(string inissTrabalhador);
    }
}
