/*
 * Dispatch-only COM interface with one mensagem string at DispId 0, the default member for
 * late-bound clients.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("76C59699-654F-4A7A-8664-03E5DF5ACD31")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_RespConfirma
    {
        [DispId(0x00000000)] string mensagem { get; set; }

    }
}
