/*
 * Declares two COM dispatch interfaces: one of fifty-three methods and one with a single member,
 * Erro, taking an integer id and a description string. Both are IDispatch-only, so clients bind
 * late, and names are resolved to the fixed DispId numbers shown. The GUIDs are the interface
 * identities that registered clients look up.
 */
namespace NorreZo {
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID is the interface identity recorded for COM clients, and changing it means clients
    /// registered against the old value no longer find this interface.
    /// </summary>
    [ComVisible(true)]
    [Guid("4FB6C078-F823-463A-8C41-1DC484140A76")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICWEuroLic {
        /// <summary>
        /// DispIds here run without gaps from 2 to 54. A client that cached a number calls by it
        /// directly, so an existing number must not move, and a new member needs an unused one such
        /// as 55.
        /// </summary>
        [DispId(2)]
        int Init(string ControloLic, string appExeName, string appID, int mvnum, string appSqlServer, string appSqlUid, string appSqlPwd, bool appWinAuth);

        [DispId(3)]
        bool Install(string FileName);

        [DispId(4)]
        void Disconnect();

        [DispId(5)]
        void KillReg();

        [DispId(6)]
        void ResetLic();

        [DispId(7)]
        string getNome();

        [DispId(8)]
        string getContribuinte();

        [DispId(9)]
        string getLicID();

        [DispId(10)]
        int getContrato();

        /// <summary>
        /// Dates such as contract expiry cross the interface as strings rather than DateTime
        /// values, so their format is set entirely by the implementation.
        /// </summary>
        [DispId(11)]
        string getDataExpiraContrato();

        [DispId(12)]
        string getDataExpiraGeral();

        [DispId(13)]
        int getTotalPostos();

        [DispId(14)]
        int getTotalPostosOnline();

        [DispId(15)]
        void LicAlive();

        [DispId(16)]
        string GetLicById(string LicGuid);

        [DispId(17)]
        bool UpdateLic();

        [DispId(18)]
        int Verifica();

        [DispId(19)]
        int getMaxEmpresas();

        [DispId(20)]
        void Configuracao(string AppExeNAme);

        [DispId(21)]
        int Versao();

        [DispId(22)]
        string getDataIniContrato();

        [DispId(23)]
        string getObservacoes();

        [DispId(24)]
        string getLicServer(string AppExeNAme);

        [DispId(25)]
        string getLicLogin(string AppExeNAme);

        [DispId(26)]
        string getLicPass(string AppExeNAme, int p);

        [DispId(27)]
        bool TemSuporteActualizado(int versaocli);

        [DispId(28)]
        bool IsControloLics();

        [DispId(29)]
        int ActualizaLicManual(string appExeName);

        [DispId(30)]
        bool ExisteAppIDLic(string appID);

        /// <summary>
        /// The base form takes a chave argument, while the _WEBS and _DIGF variants at DispIds 41
        /// to 46 drop it. The same three-way split applies to GetListaContribLic and
        /// GetDataContratoContribLic.
        /// </summary>
        [DispId(31)]
        bool PassaContribLic(string contribuinte, string datactrl, string chave);

        [DispId(32)]
        string GetListaContribLic();

        [DispId(33)]
        string GetDataContratoContribLic(string contribuinte, string chave);

        [DispId(34)]
        int getAutorizaTodosContribuintes();

        /// <summary>
        /// xinit takes exactly the same eight parameters as Init, and xinit_quiet at DispId 54
        /// repeats them again, so a change to one parameter list has to be mirrored in the others
        /// by hand.
        /// </summary>
        [DispId(35)]
        int xinit(string ControloLic, string appExeName, string appID, int mvnum, string appSqlServer, string appSqlUid, string appSqlPwd, bool appWinAuth);

        [DispId(36)]
        int getTipoContrato();

        [DispId(37)]
        int getArmazenistaMedic();

        [DispId(38)]
        int getDistribuidorTabaco();

        [DispId(39)]
        string getParceiro();

        [DispId(40)]
        string getCliente();

        [DispId(41)] 
        bool PassaContribLic_WEBS(string contribuinte, string datactrl);

        [DispId(42)] 
        string GetListaContribLic_WEBS();

        [DispId(43)] 
        string GetDataContratoContribLic_WEBS(string contribuinte);

        [DispId(44)] 
        bool PassaContribLic_DIGF(string contribuinte, string datactrl);

        [DispId(45)] 
        string GetListaContribLic_DIGF();

        [DispId(46)] 
        string GetDataContratoContribLic_DIGF(string contribuinte);

        [DispId(47)] 
        void CheckActualizaLic(string AppExeName, string AppID, string AppPath);

        [DispId(48)] 
        int getMVO();

        [DispId(49)] 
        int getMVOVersao();

        /// <summary>
        /// Takes eight strings that late-bound callers normally pass by position, so inserting or
        /// reordering parameters silently shifts every value after the change.
        /// </summary>
        [DispId(50)] 
        void LogAcesso(string AppVersao, string Equipamento, string EquipamentoVersao, string EquipamentoUtilizador, string EmpresaCodigo, string EmpresaContribuinte, string EmpresaUtilizador, string Outros);

        [DispId(51)]
        void SendLogAcesso();

        [DispId(52)]
        int LogAcessoAtivo();

        [DispId(53)]
        int getServicos();

        [DispId(54)]
        int xinit_quiet(string ControloLic, string appExeName, string appID, int mvnum, string appSqlServer, string appSqlUid, string appSqlPwd, bool appWinAuth);

    }



    /// <summary>
    /// A second dispinterface with its own GUID, separate from the method interface above, so its
    /// number and signature stay stable independently of ICWEuroLic.
    /// </summary>
    [ComVisible(true)]
    [Guid("CE56BCC0-385E-40A1-BCF4-614195A56965")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICWEuroLic_Events {
        [DispId(1)]
        void Erro(int id, string descricao);
    }
}
