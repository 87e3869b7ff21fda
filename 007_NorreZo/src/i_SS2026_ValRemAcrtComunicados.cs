/*
 * A communicated batch of correction lines with its communication date, read by count and then by
 * index. NISS EE and NISS entrega are exposed only through string get/set methods.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    //--------------------------------------------------------------
    [ComVisible(true), Guid("0FE5949D-C553-4FD2-BAA3-B4B3B6A15F6F"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_ValRemAcrtComunicados
    {
        [DispId(0)]
        int getValoresCount();
        [DispId(1)]
        SS2026_ValRemAcrt getValor(int index);
        [DispId(2)]
        string dataComunicacao { get; set; }

        [DispId(3)]
        string getNissEntrega();
        [DispId(4)]
        void setNissEntrega(string iNissEntrega);

        /// <summary>
        /// Here the setter takes the lower DispId (5) and the getter takes 6; late-bound callers
        /// use these numbers as declared.
        /// </summary>
        [DispId(5)]
        void setNissEE(string iNissEE);
        [DispId(6)]
        string getNissEE();
    }
}
