/*
 * Dispatch-only COM interface for an entry with a long nissTrabalhador and anoMes and natureza
 * strings. It also has string get/set methods for the same niss name.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("9E88799E-F12C-4E70-9A97-50CD544BD023")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_MotivoListaTrabalhadores
    {
        /// <summary>
        /// DispIds start at 4 here, not 0, so no member is the default value.
        /// </summary>
        [DispId(0x00000004)] long nissTrabalhador { get; set; }
        [DispId(0x00000005)] string anoMes { get; set; }
        [DispId(0x00000006)] string natureza { get; set; }
        [DispId(0x00000007)] string getNissTrabalhador();
        [DispId(0x00000008)] void setNissTrabalhador(string niss);
    }

}
