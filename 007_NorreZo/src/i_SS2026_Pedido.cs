/*
 * Dispatch-only COM interface with four strings: dataSubmissao, motivo, numero and estado.
 * dataSubmissao, at DispId 0, is the default member.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("FA5EE384-8938-4879-86CC-A3EADA39C641")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_Pedido
    {
        [DispId(0x00000000)] string dataSubmissao { get; set; }
        [DispId(0x00000001)] string motivo { get; set; }
        [DispId(0x00000002)] string numero { get; set; }
        [DispId(0x00000003)] string estado { get; set; }

    }
}
