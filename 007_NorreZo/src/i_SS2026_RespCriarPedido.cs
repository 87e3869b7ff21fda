/*
 * Dispatch-only COM interface with mensagem, numeroPedido and dataExpiracao, all strings, so any
 * date parsing falls to the caller.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("E4175168-7AF4-45E5-9C8D-B2C5BF8B70B9")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_RespCriarPedido
    {
        [DispId(0x00000000)] string mensagem { get; set; }
        [DispId(0x00000001)] string numeroPedido { get; set; }
        [DispId(0x00000002)] string dataExpiracao { get; set; }

    }
}
