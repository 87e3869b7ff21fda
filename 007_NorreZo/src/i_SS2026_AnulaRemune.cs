/*
 * Dispatch-only COM interface for one record: anoMes, naturezaRemuneracao and tipoQualificacao
 * strings, two long niss fields and a double valor.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("1B0AD3F3-0448-441F-9AAE-5FA69BDA5BC0")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_AnulaRemune
    {
        [DispId(0x00000000)] string anoMes { get; set; }
        [DispId(0x00000001)] string naturezaRemuneracao { get; set; }
        [DispId(0x00000002)] long nissTrabalhador { get; set; }
        [DispId(0x00000003)] string tipoQualificacao { get; set; }
        [DispId(0x00000004)] long nissEntrega { get; set; }
        [DispId(0x00000005)] double valor { get; set; }
        /// <summary>
        /// Only nissTrabalhador has a string getter and setter. nissEntrega is reachable only as a
        /// long.
        /// </summary>
        [DispId(0x00000006)] string getNissTrabalhador();
        [DispId(0x00000007)] void setNissTrabalhador(string niss);
    }
}
