/*
 * Declares the COM-visible, dispatch-only interfaces through which late-bound clients reach the
 * NorreZo components. The largest groups its calls around CAtReturn_Sr results, with one call
 * returning cDadosTransp_Ret, and ICAtReturn_Sr describes that result as a code, a description,
 * the two exchanged envelope strings and two count-and-index lists. Other interfaces cover image
 * conversion, an image library initialised from server, database and credential strings, and a map
 * window with settable view properties; three of them have a companion _Events interface. Because
 * each is InterfaceIsIDispatch, clients resolve members by DispId at run time, so every Guid and
 * DispId here is part of the contract and must stay fixed once clients exist.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using System.Windows.Forms;

using System.Security.Cryptography;


using System.ServiceModel;



namespace NorreZo
{
    /// <summary>
    /// The Guid identifies this interface to COM; changing it, or any DispId below, leaves clients
    /// built against the old values unable to bind. Parameters use only Boolean, int, Double and
    /// string, which all travel as VARIANTs through IDispatch.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("F4F60630-E132-4C39-AD70-AB451D0F5B2E")]
    [ComVisible(true)]
    public interface ICAT_Sr
    {
        /// <summary>
        /// Returns nothing, so a caller gets neither a result nor a position back for the row it
        /// passes.
        /// </summary>
        [DispId(1)]
        void addResumoIva(Double Incidencia, Double ValorIva, string TaxType, string TaxCountryRegion, Double TaxPercentage, string TaxExemptionReason, string OrderReferences);

        /// <summary>
        /// The caller reads the outcome from the returned CAtReturn_Sr, through its Code and
        /// Description members.
        /// </summary>
        [DispId(2)]
        CAtReturn_Sr RegisterInvoice(Boolean Testes, string ClientCertSN, string ATCertSN, string UtilizadorApp, 
            string PasswordServico, string InvoiceStatus, string TipoDocSaft, string TipoMov, 
            string NumDoc, string DataDoc, string NifEmitente, string NifConsumidor, Double TotalDoc, 
            string PaisConsumidor, string CAE);


        /// <summary>
        /// Takes no arguments and returns nothing, so its only effect can be on state held by the
        /// implementing object.
        /// </summary>
        [DispId(3)]
        void Reset();

        /// <summary>
        /// Timeout is a plain int; this declaration does not fix its unit.
        /// </summary>
        [DispId(4)]
        void SetRequestTimeOut(int Timeout);

        /// <summary>
        /// Differs from RegisterInvoice at DispId 2 only by taking NumDocAT in place of TipoMov and
        /// NumDoc, so it has 14 parameters against 15; both remain under separate DispIds.
        /// </summary>
        [DispId(5)]
        CAtReturn_Sr RegisterInvoice_new(Boolean Testes, string ClientCertSN, string ATCertSN, string UtilizadorApp, 
            string PasswordServico, string InvoiceStatus, string TipoDocSaft, string NumDocAT, string DataDoc, 
            string NifEmitente, string NifConsumidor, Double TotalDoc, string PaisConsumidor, string CAE);

        /// <summary>
        /// NumIni and NumCertSoftware are ints while DataPrevistaInicio is a string, so the date
        /// format is left to the implementation.
        /// </summary>
        [DispId(6)]
        CAtReturn_Sr RegistarSerie(Boolean Testes, string ClientCertSN, string ATCertSN, string NIFEmpresa, 
            string Subutilizador, string Password, string Serie, string TipoMovClassifica, 
            int NumIni, string DataPrevistaInicio, int NumCertSoftware, string MeioProcessamento, 
            Boolean DocFormacao, Boolean DocRecuperacao);

        [DispId(7)]
        CAtReturn_Sr AnularSerie(Boolean Testes, string ClientCertSN, string ATCertSN, string NIFEmpresa, 
            string Subutilizador, string Password, string Serie, string TipoMovClassifica, 
            string CodValidacaoSerie, string Motivo, Boolean DeclaracaoNaoEmissao);

        [DispId(8)]
        CAtReturn_Sr ConsultarSeries(Boolean Testes, string ClientCertSN, string ATCertSN, string NIFEmpresa, 
            string Subutilizador, string Password, string Serie, string TipoSerie, string ClasseDoc, 
            string TipoMovClassifica, string CodValidacaoSerie, string DataIni, string DataFim, string EstadoSerie);

        /// <summary>
        /// Shares its first nine parameters, in order, with AnularSerie and differs only in the
        /// trailing two.
        /// </summary>
        [DispId(9)]
        CAtReturn_Sr FinalizarSerie(Boolean Testes, string ClientCertSN, string ATCertSN, string NIFEmpresa, 
            string Subutilizador, string Password, string Serie, string TipoMovClassifica, 
            string CodValidacaoSerie, string UltDocEmitido, string Justificacao);

        /// <summary>
        /// AutoFact, IVACaixa and DocSemPapel are ints rather than Booleans, so callers pass
        /// numbers for them; the call takes 28 arguments in all.
        /// </summary>
        [DispId(10)]
        CAtReturn_Sr RegisterDoc_2022(Boolean Testes, string ClientCertSN, string ATCertSN, 
            string NumCertSoftAT, string NifEmitente, string UserEmitente, string PwdEmitente, 
            string AppLastSaftVersao, 
            string SAFT_Estabelecimento, string NumDocAT, string ATCUD, string DataDoc, string TipoDocAT, 
            int AutoFact, string NifTerceiro, string PaisTerceiro, string EstadoDoc, string DataEstadoDoc, string HashNotaCert, 
            int IVACaixa, int DocSemPapel, string CAE, string DataSysDoc, 
            Double TaxPayable_ValIVA_IS, 
            Double NetTotal_ValorLiq, 
            Double TotalDoc_GrossTotal, string WithholdingTax_TipoRetencao, Double WithholdingTax_Amount);

        /// <summary>
        /// Takes the first twenty parameters of RegisterDoc_2022 in the same order and stops after
        /// IVACaixa, so none of the totals or withholding values are passed.
        /// </summary>
        [DispId(11)]
        CAtReturn_Sr ChangeDoc_2022(Boolean Testes, string ClientCertSN, string ATCertSN, 
            string NumCertSoftAT, string NifEmitente, string UserEmitente, string PwdEmitente, 
            string AppLastSaftVersao,
            string SAFT_Estabelecimento, string NumDocAT, string ATCUD, string DataDoc, string TipoDocAT, 
            int AutoFact, string NifTerceiro, string PaisTerceiro, string EstadoDoc, string DataEstadoDoc, string HashNotaCert, 
            int IVACaixa);

        /// <summary>
        /// With the three members after it, this forms an int-addressed collection of DocsResumoIva
        /// entries; entries are supplied field by field here but read back whole through
        /// ResIVA_2022_GetResIva.
        /// </summary>
        [DispId(12)]
        int ResIVA_2022_Add(string iIvaTabela, Double iIncidencia, Double iValorIva, 
            string iTaxType, string iTaxCountryRegion, string iTaxCode, Double iTaxPercentage, string iTaxExemptionReason, string iDebitCreditIndicator, string iTaxPointDate,
            Double iRecibo_DescontoPP);

        [DispId(13)]
        DocsResumoIva ResIVA_2022_GetResIva(int posResIva);

        /// <summary>
        /// Returns nothing, so a caller can compare ResIVA_2022_GetCount before and after to see
        /// whether an entry went away.
        /// </summary>
        [DispId(14)]
        void ResIVA_2022_Remove(int posRecIva);

        [DispId(15)]
        int ResIVA_2022_GetCount();

        /// <summary>
        /// Inserts AutoFT_NIF, AutoFT_Pais, AutoFT_Nome and AutoFT_TipoAcordo after
        /// TipoMovClassifica compared with RegistarSerie, and drops MeioProcessamento, DocFormacao
        /// and DocRecuperacao.
        /// </summary>
        [DispId(16)]
        CAtReturn_Sr RegistarSerieAutoFT(Boolean Testes, string ClientCertSN, string ATCertSN, string NIFEmpresa, 
            string Subutilizador, string Password, string Serie, string TipoMovClassifica, string AutoFT_NIF, string AutoFT_Pais,
            string AutoFT_Nome, string AutoFT_TipoAcordo, int NumIni, string DataPrevistaInicio, int NumCertSoftware);

        /// <summary>
        /// Lacks TipoSerie and ClasseDoc from ConsultarSeries and appends AutoFT_NIF and
        /// AutoFT_TipoAcordo.
        /// </summary>
        [DispId(17)]
        CAtReturn_Sr ConsultarSeriesAutoFT(Boolean Testes, string ClientCertSN, string ATCertSN, string NIFEmpresa, 
            string Subutilizador, string Password, string Serie, 
            string TipoMovClassifica, 
            string CodValidacaoSerie, string DataIni, string DataFim, string EstadoSerie,
            string AutoFT_NIF, string AutoFT_TipoAcordo);

        /// <summary>
        /// Same parameters as AnularSerie with AutoFT_NIF and AutoFT_TipoAcordo appended.
        /// </summary>
        [DispId(18)]
        CAtReturn_Sr AnularSerieAutoFT(Boolean Testes, string ClientCertSN, string ATCertSN, string NIFEmpresa, 
            string Subutilizador, string Password, string Serie, 
            string TipoMovClassifica, 
            string CodValidacaoSerie, string Motivo, Boolean DeclaracaoNaoEmissao,
            string AutoFT_NIF, string AutoFT_TipoAcordo);

        /// <summary>
        /// Same parameters as FinalizarSerie with AutoFT_NIF and AutoFT_TipoAcordo appended.
        /// </summary>
        [DispId(19)]
        CAtReturn_Sr FinalizarSerieAutoFT(Boolean Testes, string ClientCertSN, string ATCertSN, string NIFEmpresa, 
            string Subutilizador, string Password, string Serie,
            string TipoMovClassifica, 
            string CodValidacaoSerie, string UltDocEmitido, string Justificacao,
            string AutoFT_NIF, string AutoFT_TipoAcordo);

        [DispId(20)]
        CAtReturn_Sr ConsultarAcordosAutoFT(Boolean Testes, string ClientCertSN, string ATCertSN, string NIFEmpresa, 
            string Subutilizador, string Password, 
            string DataIni, string DataFim,
            string AutoFT_NIF, string AutoFT_TipoAcordo);

        /// <summary>
        /// Its first eight positions match RegisterDoc_2022, but SAFT_Estabelecimento does not
        /// follow, so from NumDocAT onward each argument sits one position earlier than in that
        /// call.
        /// </summary>
        [DispId(21)]
        CAtReturn_Sr AnulaComDoc_2022(Boolean Testes, string ClientCertSN, string ATCertSN, string NumCertSoftAT_NaoUsado,
            string NifEmitente, string UserEmitente, string PwdEmitente, string AppLastSaftVersao_NaoUsado,
            string NumDocAT, string ATCUD, string DataDoc, string TipoDocAT,
            int AutoFact, string NifTerceiro, string PaisTerceiro, string Todos_DataIni, string Todos_DataFim,
            int IVACaixa_NaoUsado, string MotivoAnulacao );

        /// <summary>
        /// RegistaDocTransp2023 has no line parameters, so lines passed here can reach it only
        /// through state kept in the implementing object.
        /// </summary>
        [DispId(22)]
        void DocTransp_AppendLine(string DescProduto, Double Quantidade, string Unidade, Double Preco, string Referencias);

        /// <summary>
        /// The only call here returning cDadosTransp_Ret instead of CAtReturn_Sr, so its result is
        /// read through a different shape.
        /// </summary>
        [DispId(23)]
        cDadosTransp_Ret RegistaDocTransp2023(Boolean Testes, string ClientCertSN, string ATCertSN, 
            string UtilizadorApp, string PasswordServico, 
            string EmiContrib, string EmiNome, string EmiMorada, string EmiLocalidade, string EmiCodPostal, string EmiPais,
            string NumDocAT, string DocData, string ATDocCodeID, string DocStatus, string TipoMovClassifica, 
            string CliFor, string TercTaxID, string TercNome, string TercMorada, string TercLocalidade, string TercCodPostal, string TercPais,
            string CargaMorada, string CargaLocalidade, string CargaCodPostal, string CargaPais,
            string DescargaMorada, string DescargaLocalidade, string DescargaCodPostal, string DescargaPais,
            string IniTransporte, string FimTransporte, string Matricula, string ATCUD);

        /// <summary>
        /// Adds AutoFT_Estado and AutoFT_Pais to the DispId 20 call and places AutoFT_TipoAcordo
        /// before AutoFT_NIF, the reverse of that call, so callers switching must reorder those
        /// arguments.
        /// </summary>
        [DispId(24)]
        CAtReturn_Sr ConsultarAcordosAutoFT_2024(Boolean Testes, string ClientCertSN, string ATCertSN, string NIFEmpresa, 
            string Subutilizador, string Password,
            string AutoFT_Estado,
            string DataIni, string DataFim,
            string AutoFT_TipoAcordo, string AutoFT_NIF, string AutoFT_Pais);


    }

    /// <summary>
    /// Code, Description and the two envelope strings have setters and can be written from either
    /// side; the two counts are read-only and pair with the indexed getters at DispIds 4 and 8.
    /// </summary>
    [Guid("5718AAF2-C0AE-40AC-ACF8-BA5F25BBE112")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface ICAtReturn_Sr
    {
        [DispId(1)]
        int Code { get; set; }

        [DispId(2)]
        string Description { get; set; }

        /// <summary>
        /// Pairs with InfoSerieGetInfo; late-bound callers must spell the count with Series and the
        /// getter with Serie.
        /// </summary>
        [DispId(3)]
        int InfoSeriesGetCount { get; }

        [DispId(4)]
        CATReturn_InfoSeries InfoSerieGetInfo(int index);


        [DispId(5)]
        string EnvelopeSent { get; set; }

        [DispId(6)]
        string EnvelopeReceived { get; set; }

        [DispId(7)]
        int InfoAcordosGetCount { get; }

        [DispId(8)]
        CATReturn_InfoAcordos InfoAcordosGetInfo(int index);

    }

    /// <summary>
    /// Image2ByteA returns Byte[], which crosses IDispatch as a SAFEARRAY of bytes, while
    /// ByteA2Image takes object, so its first parameter accepts any VARIANT the client passes.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("EDF976A5-8B01-4DE4-878D-F1EE1D816C1C")]
    [ComVisible(true)]
    public interface ICImageConv
    {
        [DispId(1)]
        Byte[] Image2ByteA(string file, Int32 comprimento, Int32 altura);

        [DispId(2)]
        Boolean ByteA2Image(object img_bytearray, string file);


        [DispId(3)]
        Boolean Callback();
    }

    /// <summary>
    /// Its single member uses DispId 4; DispIds are scoped per interface, so this does not clash
    /// with ICImageConv's members.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("32CCD80A-9168-4E12-AB1E-8A173D762966")]
    [ComVisible(true)]
    public interface ICImageConv_Events
    {
        [DispId(4)]
        void Erro(String descricao);

    }

    /// <summary>
    /// DispIds start at 2 with no member at 1; gaps are allowed and clients bind to the numbers as
    /// shown.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("E8E367CE-4604-4B33-AEA7-EFED8F136A39")]
    [ComVisible(true)]
    public interface ICImgBib
    {
        [DispId(2)]
        int Init(string sqlServer, string dbName, string uid, string pwd);

        [DispId(3)]
        int ShowSelect_NumReg();

        [DispId(4)]
        Int32 InsertImagem(string filename, string grupo);


        [DispId(5)]
        String  ShowSelect_Filename();
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("A79CE547-054D-4948-9225-F9368567F84B")]
    [ComVisible(true)]
    public interface ICImgBib_Events
    {
        [DispId(1)]
        void Erro(Int32 id, String descricao);

    }


    /// <summary>
    /// DispIds start at 5. Dispose is an ordinary dispatch member because this interface does not
    /// derive from IDisposable, so late-bound clients call it by DispId 11.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("DC647DC7-DEC4-4CEB-A670-28522FFDB8BC")]
    [ComVisible(true)]
    public interface ICMaps
    {
        [DispId(5)]
        void Init();

        [DispId(6)]
        void Show(int hWnd, bool Maximized);

        [DispId(7)]
        void AddMarca(double Lat, double Lng, string ToolTip, string Tag, string cor_R_G_X);

        /// <summary>
        /// Zoom, Lat_Ini and Lng_Ini are read-write doubles that a client can assign at any time.
        /// </summary>
        [DispId(8)]
        double Zoom { get; set; }

        [DispId(9)]
        double Lat_Ini { get; set; }

        [DispId(10)]
        double Lng_Ini { get; set; }

        [DispId(11)]
        void Dispose();

        [DispId(12)]
        string TituloForm { get; set; }

        /// <summary>
        /// Identifies the marker with three of AddMarca's five arguments, leaving out ToolTip and
        /// cor_R_G_X.
        /// </summary>
        [DispId(13)]
        void RemoveMarca(double Lat, double Lng, string Tag);

        [DispId(14)]
        string TipoMapa_map1_map2_map3_hib_sat { get; set; }

        [DispId(15)]
        bool FormVisible { get; }

        [DispId(16)]
        bool ExisteInternet { get; }


    }

    /// <summary>
    /// Coordinates arrive as Double pairs; the marker members also carry the tooltip and tag
    /// strings, the same kinds of values AddMarca accepts.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("62BBEF07-6B53-4494-B948-AACDA42929C2")]
    public interface ICMaps_Events
    {
        /// <summary>
        /// Only this member reports a button, as an Int32.
        /// </summary>
        [DispId(1)]
        void OnDoubleClick(Int32 button, Double lat, Double lng);

        [DispId(2)]
        void OnMouseMove(Double lat, Double lng);

        [DispId(3)]
        void OnMarkerEnter(Double lat, Double lng, String tooltip, String tag);

        [DispId(4)]
        void OnMarkerClick(Double lat, Double lng, String tooltip, String tag);

    }

}
