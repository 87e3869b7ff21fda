/*
 * Dispatch-only COM interface for a code/value pair of strings. codigoCampo, at DispId 0, is the
 * default member.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("2DD1568B-CF70-4B56-BEDB-8874D0756752")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_ActPedidoCampo
    {
        [DispId(0x00000000)] string codigoCampo { get; set; }
        [DispId(0x00000001)] string valorCampo { get; set; }

    }
}
