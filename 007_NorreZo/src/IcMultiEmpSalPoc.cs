/*
 * Declares a COM dispatch interface and its event sink for processing several company databases.
 * Init takes SQL Server login details, a Windows-authentication flag and an application login, and
 * returns a bool. ShowProcMultiEmp receives the calling executable's path, and ClosedForm is
 * read-only. The sink reports a count, then each entity with its index, NIF, description and
 * database name, then Completed with an error flag and an errorDbs string.
 */
using System;
using System.Windows;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [ ComVisible( true ), InterfaceType( System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch ), Guid( "511EE93B-69BE-43A5-97F1-BC3201B1D8BD" ) ]
    public interface IcMultiEmpSalPocEvents
    {
		[DispId(1)]
		void OnCount(int EntidadesCount);

		[DispId(2)]
		void Completed(int EntidadesCount, bool error, string errorDbs);

		[DispId(3)]
		void LoadUmaEnt(int Index, int TotalCount, String Nif, String Descricao, String DbName);

	}



    [ ComVisible( true ), InterfaceType( System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch ), Guid( "FABE7113-71B6-4396-85ED-B0837BB43618" ) ]
    public interface IcMultiEmpSalPoc {

		[DispId(1)]
        bool Init(string iSqlServer, string iSqlLogin, string iSqlPwd, bool iSqlWinAuth, string iAppLogin);

		[DispId(2)]
        void ShowProcMultiEmp(string callingExePath);

		[DispId(3)]
        bool ClosedForm
        {
			get;
		}
    }
}
