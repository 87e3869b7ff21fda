/*
 * Dispatch-only COM interface for a document entry with nomeDocumentoAnexado and
 * identificadorFicheiro strings at DispIds 0 and 1.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("84C2784B-6AFB-4814-A2CE-CC770E0E5B75")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_PedidoDocumento
    {
        [DispId(0x00000000)] string nomeDocumentoAnexado { get; set; }
        [DispId(0x00000001)] string identificadorFicheiro { get; set; }

    }
}
