/*
 * Dispatch-only COM interface for one record with a long nissTrabalhador and three doubles:
 * diasTrabalho, remuneracao and obrigacao.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("6E8A90F4-CD41-42DD-BEB5-58DBBFCF8B51")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_RespObrigTrabRec
    {
        [DispId(0x00000000)] long nissTrabalhador { get; set; }
        [DispId(0x00000001)] double diasTrabalho { get; set; }
        [DispId(0x00000002)] double remuneracao { get; set; }
        [DispId(0x00000003)] double obrigacao { get; set; }
        /// <summary>
        /// getNissTrabalhador and setNissTrabalhador give string access beside the 64-bit property.
        /// </summary>
        [DispId(0x00000004)] string getNissTrabalhador();
        [DispId(0x00000005)] void setNissTrabalhador(string niss);
    }
}
