/*
 * Dispatch-only COM interface for a comprovativo record. It has two identification strings, two
 * long niss fields, a date string, an int numeroRegistos and a double totalValor.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("F910FAF4-F70C-4D15-BE5B-063F58E1019B")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_Comprovativo
    {
        /// <summary>
        /// At DispId 0, identificacaoComunicacao is the default member for late-bound reads.
        /// </summary>
        [DispId(0x00000000)] string identificacaoComunicacao { get; set; }
        [DispId(0x00000001)] string identificacaoComunicacaoPDF { get; set; }
        [DispId(0x00000002)] long nissEE { get; set; }
        [DispId(0x00000003)] long nissEntrega { get; set; }
        [DispId(0x00000004)] string dataComunicacao { get; set; }
        [DispId(0x00000005)] int numeroRegistos { get; set; }
        [DispId(0x00000006)] double totalValor { get; set; }
        /// <summary>
        /// nissEE and nissEntrega each have a string getter and setter alongside their long
        /// property.
        /// </summary>
        [DispId(0x00000007)] string getNissEE();
        [DispId(0x00000008)] void setNissEE(string niss);
        [DispId(0x00000009)] string getNissEntrega();
        [DispId(0x0000000a)] void setNissEntrega(string niss);
    }
}
