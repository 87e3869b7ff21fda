/*
 * Dispatch-only COM interface for an alert with resumoAlerta and descricaoAlerta strings and a
 * nested SS2026_AlertaValComunicado object.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("620AD4AE-B5C0-4C69-B24D-53F7A0372F8D")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_Alerta
    {
        [DispId(0x00000000)] string resumoAlerta { get; set; }
        [DispId(0x00000001)] string descricaoAlerta { get; set; }
        /// <summary>
        /// This property returns the concrete class, so callers get a further dispatch object
        /// rather than a value.
        /// </summary>
        [DispId(0x00000002)] SS2026_AlertaValComunicado valorComunicado { get; set; }
    }
}
