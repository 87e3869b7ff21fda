/*
 * Dispatch-only COM interface pairing a dataEstado string with an estado string. dataEstado is the
 * DispId 0 default member.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("D0675C6B-9C0B-4F60-942B-FC132C8ACF63")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_PedidoHistorico
    {
        [DispId(0x00000000)] string dataEstado { get; set; }
        [DispId(0x00000001)] string estado { get; set; }

    }
}
