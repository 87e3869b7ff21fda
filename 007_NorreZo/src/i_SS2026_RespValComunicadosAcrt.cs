/*
 * A communicated set of corrections: the communication date, a list of correction lines read by
 * count and then by index, and two NISS values (EE and entrega) exposed only as string get/set
 * method pairs.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    //--------------------------------------------------------------
    [ComVisible(true), Guid("E0C96BF6-ACA3-41D5-884B-039EDFCBE3C0"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_RespValComunicadosAcrt
    {
        [DispId(0)]
        string dataComunicacao { get; set; }
        /// <summary>
        /// In this interface getValor has DispId 1 and getValoresCount has 2; callers bind by these
        /// numbers, not by member order.
        /// </summary>
        [DispId(1)]
        SS2026_RespValAcrt getValor(int index);
        [DispId(2)]
        int getValoresCount();
        [DispId(3)]
        string getNissEE();
        [DispId(4)]
        void setNissEE(string inissEE);
        [DispId(5)]
        string getNissEntrega();
        [DispId(6)]
        void setNissEntrega(string inissEntrega);
    }
}
