/*
 * Dispatch-only COM interface holding codigoMotivo, numeroPedidoOrigem and a long nissEntrega.
 * nissEntrega also has string get/set methods.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("7C8C2BAA-8A25-41B0-9390-DDC12FB30CC4")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_CriarPedido
    {
        /// <summary>
        /// codigoMotivo is the DispId 0 default member.
        /// </summary>
        [DispId(0x00000000)] string codigoMotivo { get; set; }
        [DispId(0x00000001)] long nissEntrega { get; set; }
        [DispId(0x00000002)] string numeroPedidoOrigem { get; set; }
        [DispId(0x00000003)] string getNissEntrega();
        [DispId(0x00000004)] void setNissEntrega(string niss);

    }
}
