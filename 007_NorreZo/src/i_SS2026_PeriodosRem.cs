/*
 * Dispatch-only COM interface for one period with start and end date strings and a double
 * valorremuneracao. All property names are lowercase.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("62620835-C5C0-4B0E-A444-1F8FC85BBD0F")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_PeriodosRem
    {
        [DispId(0x00000000)] string datainicioremuneracao { get; set; }
        [DispId(0x00000001)] string datafimremuneracao { get; set; }
        [DispId(0x00000002)] double valorremuneracao { get; set; }
    }
}
