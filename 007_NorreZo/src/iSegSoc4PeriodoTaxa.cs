/*
 * Dispatch-only COM interface for a period with DataIni and DataFim strings and a double
 * TaxaTotal. Clients bind to DispIds 1 to 3, so renumbering them breaks those clients.
 */
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel.Design;
using System.Net.Http;
using System.Runtime.InteropServices;

namespace Norrezo
{          
	[Guid("AB018BFC-4A97-4015-BA2B-F3B39C074BDE")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface iSegSoc4PeriodoTaxa
	{
		[DispId(1)]
		string DataIni { get; set; }
		[DispId(2)]
		string DataFim { get; set; }
		[DispId(3)]
		double TaxaTotal { get; set; }


		}

}
