/*
 * Declares a dispatch-only COM interface for a result object. It exposes an ok flag, estado code,
 * date and message, and three error strings. SegSoc4Empregado items are read with
 * getCountEmpregados and then getEmpregado(pos).
 */
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel.Design;
using System.Net.Http;
using System.Runtime.InteropServices;

namespace Norrezo
{          
	/// <summary>
	/// The Guid is the interface ID that registered COM clients look up, so changing it breaks
	/// them.
	/// </summary>
	[Guid("3F8674FD-EE14-4245-BCEA-8C65DEDDA50C")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface iSegSoc4PedidoQualifTrabReturnDados
	{
		/// <summary>
		/// DispIds here start at 1, so no member takes DispId 0, the default-value slot.
		/// </summary>
		[DispId(0x00000001)]
		bool ok { get; set; }
		[DispId(0x00000002)]
		int estadoCodigo { get; set; }
		[DispId(0x00000003)]
		string estadoData { get; set; }
		[DispId(0x00000004)]
		string estadoMsg { get; set; }
		[DispId(0x00000005)]
		string ErrorCode { get; set; }
		[DispId(0x00000006)]
		string ErrorDesc { get; set; }
		[DispId(0x00000007)]
		string ErrorDetail { get; set; }
		[DispId(0x00000008)]
		int getCountEmpregados();
		[DispId(0x00000009)]
		SegSoc4Empregado getEmpregado(int pos);

	}

}
