/*
 * Dispatch-only COM collection of SS2026_Pedido items, read by calling getCount and then
 * getPedido(index) for each position.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("FEDEDC5F-BD67-4E92-B6EF-A8C8CD0293E1")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_RespPedidos
    {
        [DispId(0x00000000)] int getCount();
        [DispId(0x00000001)] SS2026_Pedido getPedido(int index);
    }
}
