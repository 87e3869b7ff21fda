/*
 * Declares a COM-visible, dispatch-only contract. Late-bound clients reach each member through its
 * DispId, so these numbers and the interface Guid are what callers actually depend on. Ids run
 * without gaps from 2 to 36, and 1 is unused. Several methods take SQL Server connection values
 * (server, database, user, password, plus an int), and CheckActualizaLic also takes an application
 * path and an executable name. The interface fixes only names, ids and types. What each call does,
 * and any order required between calls, is left to the implementing class.
 */
using System;
using System.Runtime.InteropServices;
namespace NorreZo
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("70127DD1-C105-4EC7-87DF-E9ACF86CF6B2")]
    public interface ICDalnefenLic
    {
        // API - Funções

        [DispId(2)]
        int Init(string sqlServer, string dbName, string uid, string pwd, int mvnum);

        [DispId(3)]
        bool Install(string xmlFileName);
        [DispId(4)]
        void Disconnect();
        [DispId(5)]
        int Verifica();
        [DispId(6)]
        string getNome();
        [DispId(7)]
        string getContribuinte();
        [DispId(8)]
        int getContrato();
        [DispId(9)]
        string getDataExpiraContrato();
        [DispId(10)]
        string getDataExpiraGeral();

        // API - Restrição de Acesso

        [DispId(11)]
        void ResetLic();
        [DispId(12)]
        void Reg();
        [DispId(13)]
        void KillReg();

        /// <summary>
        /// The eight string parameters carry the names of the fields of .NET's RSAParameters
        /// (Modulus, Exponent, P, Q, DP, DQ, InverseQ, D), and each one reaches COM callers as a
        /// BSTR.
        /// </summary>
        [DispId(14)]
        void LoadAss(string modulus, string esponent, string p, string q, string dp, string dq, string inverseq, string d);

        [DispId(15)]
        void UpdateLic();

        [DispId(16)]
        string getInfoAdicional();

        [DispId(17)]
        int getNumPostos();

        [DispId(18)]
        int getNumPostosAdquiridos();

        [DispId(19)]
        int getNumPostosOnline();


        [DispId(20)]
        string getGuid();

        [DispId(21)]
        string CheckNovaVersao(int numexist, string dataexist);


        [DispId(22)]
        void LicAlive();


        [DispId(23)]
        void ShowMensagens();

        [DispId(24)]
        string GetLicById(string LicGuid);

        [DispId(25)]
        Int32 GetDalnefenWebS();

        [DispId(26)]
        int Init_CheckOnly(string sqlServer, string dbName, string uid, string pwd, int mvnum);

        [DispId(27)]
        int GetTabaco();

        [DispId(28)]
        bool ExisteModulo(string modulo);

        [DispId(29)]
        void CheckActualizaLic(string sqlServer, string dbName, string uid, string pwd, int mvnum, string AppPath, string AppExeName);

        [DispId(30)]
        void UpdatePropoeActLic(Int32 iPropoeActLic);

        /// <summary>
        /// Under IDispatch a read-write property uses one DispId for both its get and its put, so
        /// 31 covers both accessors and must not be reused for another member.
        /// </summary>
        [DispId(31)]
        int PropoeActLic { get; set; }

        
        [DispId(32)]
        void LogAcesso(string AppVersao, string Equipamento, string EquipamentoVersao, string EquipamentoUtilizador, string EmpresaCodigo, string EmpresaContribuinte, string EmpresaUtilizador, string Outros);

        [DispId(33)]
        void SendLogAcesso();

        [DispId(34)]
        int LogAcessoAtivo();

        [DispId(35)]
        void LoadAss_VeFatLine(string assembly);

        [DispId(36)]
        void LogAcesso_VeFatLine(string Aplicativo, string AppVersao, string Equipamento, string EquipamentoVersao, string EquipamentoUtilizador, string EmpresaCodigo, string EmpresaContribuinte, string EmpresaUtilizador, string Outros);
    }
}
