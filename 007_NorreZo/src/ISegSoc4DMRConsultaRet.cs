/*
 * Declares a COM dispatch interface for a result record with three error fields and seven data
 * fields, all read-write strings except the boolean ok. Late-bound callers reach each property by
 * its DispId, so the ids and the Guid must stay fixed for existing clients.
 */
using System;
using System.Runtime.InteropServices;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;



namespace Norrezo
{
    [ComVisible(true), Guid("66204204-6418-48C7-A4D1-6233BE961F9F"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISegSoc4DMRConsultaRet
    {
		/// <summary>
		/// The error fields hold DispIds 7 to 9 even though they are declared first. The data
		/// fields below use 0 to 6, so the ids do not follow declaration order.
		/// </summary>
		[DispId(7)]
		string ErrorCode
        {
			set;
			get;
		}

		[DispId(8)]
		string ErrorDesc
        {
			set;
			get;
		}

		[DispId(9)]
		string ErrorDetail
        {
			set;
			get;
		}



        [DispId(0)]
		string DataEntrega
        {
			set;
			get;
		}

		[DispId(1)]
		string DataLimiteSubstituicao
        {
			set;
			get;
		}

		[DispId(2)]
		string Estado
        {
			set;
			get;
		}

		[DispId(3)]
		string EstadoFicheiro
        {
			set;
			get;
		}

		[DispId(4)]
		string Mensagem
        {
			set;
			get;
		}

		[DispId(5)]
		string NomeFicheiro
        {
			set;
			get;
		}

		[DispId(6)]
		bool ok
        {
			set;
			get;
		}
    }
}
