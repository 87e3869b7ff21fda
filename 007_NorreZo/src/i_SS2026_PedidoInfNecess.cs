/*
 * Dispatch-only COM interface for a name/value pair of strings. nomeCampo is the DispId 0 default
 * member.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("1754105C-3CC4-4A61-A292-C4106891C5D4")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_PedidoInfNecess
    {
        [DispId(0x00000000)] string nomeCampo { get; set; }
        [DispId(0x00000001)] string valorCampo { get; set; }

    }
}
