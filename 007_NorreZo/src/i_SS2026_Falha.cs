/*
 * Dispatch-only COM interface for a failure with an int code and a string message. code, at DispId
 * 0, is the default member.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("DF5A9D00-D1F6-4D1B-978D-979543587E7E")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_Falha
    {
        [DispId(0x00000000)] int code { get; set; }
        [DispId(0x00000001)] string message { get; set; }
    }
}
