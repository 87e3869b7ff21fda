/*
 * Declares COM contracts: IDispatch interfaces with fixed Guid and DispId values, the enums and
 * delegates they use, and one Windows spooler P/Invoke. COM clients reach members through these
 * interfaces and call them by DispId, so every Guid, DispId and explicit enum value here is a
 * binary contract that must not change once clients depend on it. Several interfaces come in
 * pairs, a method interface plus an events interface whose signatures match delegates declared
 * lower down. icSegSoc4 mixes direct request methods with list-building members (Clear, AddRec,
 * GetCount, GetRec) that COM callers fill one scalar record at a time.
 */
using System;
using System.Runtime.InteropServices;



namespace NorreZo
{
    /// <summary>
    /// The Guid identifies this interface to COM. Changing it, or any DispId below, breaks clients
    /// that are already bound to the old values.
    /// </summary>
    [ComVisible(true)]
    [Guid("1D2ED483-5DE4-4684-9EE9-91BE2C2A0CE6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface icShellExec
    {
        /// <summary>
        /// The result is only a bool. Any error text comes from a separate LastError call, because
        /// a dispatch call returns one value.
        /// </summary>
        [DispId(1)] bool StartProcess(string LaunchFileName, bool wait);
        [DispId(2)] string LastError();
        /// <summary>
        /// Returns the output as one string. Both Command and Pars are plain strings, so any
        /// quoting or argument splitting is up to the caller.
        /// </summary>
        [DispId(3)] string StartProcessAndReadOutput(string Command, string Pars);
    }


    /// <summary>
    /// Static P/Invoke holder. It is not ComVisible-marked and has no interface, so it is reachable
    /// from .NET code but not through IDispatch.
    /// </summary>
    public static class myPrinters
    {
        /// <summary>
        /// CharSet.Auto makes the marshaller bind to the Unicode SetDefaultPrinterW entry point on
        /// current Windows. SetLastError = true keeps the Win32 error code, so
        /// Marshal.GetLastWin32Error can read it after a false return.
        /// </summary>
        [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool SetDefaultPrinter(string Name);
    }


    [ComVisible(true)]
    [Guid("1259EB1D-4098-4689-85FC-71AEF68DF01F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface icXmlUtilsNode
    {
        /// <summary>
        /// Typed as the concrete cXmlUtilsNode rather than this interface. Setting it from COM
        /// therefore needs an object of that class.
        /// </summary>
        [DispId(1)] cXmlUtilsNode Parent { get; set; }
        [DispId(2)] int Index { get; set; }
        [DispId(3)] string Name { get; set; }
        [DispId(4)] object Value { get; set; }
        /// <summary>
        /// Key is the only read-only member here. It is the value that icXmlUtils.FindNodeByKey
        /// takes.
        /// </summary>
        [DispId(5)] string Key { get; }
        /// <summary>
        /// The VB-prefixed members return object, so a late-bound caller gets whatever collection
        /// object the implementation builds, with no type information from this contract.
        /// </summary>
        [DispId(7)] object VBNodes();
        [DispId(8)] string TargetNameSpace { get; set; }

        [DispId(9)] object GetChildNodeValue(string NodeName);
        /// <summary>
        /// Takes a child name and returns a late-bound object, unlike GetChildNodeValue, which
        /// returns a single value for the same kind of name.
        /// </summary>
        [DispId(11)] object VBGetChildNodes(string NodeName);
    }

    [ComVisible(true)]
    [Guid("30BB98BB-F823-4F12-A1CF-4FECB4A8A66E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface icXmlUtils
    {
        /// <summary>
        /// DispIds in this interface start at 12, after the node interface's range, so no id is
        /// shared between the two dispinterfaces.
        /// </summary>
        [DispId(12)] bool LoadDoc(string FileName);
        [DispId(13)] void AppendSchema(string SchemaFileName);
        [DispId(15)] object VBNodes();

        [DispId(16)] cXmlUtilsNode FindNodeByKey(string key);
        /// <summary>
        /// PathSeparator is passed with each call, so the caller chooses how Path is split.
        /// </summary>
        [DispId(18)] object VBgetChildNodesByPath(string Path, string PathSeparator, string NodeName);
        /// <summary>
        /// Colection is an untyped object, so a collection returned by a VB-prefixed member can be
        /// passed straight back in from script.
        /// </summary>
        [DispId(19)] cXmlUtilsNode FindElementInCol(object Colection, string NodeName, string NodeValue);

        [DispId(21)] object VBErrors { get; }
        /// <summary>
        /// Dispose is declared here because IDispatch clients can only call members listed on the
        /// dispinterface. Implementing IDisposable alone would not expose it to them.
        /// </summary>
        [DispId(22)] void Dispose();
        [DispId(23)] void Cancel();
        [DispId(24)] string GetFileNamespace(string FilePath);
    }

    [ComVisible(true)]
    [Guid("049AA9E3-D92E-4D91-8480-4F60785392CF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface icXmlUtilsError
    {
        /// <summary>
        /// Every property is read-write, so one error record can be filled in field by field.
        /// </summary>
        [DispId(25)] string ErrorTag { get; set; }
        [DispId(26)] string TagValue { get; set; }
        [DispId(27)] string ErrorDescription { get; set; }
        [DispId(28)] string SystemErrorDescription { get; set; }
        [DispId(29)] string LastNodeName { get; set; }
        [DispId(30)] int NodeIndexInDoc { get; set; }
        /// <summary>
        /// Carries an xmlErrorType value, where errorNoError (0) is the neutral state.
        /// </summary>
        [DispId(31)] xmlErrorType ErrorType { get; set; }
        [DispId(32)] string NodeKey { get; set; }
    }

    /// <summary>
    /// No member has a DispId attribute, so the runtime assigns dispatch ids from declaration
    /// order. Reordering or inserting members changes the ids that event sinks receive.
    /// </summary>
    [ComVisible(true)]
    [Guid("FDF40DB9-8087-468D-96D7-2BA17FD0D87F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface icXmlUtils_Events
    {
        void OnXmlValidationError(int Severity, string Message);
        void OnXmlLoading(string TagName);
    }

    /// <summary>
    /// The numeric values are fixed explicitly because COM callers compare raw integers. Add new
    /// kinds only with new numbers.
    /// </summary>
    [ComVisible(true)]
    [Guid("F7D73775-67E8-4452-B0D1-DCE988E0A3B6")]
    public enum xmlErrorType : int
    {
        errorNoError = 0,
        errorMissingTag = 1,
        errorOutOfRangeValue = 2,
        errorInvalidTag = 3,
        errorKeyRef = 4,
    }

    [ComVisible(true)]
    [Guid("89B5489E-899D-4FD8-A187-3B6360E18494")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface icSms3G
    {
        /// <summary>
        /// The interface fixes no call order. Which members need Init to have succeeded first is
        /// defined where the interface is implemented.
        /// </summary>
        [DispId(1)] bool IsOpen();
        [DispId(2)] bool Init(string PortName, int BaudRate, int Timeout);
        [DispId(3)] bool SetPin(string Pin);
        /// <summary>
        /// Unlike SendSMS, this returns an int, so its result is a count or code and not a success
        /// flag.
        /// </summary>
        [DispId(4)] int SMSNumber(string Text, string PhoneNumber);
        [DispId(5)] bool SendSMS(string Text, string PhoneNumber);
        [DispId(6)] void Terminate();
    }

    [ComVisible(true)]
    [Guid("A1E303C6-6E49-4E36-9D85-3D878F934407")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface icValidaPasswords
    {
        /// <summary>
        /// Returns an int and not a bool, so a caller can tell more than pass or fail apart. Each
        /// min* argument sets a separate minimum requirement.
        /// </summary>
        [DispId(1)] int ValidaPass(string pass, int minlen, int minupper, int minlower, int minnum, int minnotchr);
        [DispId(2)] bool MudaEsquemaPass(string sqlServer, string sqlLogin, string sqlPwd, string utilLogin, string utilPass_Encrypt);
        [DispId(3)] void actDBMudaPass(string sqlServer, string sqlLogin, string sqlPwd, string dbName, string UtilizadorTableName);
        /// <summary>
        /// Returns void, so progress and outcome are not reported through the return value.
        /// cancelCleanLogins and isCleaningLogins let a caller stop or poll the run, and
        /// icValidaPasswords_Events reports its start and end.
        /// </summary>
        [DispId(4)] void cleanLogins(string sqlServer, string sqlLogin, string sqlPwd, string loginToClean);
        [DispId(5)] void cancelCleanLogins();
        [DispId(6)] bool isCleaningLogins();
        [DispId(7)] bool changeAllPwds(string sqlServer, string sqlLogin, string sqlPwd, string loginToChange, string utilPass_Encrypt);
    }

    [ComVisible(true)]
    [Guid("E4D47270-28FD-4100-8B02-A7BFED2E6C4D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface icValidaPasswords_Events
    {
        /// <summary>
        /// DispIds 7 and 8 also appear on icValidaPasswords. That is valid because each
        /// dispinterface has its own id space.
        /// </summary>
        [DispId(7)] void onStartCleanLogin();
        /// <summary>
        /// Same signature as onEndCleanLogin_EvHandler, so a .NET event of that delegate type can
        /// be matched to this sink method.
        /// </summary>
        [DispId(8)] void onEndCleanLogin(bool finished);
    }

    [ComVisible(true)]
    [Guid("4A248341-1722-47EF-8D55-1EA03DC9D5C6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface icWebHelperEvents
    {
        /// <summary>
        /// Cancel is passed by ref, so the handler can set it to true to ask for the transfer to
        /// stop. Byte counts are long so totals above int range fit. Matches
        /// onFileDownload_EvHandler.
        /// </summary>
        [DispId(1)] void onFileDownload(long BytesTotal, long CompletedBytes, int Percent, ref bool Cancel);
    }

    /// <summary>
    /// Explicit values 0 to 10. obrigTodasSit takes 0, so a zero or default value from a COM caller
    /// selects that member and not one of the others.
    /// </summary>
    [ComVisible(true)]
    [Guid("ACE6FA51-439A-4613-A6D3-A8802BF3DB02")]
    public enum obrigAcessorasSitDec : int
    {
        obrigTodasSit = 0,
        obrigEmPreenchimento = 1,
        obrigComPrePreenchimento = 2,
        obrigSubmetida = 3,
        obrigCerta = 4,
        obrigErrada = 5,
        obrigEmValidacaoCentral = 6,
        obrigPreSubmetida = 7,
        obrigErradaLocal = 8,
        obrigCertaLocal = 9,
        obrigRejeitada = 10,
    }

    /// <summary>
    /// The values are positional integers starting at 0. Any new type must take a new number so
    /// stored or passed values keep their meaning.
    /// </summary>
    [ComVisible(true)]
    [Guid("7E41C958-9E25-47F3-9B59-1F9D3D1F958B")]
    public enum obrigAcessoriasTipoDec : int
    {
        obrigDMR = 0,
        obrigM30 = 1,
        obrigM04 = 2,
        obrigM10 = 3,
        obrigM39 = 4,
        obrigM25 = 5,
    }

    /// <summary>
    /// Both taxFree enums reserve 0 for their PESQUISATODOS member, so a default integer from a
    /// caller maps there and never to a concrete state.
    /// </summary>
    [ComVisible(true)]
    [Guid("140C2F12-57CB-421B-B1A4-98A5F4C4A363")]
    public enum taxFreeEstadoFact : int
    {
        tfEstado_PESQUISATODOS = 0,
        tfEstado_COMUNICACAO_REGISTADA = 1,
        tfEstado_COMUNICACAO_ANULADA = 2,
        tfEstado_COMUNICACAO_SELECIONADA_PARA_CONTROLO = 3,
        tfEstado_FATURA_CERTIFICADA = 4,
        tfEstado_FATURA_DECIDIDA = 5,
        tfEstado_FATURA_INVALIDADA = 6,
        tfEstado_EXPIRADO_PRAZO_PARA_CERTIFICACAO_DA_FATURA = 7,
    }

    [ComVisible(true)]
    [Guid("716C5DEF-E916-4BAE-9BC9-3D1888A9C258")]
    public enum taxFreeTipoDocumento : int
    {
        /// <summary>
        /// Same layout as taxFreeEstadoFact: 0 is PESQUISATODOS and the specific kinds follow from
        /// 1.
        /// </summary>
        tfTipoDoc_PESQUISATODOS = 0,
        tfTipoDoc_PASSAPORTE = 1,
        tfTipoDoc_OUTRO = 2,
    }

    /// <summary>
    /// Delegates without a ComVisible attribute keep the assembly's default COM visibility.
    /// </summary>
    public delegate void onDirErase_EvHandler(string FullPath);
    /// <summary>
    /// ComVisible(false) leaves this delegate type out of COM type export. It has a ref bool cancel
    /// like onFileDownload_EvHandler, but only a percent and no byte counts.
    /// </summary>
    [ComVisible(false)]
    public delegate void onDownload_EvHandler(int percent, ref bool cancel);
    public delegate void onERRORDirErase_EvHandler(string FullPath, string Error);
    /// <summary>
    /// Unlike onMailKitSend_EvHandler, this variant adds a ref bool Cancel, so the handler can stop
    /// the send.
    /// </summary>
    public delegate void onE_MailKitSend_EvHandler(string Operation, int TotalCount, int CurrentCount, ref bool Cancel);
    public delegate void onEndCleanLogin_EvHandler(bool finished);
    [ComVisible(false)]
    public delegate void onFileDownload_EvHandler(long BytesTotal, long CompletedBytes, int Percent, ref bool Cancel);
    /// <summary>
    /// Reports the final entity count with an error flag. errorDbs carries detail as one string.
    /// </summary>
    public delegate void onLoad_Completed_EvHandler(int EntidadesCount, bool error, string errorDbs);
    public delegate void onLoad_LoadUmaEnt_EvHandler(int Index, int TotalCount, string Nif, string Descricao, string DbName);
    public delegate void onLoad_OnCount_EvHandler(int EntidadesCount);
    public delegate void onMailKitSend_EvHandler(string Operation, int TotalCount, int CurrentCount);
    public delegate void onMailSend_EvHandler(string Operation, int TotalCount, int CurrentCount);
    /// <summary>
    /// Carries two pairs of counts, overall (TotalCount, ActTotal) and per table (TableCount,
    /// ActTable), plus the current Operation text.
    /// </summary>
    [ComVisible(false)]
    public delegate void onProgressChange_EvHandler(int TotalCount, int TableCount, int ActTotal, int ActTable, string Operation);
    /// <summary>
    /// Hidden from COM like the other parameterless or ref-carrying handlers marked false here. It
    /// matches icValidaPasswords_Events.onStartCleanLogin.
    /// </summary>
    [ComVisible(false)]
    public delegate void onStartCleanLogin_EvHandler();

    #region SegSoc4

    /// <summary>
    /// Each method that calls out takes bool testes first, then a login pair
    /// (nissEmpresa/pwdEmpresa, or accNiss/accPwd for the 2026 members).
    /// </summary>
    [ComVisible(true)]
    [Guid("B05E1AFC-8870-4A48-91C9-24D2FE41F6AD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]

    public interface icSegSoc4
    {
        /// <summary>
        /// Exposed as a get/set method pair rather than a property. The interface does not state
        /// the unit of the int.
        /// </summary>
        [DispId(1)] int getRequestTimeout();
        [DispId(2)] void setRequestTimeout(int v);
        [DispId(3)] SegSoc4PedidoQualifTrabReturn PedidoQualifTrab(bool testes, string nissEmpresa, string pwdEmpresa, string dataIni, string dataFim, string nissEmpregado);
        /// <summary>
        /// Takes only a chavePedido instead of dates and NISS values, so it reads back a request
        /// made earlier, not a new one.
        /// </summary>
        [DispId(4)] SegSoc4PedidoQualifTrabReturnDados getDadosPedidoQualifTrab(bool testes, string nissEmpresa, string pwdEmpresa, string chavePedido);
        [DispId(5)] SegSoc4ResultRegistoTCO RegistarTCO(bool testes, string nissEmpresa, string pwdEmpresa, int codEstabelecimento, string nissEmpregado, string modalidadeContrato, string dataIniContrato, string dataFimContrato);
        [DispId(6)] string RegistaDMR(bool testes, string nissEmpresa, string pwdEmpresa, string filePath);
        /// <summary>
        /// Takes the int id of the file being replaced. ConsultaDMR reads a file by the same kind
        /// of int id.
        /// </summary>
        [DispId(7)] string SubstituiDMR(bool testes, string nissEmpresa, string pwdEmpresa, string filePath, int idFicheiroSubstituir);
        [DispId(8)] SegSoc4DMRConsultaRet ConsultaDMR(bool testes, string nissEmpresa, string pwdEmpresa, int idFicheiro);
        /// <summary>
        /// Read-only. The string is whatever the implementation returns, with no parameters.
        /// </summary>
        [DispId(9)] string ListaEstadoFicheiro { get; }

        #region 2021-09-02

        // TCO (DD) Registar
        [DispId(10)]
        SegSoc4ResultRegistoTCO RegistarTCO2021(bool testes, string nissEmpresa, string pwdEmpresa,
                     string nissEmpregado, string dataNascimento, string modalidadeContrato, string dataIniContrato,
                     string dataFimContrato, string profissao, double valRemBase, double valDiut, int percTrabParcial,
                     double horasTrabMesParc, double diasTrabParc, string motivoContrato, string nissTrabSubstitui, string codEstabSegSoc);

        // TCO (DD) Cessar Contrato
        [DispId(11)]
        SegSoc4ResultRegistoTCO CessarVinculo(bool testes, string nissEmpresa, string pwdEmpresa, string nissEmpregado, string dataFimVinculo, string motivoFim, bool comunicacaoDesemprego, string Fundamentacao);

        // TCO (DD) Alterar Contrato
        [DispId(12)]
        SegSoc4ResultRegistoTCO AlterarContrato(bool testes, string nissEmpresa, string pwdEmpresa, string nissEmpregado, string modalidadeContrato, string localPrestacao, string dataIniContrato, string dataFimContrato, string profissao, double remuneracaoBase, double diuturnidades,
                        double perTrabalho, double horasTrabalho, double diasTrabalho, string motivoContrato, string nissTrabalhadorSubstituir);

        // TCO (DD) Periodo Remuneração
        [DispId(13)]
        SegSoc4ResultRegistoTCO RegistarPeriodoRendimento(bool testes, string nissEmpresa, string pwdEmpresa, string nissEmpregado, string dataIniPerRend, double remuneracaoBase, double diuturnidades);

        // TCO QT
        [DispId(14)]
        SegSoc4PedidoQualifTrabReturn PedidoContratos(bool testes, string nissEmpresa, string pwdEmpresa, string dataIni, string dataFim, string listaNissEmpregado);

        /// <summary>
        /// Same pairing as PedidoQualifTrab and getDadosPedidoQualifTrab: the first call returns a
        /// result, and this one reads back by chavePedido.
        /// </summary>
        [DispId(15)]
        SegSoc4PedidoQualifTrabReturnDados getDadosPedidoContratos(bool testes, string nissEmpresa, string pwdEmpresa, string chavePedido);

        /// <summary>
        /// Returns SegSoc4_WbApiResult, not SegSoc4ResultRegistoTCO, unlike the other contract
        /// members in this region.
        /// </summary>
        [DispId(16)]
        SegSoc4_WbApiResult WbApi_RegPedidoVinculoEnquadra(bool testes, string nissEmpresa, string pwdEmpresa, string nissEmpregado, string dataNasce, string modalidadeContrato, string localPrestacao, string dataIniContrato, string dataFimContrato, string profissao, double remuneracaoBase, double diuturnidades, double perTrabalho, double horasTrabalho, double diasTrabalho, string motivoContrato, string nissTrabalhadorSubstituir, int localTrabalhoInt, string enquadramento /* YYYYMMDD */);

        #endregion

        #region Documentos de pagamento

        // emitir pedido de documento de pagamento, serve especialmente para seguranca social, mas também para autoridade das condiçoes de trabalho
        [DispId(17)]
        SegSoc4_WbApiResult WbApi_EmiDocPagamento(bool testes, string nissEmpresa, string pwdEmpresa, int ambito, string nissRepresentado /* nif do empregado de limpeza */);
        /// <summary>
        /// The WbApi payment members all return SegSoc4_WbApiResult, so callers read one result
        /// shape across issue, query, receipts and cancellation.
        /// </summary>
        [DispId(18)]
        SegSoc4_WbApiResult WbApi_ConsultaDocPagamento(bool testes, string nissEmpresa, string pwdEmpresa, string nissRepresentado /* nif do empregado de limpeza */);
        /// <summary>
        /// Looks up by chavePedido alone, without nissRepresentado, unlike the other payment
        /// members.
        /// </summary>
        [DispId(19)]
        SegSoc4_WbApiResult WbApi_ConsultaPedidoPagamento(bool testes, string nissEmpresa, string pwdEmpresa, string chavePedido);
        [DispId(20)]
        SegSoc4_WbApiResult WbApi_ComprovativosPagamento(bool testes, string nissEmpresa, string pwdEmpresa, string anoPagamento, string nissRepresentado /* nif do empregado de limpeza */);
        /// <summary>
        /// idDocumento is a string here, while several SS2026 identifiers are ints.
        /// </summary>
        [DispId(21)]
        SegSoc4_WbApiResult WbApi_CancelamentoDocPagamento(bool testes, string nissEmpresa, string pwdEmpresa, string idDocumento, string nissRepresentado /* nif do empregado de limpeza */);

        #endregion


        #region Componente Seguranca Social - 2026

        /// <summary>
        /// The SS2026 members take accNiss/accPwd as the login and nissEE as the entity acted on,
        /// so one login can serve several entities.
        /// </summary>
        [DispId(22)]
        SS2026_Resposta SS2026_Avisos(bool testes, string accNiss, string accPwd, string nissEE);

        [DispId(23)]
        SS2026_Resposta SS2026_ValApuraEmpAnoMes(bool testes, string accNiss, string accPwd, string nissEE, string nissEmpregado, string ano, string mes);

        [DispId(24)]
        SS2026_Resposta SS2026_ValApuraAno(bool testes, string accNiss, string accPwd, string nissEE, string ano);

        [DispId(25)]
        SS2026_Resposta SS2026_ValApuraMes(bool testes, string accNiss, string accPwd, string nissEE, string ano, string mes);

        [DispId(26)]
        SS2026_Resposta SS2026_ConfirmaValApura(bool testes, string accNiss, string accPwd, string nissEE);

        [DispId(27)]
        SS2026_Resposta SS2026_ObrigContribTrab(bool testes, string accNiss, string accPwd, string nissEE, string ano, string mes);
        
        /// <summary>
        /// soEmProcessamento is a bool filter on the query and is the only non-string selector
        /// here.
        /// </summary>
        [DispId(28)]
        SS2026_Resposta SS2026_ValPorProcessar(bool testes, string accNiss, string accPwd, string nissEE, bool soEmProcessamento);

        /// <summary>
        /// Carries no remuneration values in its parameters. In this interface the only record
        /// input for them is the SS2026_ValRemune_* list.
        /// </summary>
        [DispId(29)]
        SS2026_Resposta SS2026_EnviarValRemune(bool testes, string accNiss, string accPwd, string nissEE);

        [DispId(30)]
        SS2026_Resposta SS2026_ConsultarValComunicados(bool testes, string accNiss, string accPwd, string nissEE, string comprovativo);

        [DispId(31)]
        SS2026_Resposta SS2026_ConsultarAlertas(bool testes, string accNiss, string accPwd, string nissEE, string comprovativo, string nissTrabalhador, string anoIni, string mesIni, string anoFim, string mesFim);

        [DispId(32)]
        SS2026_Resposta SS2026_ComprovEntrega(bool testes, string accNiss, string accPwd, string nissEE, string id_comunicacao, string dataIni, string dataFim);

        [DispId(33)]
        SS2026_Resposta SS2026_ListaMotivos(bool testes, string accNiss, string accPwd, string nissEE);

        /// <summary>
        /// numPedido is an int here and in SS2026_DetPedido, but a string (numeroPedido) in
        /// SS2026_AtualizarPedido and others. Callers must convert between them.
        /// </summary>
        [DispId(34)]
        SS2026_Resposta SS2026_ConsultaPedidos(bool testes, string accNiss, string accPwd, string nissEE, string dataIni, string dataFim, string codigoMotivo, SS2026_EstadoPedido estado, int numPedido);

        [DispId(35)]
        SS2026_Resposta SS2026_CriarPedido(bool testes, string accNiss, string accPwd, string nissEE, string codigoMotivo, string nissRepresentanteEE, string numeropedidoOrigem);

        [DispId(36)]
        SS2026_Resposta SS2026_DetPedido(bool testes, string accNiss, string accPwd, int numPedido);

        /// <summary>
        /// Carries no field list of its own. The only field input in this interface is the
        /// SS2026_AtualizarPedido_AddRec / AtualizaPedido_* list.
        /// </summary>
        [DispId(37)]
        SS2026_Resposta SS2026_AtualizarPedido(bool testes, string accNiss, string accPwd, string numeroPedido, string nissEntrega, SS2026_EstadoPedidoAct estadoPedido);

        [DispId(38)]
        SS2026_Resposta SS2026_AnularPedidoValorRemuneracao(bool testes, string accNiss, string accPwd, string nissEE, string numeroPedido, string ano, string mes, string natRemune, string nissTrabalhador, string tipoQualifica, string nissEntrega, double valRemune);

        /// <summary>
        /// contexto selects the file context through the SS2026_CtxFicheiro enum, which is shared
        /// with SS2026_DownloadFicheiro.
        /// </summary>
        [DispId(39)]
        SS2026_Resposta SS2026_UploadFile(bool testes, string accNiss, string accPwd, string nissEE, string nissEntrega, string fileName, SS2026_CtxFicheiro contexto, string numeroPedido);

        [DispId(40)]
        SS2026_Resposta SS2026_DownloadFicheiro(bool testes, string accNiss, string accPwd, string nissEE, string idFicheiro, SS2026_CtxFicheiro ctx, string destinFileName);

        [DispId(41)]
        SS2026_Resposta SS2026_TransfLocTrabalho(bool testes, string accNiss, string accPwd, string nissEE, string nissTrab, string dataIni, string dataFim, int codLocalTrab);

        /// <summary>
        /// The ValRemune members build a list through COM one record at a time, because a dispatch
        /// caller passes scalars rather than arrays of records.
        /// </summary>
        [DispId(42)]
        void SS2026_ValRemune_Clear();
        [DispId(43)]
        int SS2026_ValRemune_GetCount();
        /// <summary>
        /// Returns one record by index. Read the valid range through SS2026_ValRemune_GetCount and
        /// do not assume a base.
        /// </summary>
        [DispId(44)]
        SS2026_ValRemuneRec SS2026_ValRemune_GetRec(int index);
        /// <summary>
        /// Every field of one record arrives as a scalar argument, and numeroPedido is stored per
        /// record.
        /// </summary>
        [DispId(45)]
        void SS2026_ValRemune_AddRec(string ano, string mes, double dias, string natRemune, string nissTrabalhador, string tipoQualif, double valor, string numeroPedido);

        /// <summary>
        /// Adds one code/value pair. The names use AtualizarPedido here but AtualizaPedido on the
        /// members that read, remove and clear the same list.
        /// </summary>
        [DispId(46)]
        void SS2026_AtualizarPedido_AddRec(string codigoCampo, string valorCampo);

        /// <summary>
        /// Count for the field list filled by SS2026_AtualizarPedido_AddRec.
        /// </summary>
        [DispId(47)]
        int SS2026_AtualizaPedido_GetCount();

        [DispId(48)]
        SS2026_ActPedidoCampo SS2026_AtualizaPedido_GetRec(int index);

        /// <summary>
        /// Removes by index, so later indexes can shift after a removal. Read the count again
        /// before iterating.
        /// </summary>
        [DispId(49)]
        void SS2026_AtualizaPedido_RemoveRec(int index);

        /// <summary>
        /// Clears the field list. Without it, fields added for one update are still present for the
        /// next.
        /// </summary>
        [DispId(50)]
        void SS2026_AtualizaPedido_Clear();


        /// <summary>
        /// The 2026 variants split the login (accNiss/accPwd) from nissEmpresa, which the older
        /// WbApi members used as the login itself. New DispIds 51–55 leave the old members intact.
        /// </summary>
        [DispId(51)]
        SegSoc4_WbApiResult WbApi_EmiDocPagamento2026(bool testes, string accNiss, string accPwd, int ambito, string nissEmpresa, string nissRepresentado /* nif do empregado de limpeza */);

        [DispId(52)]
        SegSoc4_WbApiResult WbApi_ConsultaPedidoPagamento2026(bool testes, string accNiss, string accPwd, string chavePedido);
        /// <summary>
        /// Same lookup as WbApi_ConsultaDocPagamento, with the separate login pair added.
        /// </summary>
        [DispId(53)]
        SegSoc4_WbApiResult WbApi_ConsultaDocPagamento2026(bool testes, string accNiss, string accPwd, string nissEmpresa, string nissRepresentado /* nif do empregado de limpeza */);
        [DispId(54)]
        SegSoc4_WbApiResult WbApi_ComprovativosPagamento2026(bool testes, string accNiss, string accPwd, string anoPagamento, string nissEmpresa, string nissRepresentado /* nif do empregado de limpeza */);
        [DispId(55)]
        SegSoc4_WbApiResult WbApi_CancelamentoDocPagamento2026(bool testes, string accNiss, string accPwd, string idDocumento, string nissEmpresa, string nissRepresentado /* nif do empregado de limpeza */);

        /// <summary>
        /// Dates arrive as strings, and the interface does not fix a format for them.
        /// </summary>
        [DispId(56)]
        SS2026_Resposta SS2026_ComPerRendimento(bool testes, string accNiss, string accPwd, string nissEE, string nissTrabalhador, string dataIniPer, string dataFimPer, string tipoRem, double valRem);

        [DispId(57)]
        SS2026_Resposta SS2026_ComLocalTrabalho(bool testes, string accNiss, string accPwd, string nissEE, string nissTrabalhador, string estabelec, string dataIni, string dataFim);


        // acertos
        [DispId(58)]
        SS2026_Resposta SS2026_EnviarValRemAcrt(bool testes, string accNiss, string accPwd, string nissEE);

        [DispId(59)]
        SS2026_Resposta SS2026_ConsultarAlertasAcrt(bool testes, string accNiss, string accPwd, string nissEE, string comprovativo, string nissTrabalhador, string anoIni, string mesIni, string anoFim, string mesFim);


        /// <summary>
        /// Clears the ValRemAcrt list, which is separate from the ValRemune list.
        /// </summary>
        [DispId(60)]
        void SS2026_ValRemAcrt_Clear();
        [DispId(61)]
        int SS2026_ValRemAcrt_GetCount();
        /// <summary>
        /// Index range comes from SS2026_ValRemAcrt_GetCount.
        /// </summary>
        [DispId(62)]
        SS2026_ValRemAcrt SS2026_ValRemAcrt_GetRec(int index);
        [DispId(63)]
        void SS2026_ValRemAcrt_RemuneRec(int index);
        /// <summary>
        /// Differs from SS2026_ValRemune_AddRec by putting nissTrab first and adding isAcerto,
        /// which is a string and not a bool.
        /// </summary>
        [DispId(64)]
        void SS2026_ValRemAcrt_AddRec(string nissTrab, string ano, string mes, string natRemune, string isAcerto, double dias, string tipoQualif, double valor, string numeroPedido);

        [DispId(65)]
        SS2026_Resposta SS2026_ConsultarValComunicadosAcrt(bool testes, string accNiss, string accPwd, string nissEE, string comprovativo);

        /// <summary>
        /// Identifies the value by comprovativo plus worker, period, qualification and nature, with
        /// no single record id.
        /// </summary>
        [DispId(66)]
        SS2026_Resposta SS2026_DesconsiderarValorAcerto(bool testes, string accNiss, string accPwd, string nissEE, string comprovativo, string nissTrabalhador, string ano, string mes, string tipoQualifica, string natRemune);

        [DispId(67)]
        SS2026_Resposta SS2026_ValApuraAcrtEmpAnoMes(bool testes, string accNiss, string accPwd, string nissEE, string comprovativo, string nissEmpregado, string ano, string mes, string tipoQualif, string natRemune);

        #endregion
    }

    #endregion

}
