/*
 * Declares the COM dispatch interfaces for sending an accounting declaration: a submit call, the
 * result it returns and the alert or error entries inside that result. The result exposes alerts,
 * errors and contributions as count methods paired with get-by-index methods. Alerts and errors
 * also have AlertasTemMais and ErrosTemMais flags beside their counts. SendTimeOut is an int
 * property on the submitter, separate from the submit call's arguments.
 */
using System;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Norrezo
{
    /// <summary>
    /// Single call that validates or submits a declaration; validaSubmete selects which, and
    /// testes_SoJalridor marks a test run.
    /// </summary>
    [ComVisible(true), Guid("D4645157-662C-4078-9710-4CCE57CEFAAF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IcDecContabSubmit
    {
		/// <summary>
		/// All eighteen arguments are positional over COM, so a late-bound caller must pass them in
		/// exactly this order. The two payment amounts are doubles, and the declaration type and
		/// operation are enums.
		/// </summary>
		[DispId(1)]
		cDecContabSubmitResult SubmitDeclaracao(bool testes_SoJalridor, decContabTipoDec tipoDeclara, decContabTipoOp validaSubmete, string atCert_SN, string jalridorCert_SN, string sujPassNIF_Sub, string sujPassPwd, string tocNIF_Sub, string tocPWD, bool tocPlenosPoderes, string decFileName, string decFileVersion, bool submitAceitaAlertas, string idDeclaracao, double pagamento_MontantePagar, double pagamento_MontantePagoAnterior, string outFilePath, string pagaComo);

        [DispId(2)]
		int SendTimeOut
        {
			set;
			get;
		}
    }




    [ComVisible(true), Guid("6E9EAB55-73C4-4F1B-80C8-BB3D959B240B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IcDecContabSubmitResult
    {
		/// <summary>
		/// AlertasGetAlert and ErrosGetAlert return the same entry type, so one reader can handle
		/// both lists.
		/// </summary>
		[DispId(1)]
		cDecContabSubmitAlertasErros AlertasGetAlert(int alertaIndex);

		[DispId(2)]
		int AlertasGetCount();

		[DispId(3)]
		bool AlertasTemMais
        {
			set;
			get;
		}



		/// <summary>
		/// DispIds 4 and 5 belong to BaseErrorCode and BaseErrorDesc further down, so ids on this
		/// interface do not follow member order.
		/// </summary>
		[DispId(6)]
		cDecContabSubmitContrib ContribGetContrib(int contribIndex);


		[DispId(7)]
		int ContribGetCount();

		[DispId(8)]
		cDecContabSubmitAlertasErros ErrosGetAlert(int alertaIndex);

		[DispId(9)]
		int ErrosGetCount();

		[DispId(10)]
		bool ErrosTemMais
        {
			set;
			get;
		}

        /// <summary>
        /// The interface keeps two separate code-and-message pairs. One is BaseErrorCode with
        /// BaseErrorDesc, and the other is ResultCode with ResultMessage.
        /// </summary>
        [DispId(4)]
		int BaseErrorCode
        {
			set;
			get;
		}

        [DispId(5)]
		string BaseErrorDesc
        {
			set;
			get;
		}

		[DispId(11)]
		int ResultCode
        {
			set;
			get;
		}

        [DispId(12)]
		string ResultMessage
        {
			set;
			get;
		}


		[DispId(13)]
		System.DateTime SubmitDateTime
        {
			set;
			get;
		}

        [DispId(14)]
		string SubmitDeclID
        {
			set;
			get;
		}

        [DispId(15)]
		string SubmitDadosPaga_Ref
        {
			set;
			get;
		}

		[DispId(16)]
		double SubmitDadosPaga_Valor
        {
			set;
			get;
		}

        [DispId(17)]
		string SubmitPeriodo
        {
			set;
			get;
		}

        [DispId(18)]
		string OutputFileName
        {
			set;
			get;
		}

		/// <summary>
		/// The payment limit and debit dates are DateTime values, while the payment reference above
		/// is a string and its value a double.
		/// </summary>
		[DispId(19)]
		DateTime SubmitDadosPaga_DataLimitePag
        {
			set;
			get;
		}

		[DispId(20)]
		DateTime SubmitDadosPaga_DataDebito
        {
			set;
			get;
		}

		[DispId(21)]
		string SubmitEstado
        {
			set;
			get;
		}


	}




    /// <summary>
    /// Each alert or error entry is a set of strings: Anexo, Quadro, Tabela, Linha and Campo locate
    /// the item, and Codigo and Mensagem describe it.
    /// </summary>
    [ComVisible(true), Guid("E0AFC2F4-A9E5-465D-99F1-B031341D50DC"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IcDecContabSubmitAlertasErros
    {
		[DispId(1)]
		string Anexo
        {
			set;
			get;
		}

		[DispId(2)]
		string Campo
        {
			set;
			get;
		}

		[DispId(3)]
		string Codigo
        {
			set;
			get;
		}

		[DispId(4)]
		string Linha
        {
			set;
			get;
		}

		[DispId(5)]
		string Mensagem
        {
			set;
			get;
		}

		[DispId(6)]
		string Quadro
        {
			set;
			get;
		}

		[DispId(7)]
		string Tabela
        {
			set;
			get;
		}


	}


}
