/*
 * Declares four COM dispatch interfaces for tax-free data: an invoice with lines, a search record,
 * a query result and a general return. Each interface numbers its own members from DispId 1, so
 * ids repeat across interfaces but never within one. ITaxFreeQueryReturn hands out TaxFreeFactura
 * objects by index, and an invoice hands out LinhaFactura objects by index. A caller therefore
 * walks from query result to invoices to lines. Document type and invoice state are exposed as the
 * taxFreeTipoDocumento and taxFreeEstadoFact enums rather than strings.
 */
using System;
using System.Runtime.InteropServices;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Norrezo
{
    [ComVisible(true), Guid("3D06496B-FBD4-4294-B707-890487B61E61"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ITaxFreeFactura {
		/// <summary>
		/// AddLinhaToFactura appends one line built from five values. getLinhasCount and
		/// getLinhaFactura read the stored lines back, and this interface does not say whether
		/// index starts at zero or one.
		/// </summary>
		[DispId(1)]
		void AddLinhaToFactura(string iClasseProduto, string iDescricaoProduto, double iQuantidade, double iValSujeitoIVA, string iListaNumSerie);
		[DispId(2)]
		string ATCud {
			get;set;
		}
		[DispId(3)]
		string Data {
			get;set;
		}
		[DispId(4)]
		double Doc_Total {
			get;set;
		}
		[DispId(5)]
		LinhaFactura getLinhaFactura(int index);
		[DispId(6)]
		int getLinhasCount();
		[DispId(7)]
		string HashTerm {
			get;set;
		}
		/// <summary>
		/// There are four fixed rate and value slots, Iva1 to Iva4, so the interface can carry at
		/// most four distinct VAT rates per invoice.
		/// </summary>
		[DispId(8)]
		double Iva1_Taxa {
			get;set;
		}
		[DispId(9)]
		double Iva1_Val {
			get;set;
		}
		[DispId(10)]
		double Iva2_Taxa {
			get;set;
		}
		[DispId(11)]
		double Iva2_Val {
			get;set;
		}
		[DispId(12)]
		double Iva3_Taxa {
			get;set;
		}
		[DispId(13)]
		double Iva3_Val {
			get;set;
		}
		[DispId(14)]
		double Iva4_Taxa {
			get;set;
		}
		[DispId(15)]
		double Iva4_Val {
			get;set;
		}
		[DispId(16)]
		double Montante_Restituir {
			get;set;
		}
		[DispId(17)]
		string Numero {
			get;set;
		}
		[DispId(18)]
		string SAFT_TipoDoc {
			get;set;
		}
    }

    /// <summary>
    /// One search row combines customer identity fields, invoice fields prefixed DocFt_ and
    /// tax-free registration fields. Its state and timestamps are typed as an enum and DateTime
    /// values.
    /// </summary>
    [ComVisible(true), Guid("5ED104B3-3074-4595-BD7B-34F0355B798B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ITaxFreeSearchRecord {
		[DispId(1)]
		string Cli_DocId_Numero {
			get;set;
		}
		[DispId(2)]
		string Cli_DocId_Pais {
			get;set;
		}
		[DispId(3)]
		taxFreeTipoDocumento Cli_DocId_Tipo {
			get;set;
		}
		[DispId(4)]
		string DocFt_ATCud {
			get;set;
		}
		[DispId(5)]
		DateTime DocFt_DataHoraEstado {
			get;set;
		}
		[DispId(6)]
		taxFreeEstadoFact DocFt_Estado {
			get;set;
		}
		[DispId(7)]
		double DocFt_MontanteReembolsavel {
			get;set;
		}
		[DispId(8)]
		string DocFt_Numero {
			get;set;
		}
		[DispId(9)]
		string Identifier {
			get;set;
		}
		[DispId(10)]
		string Intermediario_NIF {
			get;set;
		}
		[DispId(11)]
		DateTime TaxFree_DataRegisto {
			get;set;
		}
		[DispId(12)]
		string TaxFreeCommCode {
			get;set;
		}
    }

    [ComVisible(true), Guid("48261799-62FF-4A4B-A373-20398C0F5C6B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ITaxFreeQueryReturn {
		[DispId(1)]
		string Cli_DataNasce {
			get;set;
		}
		[DispId(2)]
		string Cli_DocId_Numero {
			get;set;
		}
		[DispId(3)]
		string Cli_DocId_PaisEmissor {
			get;set;
		}
		[DispId(4)]
		taxFreeTipoDocumento Cli_DocId_Tipo {
			get;set;
		}
		[DispId(5)]
		string Cli_NIF_PT {
			get;set;
		}
		[DispId(6)]
		string Cli_Nome {
			get;set;
		}
		[DispId(7)]
		string Cli_PaisResidencia {
			get;set;
		}
		[DispId(8)]
		string Empresa_DesignaComercial {
			get;set;
		}
		[DispId(9)]
		string Empresa_NIF {
			get;set;
		}
		/// <summary>
		/// Fact_GetFactura pairs with Fact_NumFac, which has only a getter. Callers can read the
		/// invoice count over COM but cannot set it.
		/// </summary>
		[DispId(10)]
		TaxFreeFactura Fact_GetFactura(int index);
		[DispId(11)]
		int Fact_NumFac {
			get;
		}
		[DispId(12)]
		string QRCodeContent {
			get;set;
		}
		[DispId(13)]
		string Reembolso_Intermediario_Autoriza {
			get;set;
		}
		[DispId(14)]
		string Reembolso_Intermediario_NIF {
			get;set;
		}
		[DispId(15)]
		double Reembolso_IvaLiquidado {
			get;set;
		}
		[DispId(16)]
		double Reembolso_TotalGarantia {
			get;set;
		}
		[DispId(17)]
		DateTime RegDatetime {
			get;set;
		}
		[DispId(18)]
		string RetCode {
			get;set;
		}
		[DispId(19)]
		string RetDescription {
			get;set;
		}
		[DispId(20)]
		string TaxFreeComIdentifier {
			get;set;
		}
		[DispId(21)]
		string TaxFreeCommCodeAnterior {
			get;set;
		}
    }

    /// <summary>
    /// The Search_ and Submit_ prefixes group fields by operation. RetOk gives the outcome as a
    /// bool alongside the RetCode and RetDescription strings.
    /// </summary>
    [ComVisible(true), Guid("CA6FD48D-5F6E-4C67-81B0-E5A1103D6D73"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ITaxFreeReturn {
		[DispId(1)]
		double Reembolso_Valor {
			get;set;
		}
		[DispId(2)]
		string RetCode {
			get;set;
		}
		[DispId(3)]
		DateTime RetDatetime {
			get;set;
		}
		[DispId(4)]
		string RetDescription {
			get;set;
		}
		[DispId(5)]
		int Search_ResultCount {
			get;set;
		}
		[DispId(6)]
		string Submit_QRCodeContent {
			get;set;
		}
		[DispId(7)]
		string Submit_TaxFreeCommCode {
			get;set;
		}
		[DispId(8)]
		bool RetOk {
			get;set;
		}
    }
}
