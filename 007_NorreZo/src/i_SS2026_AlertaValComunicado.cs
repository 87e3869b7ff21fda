/*
 * Dispatch-only COM interface for the record behind an alert. It has three long niss fields, dates
 * and codes as strings, and dias and valor as doubles.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("9B090A67-BF6D-4CE4-904C-A00F0713A5DF")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_AlertaValComunicado
    {
        /// <summary>
        /// nissEE, nissEntrega and nissTrabalhador are 64-bit long. Each one also has a string
        /// get/set method pair declared at DispIds 12 to 17.
        /// </summary>
        [DispId(0x00000000)] long nissEE { get; set; }
        [DispId(0x00000001)] long nissEntrega { get; set; }
        [DispId(0x00000002)] string dataComunicacao { get; set; }
        [DispId(0x00000003)] string comprovativoEntrega { get; set; }
        [DispId(0x00000004)] long nissTrabalhador { get; set; }
        [DispId(0x00000005)] string anoMes { get; set; }
        [DispId(0x00000006)] string tipoQualificacao { get; set; }
        [DispId(0x00000007)] string naturezaRemuneracao { get; set; }
        [DispId(0x00000008)] double dias { get; set; }
        [DispId(0x00000009)] double valor { get; set; }
        /// <summary>
        /// ano and mes declare only a getter, so late-bound clients can read them but not assign
        /// them.
        /// </summary>
        [DispId(0x0000000a)] string ano { get; }
        [DispId(0x0000000b)] string mes { get; }
        [DispId(0x0000000c)] string getNissEE();
        [DispId(0x0000000d)] void setNissEE(string niss);
        [DispId(0x0000000e)] string getNissEntrega();
        [DispId(0x0000000f)] void setNissEntrega(string niss); 
        [DispId(0x00000010)] string getNissTrabalhador();
        [DispId(0x00000011)] void setNissTrabalhador(string niss);
    }
}
