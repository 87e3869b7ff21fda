/*
 * Dispatch-only COM interface for one field definition. codigoCampo, nomeCampo, obrigatorio and
 * tipoCampo are all strings, so obrigatorio arrives as text, not as a bool.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("C515DDD7-9E0F-4B42-82E7-AC732412F357")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_MotivoCampo
    {
        [DispId(0x00000000)] string codigoCampo { get; set; }
        [DispId(0x00000001)] string nomeCampo { get; set; }
        [DispId(0x00000002)] string obrigatorio { get; set; }
        [DispId(0x00000003)] string tipoCampo { get; set; }
    }
}
