/*
 * Dispatch-only COM interface for a registration result: an ok flag, an int result code and
 * description, and three error strings.
 */
using System;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("2E1E27B6-EBF7-4CBF-8CF8-FEEB980E48A3")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iSetSoc4ResultRegistoTCO
    {
        /// <summary>
        /// DispIds run 0, then 2 to 6, leaving 1 unassigned. Clients bound to these numbers rely on
        /// them staying fixed.
        /// </summary>
        [DispId(0x00000000)] bool ok { get; set; }
        [DispId(0x00000002)] int resultCodigo { get; set; }
        [DispId(0x00000003)] string resultDescritivo { get; set; }
        [DispId(0x00000004)] string ErrorCode { get; set; }
        [DispId(0x00000005)] string ErrorDesc { get; set; }
        [DispId(0x00000006)] string ErrorDetail { get; set; }
    }
}
