/*
 * Declares a COM dispatch interface for a client that talks to a host and port and works with a
 * SQL Server database. Every call takes host, port, SQLServer and DBName as its first four
 * arguments. getLastErrorMsg returns a message string, while the other calls report only an int or
 * bool.
 */
using System;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [ComVisible(true), Guid("6C18A12E-7C50-40E0-A258-4740668FA911"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IcMVOClient {

		/// <summary>
		/// Each overload has its own DispId. The second form of ProcessRecords and of ComEnabled
		/// only adds a Timeout argument.
		/// </summary>
		[DispId(1)]
		int ProcessRecords(string host, int port, string SQLServer, string DBName, string Uid);

		[DispId(2)]
		int ProcessRecords(string host, int port, string SQLServer, string DBName, string Uid, int Timeout);

		[DispId(3)]
		int ComEnabled(string host, int port, string SQLServer, string DBName);

		[DispId(4)]
		int ComEnabled(string host, int port, string SQLServer, string DBName, int Timeout);

		[DispId(5)]
		bool ChangePwd(string host, int port, string SQLServer, string DBName, string NewPassword);

		[DispId(6)]
		bool DownloadMasterData(string host, int port, string SQLServer, string DBName, string EsquemaCodigoProduto, string ProdutoFiltrar);

		[DispId(7)]
		string getLastErrorMsg();
	}
}
