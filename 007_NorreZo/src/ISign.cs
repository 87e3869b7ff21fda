/*
 * Declares the COM dispatch interface for a signing component. Init and ActDB take SQL Server
 * connection details, SignFile takes a file path and returns a string, and Arquivo takes no
 * arguments. The properties carry application, entity, document and stamp settings as plain
 * values. The interface fixes only signatures and DispIds, not the order in which callers must use
 * the members.
 */
using System;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [ComVisible(true), Guid("06A5CD27-3077-425C-BDC3-146FC7E058B1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISign
    {
		/// <summary>
		/// ActDB takes the same four SQL connection values as Init, then fields named with an old_
		/// prefix and a vb6_sslpwd value, and reports its outcome as a bool.
		/// </summary>
		[DispId(2)]
		bool ActDB(string SQLServer, string SQLDatabase, string SQLLogin, string SQLPwd, string old_pfxtable, string old_pfxblobfield, string old_pfxpwdfield, string old_pfxreason, string old_pfxlocation, string vb6_sslpwd);

		[DispId(3)]
		bool Configura();

        /// <summary>
        /// No member uses DispId 5, so the ids jump from Init's 4 to SignFile's 6.
        /// </summary>
        [DispId(4)]
		void Init(string SQLServer, string SQLDatabase, string SQLLogin, string SQLPwd, string SSLpwd);

        [DispId(6)]
		string SignFile(string FileToSign);

		[DispId(7)]
		string AppID
        {
			set;
			get;
		}

		[DispId(8)]
		string OpcaoID
        {
			set;
			get;
		}

		[DispId(9)]
		string EmailsDest
        {
			set;
			get;
		}

		[DispId(10)]
		string NumDocAT
        {
			set;
			get;
		}

		[DispId(11)]
		string Utilizador
        {
			set;
			get;
		}

		[DispId(12)]
		string Entidade_Cod
        {
			set;
			get;
		}

		[DispId(13)]
		string Entidade_Desc
        {
			set;
			get;
		}

		[DispId(14)]
		string Entidade_Tipo
        {
			set;
			get;
		}

		[DispId(15)]
		string DescricaoGeral
        {
			set;
			get;
		}

		[DispId(16)]
		string Doc_Tipo
        {
			set;
			get;
		}

		[DispId(17)]
		string Doc_Numero
        {
			set;
			get;
		}

		[DispId(18)]
		string Doc_Data
        {
			set;
			get;
		}



		[DispId(19)]
		void Arquivo();



		/// <summary>
		/// The Carimbo_Manual_ properties pair a bool flag with X, Y and page integers. This
		/// interface does not define their units or origin.
		/// </summary>
		[DispId(20)]
		bool Carimbo_Manual
        {
			set;
			get;
		}

		[DispId(21)]
		int Carimbo_Manual_X
        {
			set;
			get;
		}

		[DispId(22)]
		int Carimbo_Manual_Y
        {
			set;
			get;
		}

		[DispId(23)]
		int Carimbo_Manual_Pagina
        {
			set;
			get;
		}

		[DispId(24)]
		int Carimbo_Numero
        {
			set;
			get;
		}
    }
}
