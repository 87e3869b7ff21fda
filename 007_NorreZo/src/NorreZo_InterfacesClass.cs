/*
 * Declares the late-bound COM contracts the library exposes to Automation and scripting clients.
 * Every interface is IDispatch-only with a fixed Guid, so callers reach members by the DispId
 * numbers given here and pass arguments by position. The groups are independent of each other:
 * transport documents, declaration submission, worker contracts, image resizing, Excel handling
 * and Outlook mail. Operations that need rich output return result classes. Their outcomes are
 * exposed as properties plus count/index accessor pairs, because plain IDispatch clients cannot
 * walk a .NET collection.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace NorreZo
{
    /// <summary>
    /// The Guid is the interface identifier COM clients register and bind against. Changing it, or
    /// any DispId in this file, breaks callers already compiled or scripted against the old values.
    /// </summary>
    [Guid("2BC605AD-4947-48EF-9DB7-33406FD0BD12")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface icAtDadosTransp_Ret
    {
        /// <summary>
        /// Dispatch IDs are scoped per interface, so these only need to be unique within
        /// icAtDadosTransp_Ret and may overlap with numbers used by other interfaces.
        /// </summary>
        [DispId(1)] int ReturnCode { get; set; }
        [DispId(2)] string ReturnMessage { get; set; }
        [DispId(3)] string DocumentNumber { get; set; }
        [DispId(4)] string AtDocCodeID { get; set; }
    }

    /// <summary>
    /// Neither registration method takes a collection of lines. Line items therefore reach the
    /// object through separate AppendLine calls, while every header field is passed as its own
    /// argument.
    /// </summary>
    [Guid("2D32C695-C36E-4F8A-AC98-CDA6C4E32A44")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface icAtDadosTransp
    {
        [DispId(5)] void SetRequestTimeOut(int Timeout);
        [DispId(6)] void AppendLine(string DescProduto, double Quantidade, string Unidade, double Preco, string Referencias);
        /// <summary>
        /// Late-bound callers pass these 35 arguments by position. Inserting, removing or
        /// reordering a parameter silently shifts every later value for existing callers. Dates are
        /// plain strings, so the contract itself enforces no date format.
        /// </summary>
        [DispId(7)] cAtDadosTransp_Ret RegistaDocTransporte(
                bool Testes,
                string ClientCertSN,
                string ATCertSN,
                string UtilizadorApp,
                string PasswordServico,
                string EmiContrib,
                string EmiNome,
                string EmiMorada,
                string EmiLocalidade,
                string EmiCodPostal,
                string EmiPais,
                string DocTipo,
                string DocNumero,
                string DocData,
                string ATDocCodeID,
                string DocStatus,
                string TipoMovClassifica,
                string CliFor,
                string TercTaxID,
                string TercNome,
                string TercMorada,
                string TercLocalidade,
                string TercCodPostal,
                string TercPais,
                string CargaMorada,
                string CargaLocalidade,
                string CargaCodPostal,
                string CargaPais,
                string DescargaMorada,
                string DescargaLocalidade,
                string DescargaCodPostal,
                string DescargaPais,
                string IniTransporte,
                string FimTransporte,
                string Matricula
            );
        [DispId(8)] bool ValidateRegEx(string Input, string RegEx, bool IgnoreCase);
        /// <summary>
        /// It takes no arguments, so it can only report something the object kept from an earlier
        /// call on the same instance.
        /// </summary>
        [DispId(9)] string GetLastXMLResponse();
        /// <summary>
        /// Differs from RegistaDocTransporte only by taking a single NumDocAT where that method
        /// takes DocTipo and DocNumero. That gives 34 positional parameters instead of 35; the
        /// remaining parameters keep the same order.
        /// </summary>
        [DispId(10)]cAtDadosTransp_Ret RegistaDocTransp_new(
                bool Testes,
                string ClientCertSN,
                string ATCertSN,
                string UtilizadorApp,
                string PasswordServico,
                string EmiContrib,
                string EmiNome,
                string EmiMorada,
                string EmiLocalidade,
                string EmiCodPostal,
                string EmiPais,
                string NumDocAT,
                string DocData,
                string ATDocCodeID,
                string DocStatus,
                string TipoMovClassifica,
                string CliFor,
                string TercTaxID,
                string TercNome,
                string TercMorada,
                string TercLocalidade,
                string TercCodPostal,
                string TercPais,
                string CargaMorada,
                string CargaLocalidade,
                string CargaCodPostal,
                string CargaPais,
                string DescargaMorada,
                string DescargaLocalidade,
                string DescargaCodPostal,
                string DescargaPais,
                string IniTransporte,
                string FimTransporte,
                string Matricula
            );




    }

    [Guid("14F07779-58D2-423E-8380-8A1312E90894")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface icObrigAcessoriasSubmit
    {
        /// <summary>
        /// DispId 0 is the default dispatch member, so a late-bound call on the object that names
        /// no member resolves to this method.
        /// </summary>
        [DispId(0)] void SetRequestTimeout(int nSec);

        /// <summary>
        /// TipoDec is an enum, which travels through IDispatch as its underlying integer. The
        /// enum's numeric values are therefore part of this contract, and renumbering them changes
        /// what existing callers send.
        /// </summary>
        [DispId(1)] cObrigAcessoriasResult ValidarDeclaracao(
            bool Testes,
            string ClientCertSN,
           string ATCertSN,
           string Emitente_Nif,
           string Emitente_Pwd,
           string TOC_Nif,
           string TOC_Pwd,
           bool TocPlenosPoderes,
           obrigAcessoriasTipoDec TipoDec,
           string decFileName
       );

        /// <summary>
        /// Shares the first ten parameters with ValidarDeclaracao, then appends AceitaAlertas, Ano
        /// and Mes. Ano and Mes are strings, so no numeric range is checked at this boundary.
        /// </summary>
        [DispId(2)] cObrigAcessoriasResult SubmeterDeclaracao(
            bool Testes,
            string ClientCertSN,
            string ATCertSN,
            string Emitente_Nif,
            string Emitente_Pwd,
            string TOC_Nif,
            string TOC_Pwd,
            bool TocPlenosPoderes,
            obrigAcessoriasTipoDec TipoDec,
            string decFileName,
            bool AceitaAlertas,
            string Ano, string Mes
        );

        /// <summary>
        /// Takes a second enum, obrigAcessorasSitDec, which marshals as an integer just like
        /// TipoDec. TOC_FiltroNIF comes last, after the period strings.
        /// </summary>
        [DispId(3)] cObrigAcessoriasResult ConsultarDeclaracoes(
            bool Testes,
            string ClientCertSN,
            string ATCertSN,
            string Emitente_Nif,
            string Emitente_Pwd,
            string TOC_Nif,
            string TOC_Pwd,
            bool TocPlenosPoderes,
            obrigAcessoriasTipoDec TipoDec,
            obrigAcessorasSitDec SitDec,
            string Ano,
            string Mes,
            string TOC_FiltroNIF
        );

        /// <summary>
        /// ObterErrosDeclaracao, ObterComprovativo and ObterRefPagamento share an identical
        /// parameter list. IDDeclaracao has the same name as the IdDeclaracao string exposed by
        /// icObrigAcessoriasConsultaDecl.
        /// </summary>
        [DispId(4)] cObrigAcessoriasResult ObterErrosDeclaracao(
            bool Testes,
            string ClientCertSN,
            string ATCertSN,
            string Emitente_Nif,
            string Emitente_Pwd,
            string TOC_Nif,
            string TOC_Pwd,
            bool TocPlenosPoderes,
            obrigAcessoriasTipoDec TipoDec,
            string IDDeclaracao
        );

        /// <summary>
        /// Both list methods take no arguments and return a single string rather than a collection.
        /// </summary>
        [DispId(5)] string GetListaSitDeclaracao();
        [DispId(6)] string GetListaTipoDeclaracao();

        [DispId(7)] cObrigAcessoriasResult ObterComprovativo(
            bool Testes,
            string ClientCertSN,
            string ATCertSN,
            string Emitente_Nif,
            string Emitente_Pwd,
            string TOC_Nif,
            string TOC_Pwd,
            bool TocPlenosPoderes,
            obrigAcessoriasTipoDec TipoDec,
            string IDDeclaracao
       );

        [DispId(8)] cObrigAcessoriasResult ObterRefPagamento(
            bool Testes,
            string ClientCertSN,
            string ATCertSN,
            string Emitente_Nif,
            string Emitente_Pwd,
            string TOC_Nif,
            string TOC_Pwd,
            bool TocPlenosPoderes,
            obrigAcessoriasTipoDec TipoDec,
            string IDDeclaracao
       );

    }

    [Guid("C61F30C9-BADC-4186-90DE-4FEEE51FE731")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface icObrigAcessoriasResult
    {
        /// <summary>
        /// Codigo holds DispId 0, so it is the default property: a client reading the result
        /// object's value without a member name gets this integer.
        /// </summary>
        [DispId(0)] int Codigo { get; set; }
        [DispId(1)] String Mensagem { get; set; }
        /// <summary>
        /// Alerts, errors and declarations are exposed as count/index pairs. A caller reads the
        /// count first and then fetches each item with the getter, staying within that count.
        /// </summary>
        [DispId(2)] int getAlertasCount();
        [DispId(3)] cObrigAcessoriasErroAlert getAlerta(int index);
        [DispId(4)] int getErrosCount();
        [DispId(5)] cObrigAcessoriasErroAlert getErro(int index);
        [DispId(6)] bool TemMaisErros { get; set; }
        [DispId(7)] bool TemMaisAlertas { get; set; }
        [DispId(8)] String SubmeteID { get; set; }
        [DispId(9)] String SubmeteData { get; set; }
        [DispId(10)] int Mes { get; set; }

        [DispId(11)] cObrigAcessoriasConsultaDecl getDeclaracoes(int index);
        [DispId(12)] int getDeclaracoesCount();

        /// <summary>
        /// The DadosPag_ fields are all strings except DadosPag_Montante. That one is a double,
        /// which marshals as an 8-byte floating value with no fixed decimal rounding.
        /// </summary>
        [DispId(13)] String Entrega_Pag_TempFile { get; set; }
        [DispId(14)] String DadosPag_Entidade { get; set; }
        [DispId(15)] String DadosPag_Referencia { get; set; }
        [DispId(16)] double DadosPag_Montante { get; set; }
        [DispId(17)] String DadosPag_NIF { get; set; }
        [DispId(18)] String DadosPag_Periodo { get; set; }
        [DispId(19)] String DadosPag_DataLimite { get; set; }
    }

    [Guid("64DA56A7-69C2-4FA6-8BA5-23B720BB658D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface icObrigAcessoriasErroAlert
    {
        /// <summary>
        /// Codigo is a string here but an int in icObrigAcessoriasResult. It is also this
        /// interface's default member.
        /// </summary>
        [DispId(0)] String Codigo { get; set; }
        [DispId(1)] String Anexo { get; set; }
        [DispId(2)] String Campo { get; set; }
        [DispId(3)] String Linha { get; set; }
        [DispId(4)] String FiCol { get; set; }
        [DispId(5)] String FiLinha { get; set; }
        [DispId(6)] String Mensagem { get; set; }
        [DispId(7)] String Quadro { get; set; }
        [DispId(8)] String Tabela { get; set; }
    }

    [Guid("899DA8CB-BC3B-42FD-AD5F-02A3745729EC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface icObrigAcessoriasConsultaDecl
    {
        /// <summary>
        /// Every descriptive field is a string, including Ano, Mes and TamanhoFicheiro. Each
        /// declaration also carries its own nested errors through a count/index pair, like the one
        /// on the result object.
        /// </summary>
        [DispId(0)] String IdDeclaracao { get; set; }
        [DispId(1)] String NomeFicheiro { get; set; }
        [DispId(2)] String Ano { get; set; }
        [DispId(3)] String Mes { get; set; }
        [DispId(4)] String DataSubmissao { get; set; }
        [DispId(5)] String SitCodigo { get; set; }
        [DispId(6)] String SitDesc { get; set; }
        [DispId(7)] String SitData { get; set; }
        [DispId(8)] String ModoEntrega { get; set; }
        [DispId(9)] String TamanhoFicheiro { get; set; }
        [DispId(10)] String NifCC { get; set; }
        [DispId(11)] String NomeCC { get; set; }
        [DispId(12)] int getErrosCount();
        [DispId(13)] cObrigAcessoriasErroAlert getErro(int index);
    }

    [Guid("9EF850F3-6D87-497F-9CF8-D286248E89E5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface icChaveImgSize
    {
        /// <summary>
        /// FileSizeInMB is an int, so a caller can only request whole-megabyte sizes.
        /// </summary>
        [DispId(1)] string ChangeImageSize( string FileName, int FileSizeInMB, int InicialQuality );
    }




    /// <summary>
    /// These methods return String instead of a result object, so callers receive the outcome as
    /// text. They also take RequestTimeout on every call instead of using a separate timeout
    /// setter.
    /// </summary>
    [Guid("4167C51D-E93D-491B-81A4-1F154BFC3337")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface icFCT
    {
        /// <summary>
        /// DataIniContrato and DataFimContrato are strings with no format fixed by the contract.
        /// ValRemBase and ValDiut are doubles.
        /// </summary>
        [DispId(1)] String Admitir_Trabalhador(
            bool Testes,
            int RequestTimeout,
            String NISS_Empresa,
            String PWD_Empresa,
            String   NISS,
            String  DataIniContrato,
            String DataFimContrato,
            double   ValRemBase,
            double   ValDiut,
            String ModalidadeContrato
         );

        [DispId(2)] String Cessar_Contrato(
             bool Testes,
             int RequestTimeout,
             String NISS_Empresa,
             String PWD_Empresa,
             String IDContrato,
             String   DataFimContrato,
             String   MotivoFimContrato );

        [DispId(3)] String GetLastXmlResponse();
    }

    /// <summary>
    /// Members fall into two styles. DispIds 1 to 12 address sheets by explicit SheetIndex, while
    /// DispIds 13 to 28 act on the sheet selected by OpenSheet and on the font and colours set
    /// before each SetValue.
    /// </summary>
    [Guid("05ECFECC-D797-407A-BC1A-AD391B64E078")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface icExcelUtilities {
        
        [DispId(1)] bool OpenExcelBook(string wbpath);
        [DispId(2)] int GetWorkbookSheetCount();
        [DispId(3)] string GetWorkSheetName(int SheetIndex);
        [DispId(4)] int GetSheetColumnCount(int SheetIndex);
        [DispId(5)] int GetSheetRowCount(int SheetIndex);
        [DispId(6)] object GetSheetCellValue(int SheetIndex, int RowIndex, int ColIndex, object defValue);
        [DispId(7)] void SetSheetCellValue(int SheetIndex, int RowIndex, int ColIndex, object value); // grava valores em qualquer célula da folha
        [DispId(8)] bool SaveChanges(string wbpath);
        [DispId(9)] bool SaveChangesFormat(string wbpath, bool XLSX);
        [DispId(10)] void CloseWorkBook();
        [DispId(11)] string IndexToColumnName(int ColumnIndex, bool ZeroBased);
        [DispId(12)] int ColumnNameToIndex(string ColumnName, bool ZeroBased);



        /// <summary>
        /// The C# defaults become optional COM parameters, so late-bound callers may omit them and
        /// get -1 here.
        /// </summary>
        [DispId(13)] void OpenSheet( int SheetNumber = -1);
        [DispId(14)] void SetFont(string FontFamily="Arial", int FSize=10 , bool Bold=false, bool Italic=false);
        /// <summary>
        /// All parameters after Value are optional, but they are still positional. For example, a
        /// caller that wants only BorderTop must also pass every argument between Value and
        /// BorderTop.
        /// </summary>
        [DispId(15)] void SetValue(int Line, int Column, object Value, bool BorderAll = false, int Width = 0, int Height = 0, XLAlign Align = XLAlign.xlDefault, XTipoCampo TipoCampo = XTipoCampo.xtDefault, int NumDec=0, bool BorderTop=false, bool BorderLeft=false, bool BorderBottom=false, bool BorderRight=false);

        [DispId(16)] void SetCellPos(int Linha, int Colunas);
        [DispId(17)] bool SaveSheet(string FileName,bool ForceXlsx= false);
        [DispId(18)] void CloseSheet();
        [DispId(19)] void PrintSheet();

        /// <summary>
        /// Colours are passed as single int values. All three setters share the same default, so
        /// omitting the argument gives identical back, fore and border colours.
        /// </summary>
        [DispId(20)] void SetBackColor(int VBColor=16581375);
        [DispId(21)] void SetForeColor(int VBColor=16581375);        
        [DispId(22)] void SetBorderColor(int VBColor=16581375);

        [DispId(23)] void SetSheetName(int SheetIndex, string SheetName);
        [DispId(24)] void SetWBAuthor(string Author);
        [DispId(25)] bool RowColSetIndexTo1 { get; set; }


        /// <summary>
        /// The colour getters take Line and Column like SetValue, not a SheetIndex, so they follow
        /// the current-sheet style.
        /// </summary>
        [DispId(26)] int GetBackColor( int Line, int Column );
        [DispId(27)] int GetForeColor( int Line, int Column );
        [DispId(28)] int GetBorderColor( int Line, int Column );

    }

    [Guid("A4E2472F-C029-4F55-95E6-B9B49A0792B0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface icOutlookMail
    {
        /// <summary>
        /// Attachments arrive in one string rather than an array. setHTMLBody defaults to false and
        /// keepSentItems to true when omitted. The bool result only reports success or failure;
        /// details come from GetErrorMsgs.
        /// </summary>
        [DispId(1)] bool SendOutlookMail(string From, string To, string CC, string BCC, string Subject, string Body, string AttachCRLF, bool setHTMLBody=false, bool keepSentItems=true);
        /// <summary>
        /// It takes no arguments, so the messages it returns must come from state the object kept
        /// after an earlier call such as SendOutlookMail.
        /// </summary>
        [DispId(2)] string GetErrorMsgs();
        [DispId(3)] string GetListaContas();
    }




}
