/*
 * Dispatch-only COM interface for a web API call result. It has an ok flag, the HTTP status code
 * and description as strings, and the result code, description and key as strings. Two indexed
 * lists hang off it.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("9F679EE6-9BD6-47AD-879C-5F44921AB452")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iSegSoc4_WbApiResult
    {
        [DispId(0x0000)] bool ok { get; set; }
        [DispId(0x0001)] string httpStatusCode { get; set; }
        [DispId(0x0002)] string httpStatusDesc { get; set; }
        [DispId(0x0003)] string resultCodigo { get; set; }
        [DispId(0x0004)] string resultDescritivo { get; set; }
        [DispId(0x0005)] string resultChave { get; set; }

        /// <summary>
        /// Each list pairs a getInfo(index) method with a getCount method, so read the count first
        /// to know how many items to request.
        /// </summary>
        [DispId(0x0006)] SegSoc4_InfoDocPagamento DocPagamento_getInfo(int index);
        [DispId(0x0007)] int DocPagamento_getCount();

        [DispId(0x0008)] SegSoc4_ComprovativoPagamento Comprovativos_getInfo(int index);
        [DispId(0x0009)] int Comprovativos_getCount();

    }
}
