/*
 * Dispatch-only COM interface with a single string, comprovativoEntrega, at DispId 0, which makes
 * it the object's default value.
 */
using System.Runtime.InteropServices;
using System;
using System.ComponentModel.Design;

namespace Norrezo
{
    [Guid("61355F89-2992-4F43-8A28-1D962B437436")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_RespCompEntrega
    {
        [DispId(0x00000000)] string comprovativoEntrega { get; set; }

    }
}
