/*
 * Dispatch-only COM collection of SS2026_RetDetPedido items, read by calling getCount and then
 * getPedido(index).
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("A8316691-D172-47B3-AE10-0DBF19983CAE")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_RespDetPedidos
    {
        [DispId(0x00000000)] int getCount();
        [DispId(0x00000001)] SS2026_RetDetPedido getPedido(int index);
    }
}
