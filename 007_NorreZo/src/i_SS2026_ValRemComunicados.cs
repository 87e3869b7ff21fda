/*
 * A communicated batch of remuneration values, holding the communication date and a list of value
 * records read by count and then by index. It also carries NISS EE and NISS entrega.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    //--------------------------------------------------------------
    [ComVisible(true), Guid("FA307A0D-5BC8-4192-AFC9-261A98E51962"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_ValRemComunicados
    {
        [DispId(0)]
        string dataComunicacao { get; set; }
        /// <summary>
        /// Both NISS values appear twice, as Int64 properties (DispIds 1 and 2) and as string
        /// get/set methods (DispIds 5 to 8); the interface does not define how each pair stays in
        /// step.
        /// </summary>
        [DispId(1)]
        Int64 nissEE { get; set; }
        [DispId(2)]
        Int64 nissEntrega { get; set; }

        [DispId(3)]
        int getValoresCount();
        [DispId(4)]
        SS2026_ValRemuneRec getValor(int index);

        [DispId(5)]
        string getNissEE();
        [DispId(6)]
        void setNissEE(string niss);
        [DispId(7)]
        string getNissEntrega();
        [DispId(8)]
        void setNissEntrega(string niss);

    }
}
