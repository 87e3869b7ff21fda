/*
 * Declares a second dispatch-only contract with its own Guid, so a caller binds to it separately
 * from ICDalnefenLic. Init and Init_CheckOnly take an extra trailing modulo string. Ids 2 to 27
 * match the other interface's members by name. Of the members from ExisteModulo through
 * LogAcesso_VeFatLine there, only the three logging calls exist here.
 */
using System;
using System.Runtime.InteropServices;
namespace NorreZo
{
    /// <summary>
    /// Mirrors ICDalnefenLic with an extra modulo argument, but from DispId 28 on the ids map to
    /// different members, so the two cannot share a caller's ids.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("1FC6794B-95BB-4E53-AB27-39BC43FCCBAE")]
    public interface ICDalnefenLicModulos
    {
        // API - Funções

        [DispId(2)]
        int Init(string sqlServer, string dbName, string uid, string pwd, int mvnum, string modulo);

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
        int Init_CheckOnly(string sqlServer, string dbName, string uid, string pwd, int mvnum, string modulo);

        [DispId(27)]
        int GetTabaco();
        /// <summary>
        /// DispId 28 is ExisteModulo on ICDalnefenLic; here it is LogAcesso.
        /// </summary>
        [DispId(28)]
        void LogAcesso(string AppVersao, string Equipamento, string EquipamentoVersao, string EquipamentoUtilizador, string EmpresaCodigo, string EmpresaContribuinte, string EmpresaUtilizador, string Outros);

        /// <summary>
        /// SendLogAcesso sits at 29 here but at 33 in ICDalnefenLic, so a client that cached ids
        /// from one interface would invoke the wrong member through the other.
        /// </summary>
        [DispId(29)]
        void SendLogAcesso();

        /// <summary>
        /// LogAcessoAtivo likewise moves from 34 to 30. Since 30 is the highest id here, any new
        /// member needs a number above it.
        /// </summary>
        [DispId(30)]
        int LogAcessoAtivo();
    }
}
