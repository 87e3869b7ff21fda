/*
 * Dispatch-only COM interface with resumoAviso and descricaoAviso strings. No DispIds are
 * declared, so the runtime assigns the dispatch numbers.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("7080C3BF-0FD1-434D-8F14-7A3F7BA01728")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_Aviso
    {
        string resumoAviso { get; set; }
        string descricaoAviso { get; set; }
    }
}
