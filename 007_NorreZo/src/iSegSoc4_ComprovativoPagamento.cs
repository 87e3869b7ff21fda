/*
 * Dispatch-only COM interface for a payment record with five read-write properties.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("E7A76EDF-F537-4327-9973-25AAFEAF65F0")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iSegSoc4_ComprovativoPagamento
    {
        /// <summary>
        /// DispId 0 is the standard default-member ID, so a late-bound client reading the object as
        /// a plain value gets Niss.
        /// </summary>
        [DispId(0x00000000)] string Niss { get; set; }
        [DispId(0x00000001)] string DataPagamento { get; set; }
        [DispId(0x00000002)] string NumDocPagamento { get; set; }
        [DispId(0x00000003)] string MsgPagamento { get; set; }
        [DispId(0x00000004)] double ValPago { get; set; }
    }
}
