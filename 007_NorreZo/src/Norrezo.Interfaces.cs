/*
 * Declares the COM contracts through which unmanaged clients reach this assembly's services:
 * supplier order import, certificate handling and declaration submission, file utilities, PDF
 * signing, mail, a cash device, string encryption, zip and unzip, a file viewer control, VAT
 * lookup, SQLite export and import, employee qualification records, card payment terminal
 * operations, messages and transport results. Each interface has a fixed Guid that identifies it
 * to COM, and all but iEvFileViewer_Events pin every member to an explicit DispId that late-bound
 * callers bind to. Only iCPDFSign is dual; every other interface here exposes its members solely
 * through IDispatch.
 */
using System.Runtime.InteropServices;
using System;

namespace Norrezo
{

    #region JALRIDOR_ANDROID_IMPORT_SERVICE
    /// <summary>
    /// IDispatch-only: callers resolve members by DispId through GetIDsOfNames and Invoke, so
    /// source order is irrelevant, but each number must stay unique and unchanged within the
    /// interface or existing late-bound callers will reach the wrong member or fail.
    /// </summary>
    [ComVisible(true)]
    [Guid("D7B491AB-8B10-43D8-AA93-C447B61F1BF9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iCAndroidImportServiceClient
    {
        /// <summary>
        /// Outcome is reported as a bool here, as with GetBaseDB and SendEncomenda; the interface
        /// offers LastError as its only string for detail, so a caller wanting a reason has to
        /// query it separately.
        /// </summary>
        [DispId(1)] bool Init(String url, int timeout_ms, string LocalSQL, string LocalDBName, string LocalLogin, string LocalPwd, string ContribCli, string SupplierID);
        [DispId(2)] bool GetBaseDB();
        [DispId(3)] String LastError();
        [DispId(4)] String ClienteEncomenda();
        [DispId(5)] String ContribFornecedor();
        [DispId(6)] String NomeFornecedor();
        [DispId(7)] bool SendEncomenda(String IDEnc);
        /// <summary>
        /// A string array crosses COM as a SAFEARRAY of BSTR. The address and timeout come in on
        /// this call itself rather than through the url and timeout_ms given to Init.
        /// </summary>
        [DispId(8)] String[] ListaEmpresasToDalnefen(string wsAddress, int Timeout);
        [DispId(9)] String SupplierID();
        [DispId(10)] String ClienteContrib();

    }

    #endregion JALRIDOR_ANDROID_IMPORT_SERVICE

    #region noAT

    /// <summary>
    /// DispIds are scoped per interface, which is why SetRequestTimeOut can be 6 here and 1 in
    /// iCAtDecContabilidade without conflict.
    /// </summary>
    [ComVisible(true)]
    [Guid("2D57D772-849A-4E04-B799-719C01024A96")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iCAt
    {
        [DispId(1)] bool CheckInternetConnection();
        /// <summary>
        /// The three ref strings are passed by reference, so the implementation can write the
        /// installed certificate's friendly name, serial number and subject back into the caller's
        /// variables alongside the bool result.
        /// </summary>
        [DispId(2)] bool InstallCertificate(string CertPath, string CertPwd, bool Exportable, CertStore storeType, ref String CertificateFriendlyName, ref string CertificateSN, ref String IssuedTo);
        /// <summary>
        /// storeType is by reference, letting the call hand a store value back to the caller rather
        /// than only read the one supplied.
        /// </summary>
        [DispId(3)] bool CheckCertificate(string CertSN, ref CertStore storeType);
        [DispId(4)] bool UninstallCertificate(string CertSN, ref CertStore storeType);
        [DispId(5)] bool ClockSync();
        [DispId(6)] void SetRequestTimeOut(int Timeout);
        [DispId(7)] String CheckCertificateExpirationDate(string CertSN, ref CertStore storeType);
        /// <summary>
        /// Takes the store by reference and returns a String rather than a bool, so a caller gets
        /// text back instead of a plain success flag.
        /// </summary>
        [DispId(8)] String Update_Certificado(ref CertStore store, string cert_prefix, string certpw, string appExeName, string dbname, string server, string uid, string pwd, bool usavarsSQL, string lcid);
        [DispId(9)] string GetCertificateFileSN(string certpath, string certpw);
        /// <summary>
        /// DateTime crosses COM as an automation DATE, so the caller receives a date value, not a
        /// string to parse.
        /// </summary>
        [DispId(10)] DateTime GetCertificateFileExpiration(string certpath, string certpw);
        [DispId(11)] DateTime GetCertificateFileStartDate(string certpath, string certpw);

    }



    /// <summary>
    /// Its SetRequestTimeOut is a separate member from the one on iCAt; a timeout set through one
    /// interface reference is not implied for the other unless both are implemented by the same
    /// object.
    /// </summary>
    [ComVisible(true)]
    [Guid("AE909F5E-584B-41B4-825D-854407D6D592")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iCAtDecContabilidade
    {
        [DispId(1)] void SetRequestTimeOut(int Timeout);
        /// <summary>
        /// Returns a cATDecContabRet object instead of a bool, so the caller reads the result
        /// through that object's own members; Testes and DecValidateOnly are plain flags passed in
        /// on each call.
        /// </summary>
        [DispId(2)] cATDecContabRet SendDeclaracao(string ProdCertSN, string ATCertSN, bool Testes, bool DecValidateOnly, string DecTipo, string DecVersao, string DecFileName,
                    bool DecAceitaAlerts, string SP_Nif, string SP_Pwd, string TOC_Nif, string TOC_Pwd);
    }



    #endregion noAT

    #region File_Utils
    [ComVisible(true)]
    [Guid("00FCCC2D-B9FC-46A5-AFF6-1465E95C9575")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iCFileUtils
    {
        [DispId(1)] void EraseDir(string TargetDir);
        [DispId(2)] bool isRemovable(string Drive);
        /// <summary>
        /// ParentHandle is a 32-bit int, so a window handle must fit in that width to be passed
        /// through this call.
        /// </summary>
        [DispId(3)] String ShowBrowseForFolder(int ParentHandle, browseForFolderInitDir InitDir, string SelectedPath, string DialogDescription, bool NewFolderButton);
        [DispId(4)] String GetFileVersion(string filePath);
        [DispId(5)] String GetFileProductName(string filePath);
        [DispId(6)] bool SaveFileInANSI(string filePath, bool CopiaOriginal);

    }


    /// <summary>
    /// Numbering starts at 3 here; dispatch uses only the declared numbers, so gaps and starting
    /// values carry no meaning to the caller.
    /// </summary>
    [ComVisible(true)]
    [Guid("E25E247A-6E23-4315-9C88-0F221CC73EF1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iCFileUtilsEvents
    {
        [DispId(3)] void onDirErase_Error(String FullPath, String Error);
        [DispId(4)] void onDirErase(string FullPath);
    }
    #endregion File_Utils

    #region PDF Signature WS

    /// <summary>
    /// InterfaceIsDual exposes members both through IDispatch and as a vtable, so for early-bound
    /// clients the declaration order also forms part of the contract, unlike the dispatch-only
    /// interfaces in this file.
    /// </summary>
    [ComVisible(true)]
    [Guid("75EB93D6-4CAD-4948-8353-55E28F101EE9")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface iCPDFSign
    {
        [DispId(1)] bool SignPDF(String PDFFileName, String CertificateFile, String CertificatePassword, String Localizacao, String MotivoAssinatura);
    }
    #endregion PDF Signature WS

    #region Send Mail 
    /// <summary>
    /// Its single member uses DispId 13, the one number iCSendMail skips between Cancel and
    /// SSLInitiationMode.
    /// </summary>
    [ComVisible(true)]
    [Guid("86B4490B-79A6-4286-A854-83CA219C8A89")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iCSendMailEvents
    {
        [DispId(13)] void onMailSend(string Operation, int TotalCount, int CurrentCount);
    }
    [Guid("21A4D9A9-BFCD-4E15-BE98-3E4F595A53E5")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iCSendMail
    {
        /// <summary>
        /// Each get/set property maps to a propget and a propput sharing one DispId, so renumbering
        /// a property breaks both reading and writing it.
        /// </summary>
        [DispId(1)] String Server { get; set; }
        [DispId(2)] String Login { get; set; }
        [DispId(3)] String Pwd { get; set; }
        [DispId(4)] String From { get; set; }
        [DispId(5)] Int32 PortNumber { get; set; }
        [DispId(6)] String ReceiptTo { get; set; }
        [DispId(7)] String Errors();
        /// <summary>
        /// Within this interface, AppendReceipient and SendMail are the only members that take
        /// recipient, subject and text arguments.
        /// </summary>
        [DispId(8)] void AppendReceipient(String To, String CC, String BCC, String Subject, String Text);
        [DispId(9)] void ClearReceipients();
        [DispId(10)] Boolean SendMail(bool SSL, string To, string CC, string BCC, string Subject, string Text, string AttachCRLF);
        /// <summary>
        /// Takes only the SSL flag and attachments, with no recipient, subject or text arguments,
        /// so anything it sends has to come from state already set on the object.
        /// </summary>
        [DispId(11)] Boolean SendMailVarious(bool SSL, string AttachCRLF);
        [DispId(12)] void Cancel();
        /// <summary>
        /// Declared after the methods with DispId 14; placement in source has no effect on a
        /// dispatch-only interface.
        /// </summary>
        [DispId(14)] int SSLInitiationMode { get; set; }
    }
    #endregion Send Mail

    #region CashDro 
    [Guid("E49ABDB2-6338-4908-9F88-E7B3D0C7C1C8")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iCashDro
    {
        /// <summary>
        /// Returns an int instead of a bool, so the caller gets a numeric result whose meaning lies
        /// in the implementation.
        /// </summary>
        [DispId(1)] int CashDro(string wsaddress, string user, string password, string posid, string posuser, int timercheckstatus, double amount, string pwdignora);
        [DispId(2)] int CashDro_Test(string wsaddress, string user, string password);
        /// <summary>
        /// Only a count and a position-indexed accessor are exposed, so a caller reads the error
        /// texts one by one with ErrosDesc, bounding the positions by what ErrosCount returns.
        /// </summary>
        [DispId(3)] int ErrosCount();
        [DispId(4)] string ErrosDesc(int pos);
    }
    #endregion CashDro

    #region Compatible Encryptions
    [Guid("CD8376FC-2662-4D11-AC1D-1C25AC6CD500")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iCompatibleEncryptions
    {
        /// <summary>
        /// Takes and returns plain strings, so any binary ciphertext has to be carried in string
        /// form across the COM boundary.
        /// </summary>
        [DispId(1)] string BlowfishEncrypt(string value, string keyString);
        [DispId(2)] string BlowfishDecrypt(string encvalue, string keyString);
        [DispId(3)] void GC_Collect();
    }
    #endregion Compatible Encryptions

    #region Semente
    #region ZIP
    [Guid("741A956F-B71A-4078-977E-701DDACE6364")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iJalridorUnzip
    {
        [DispId(1)] Int32 ActionDZ { get; set; }
        [DispId(2)] bool DecryptFlag { get; set; }
        [DispId(3)] String DecryptCode { get; set; }
        [DispId(4)] String Destination { get; set; }
        [DispId(5)] bool DiagnosticFlag { get; set; }
        /// <summary>
        /// Get-only, so COM callers can read the last error code but have no propput to reset it.
        /// </summary>
        [DispId(6)] Int32 ErrorCode { get; }
        [DispId(7)] String FileSpec { get; set; }
        [DispId(8)] bool OverwriteFlag { get; set; }
        [DispId(9)] String TempPath { get; set; }
        [DispId(10)] String ZipFile { get; set; }
        /// <summary>
        /// The code to describe is passed in explicitly, so a caller may pass the value read from
        /// ErrorCode or any other code.
        /// </summary>
        [DispId(11)] String getErrorDescription(Int32 ErrorCode);
    }

    [Guid("16D8EC0A-CB9A-4C75-A2E6-FF795175168C")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iJalridorUnZip_Events
    {
        /// <summary>
        /// Cancel is passed by reference, so the handler can write a value back for the caller
        /// raising the event to read once the handler returns.
        /// </summary>
        [DispId(1)] void UnzipMajorStatus(String ItemName, Int32 Percent, ref Int32 Cancel);
        [DispId(2)] void UnzipMinorStatus(String ItemName, Int32 Percent, ref Int32 Cancel);
    }

    [Guid("C32749BD-5C9B-4AEF-BC0C-792E538A96CA")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iJalridorZip
    {
        [DispId(1)] Int32 ActionDZ { get; set; }
        [DispId(2)] Int32 CompressionFactor { get; set; }
        [DispId(3)] bool DeleteOriginalFlag { get; set; }
        [DispId(4)] bool EncryptFlag { get; set; }
        [DispId(5)] String EncryptCode { get; set; }
        /// <summary>
        /// Same pattern as the unzip interface: read-only code here, with text available through
        /// getErrorDescription.
        /// </summary>
        [DispId(6)] Int32 ErrorCode { get; }
        [DispId(7)] String ItemList { get; set; }
        [DispId(8)] String TempPath { get; set; }
        [DispId(9)] String ZipFile { get; set; }
        [DispId(10)] String getErrorDescription(Int32 ErrorCode);
    }

    [Guid("30F028FB-8C84-4092-B2F7-4B904C93AB4D")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iJalridorZip_Events
    {
        [DispId(1)] void ZipMajorStatus(String ItemName, Int32 Percent, ref Int32 Cancel);
        [DispId(2)] void ZipMinorStatus(String ItemName, Int32 Percent, ref Int32 Cancel);
    }
    #endregion ZIP
    #endregion Semente

    #region Event viewer

    /// <summary>
    /// No DispIds are declared, so the interop layer assigns dispatch IDs itself from the member
    /// layout; inserting or reordering members can change the IDs that existing sinks were built
    /// against.
    /// </summary>
    [Guid("4398EE50-65A7-4D2A-A1EE-1D5C7E867CE9")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iEvFileViewer_Events
    {
        void FileSelected(String FileName);
        void PathSelected(String Path);
        void OnEnter();
        void OnEscape();
        void OneFileProcessed(int Index, String FileName);
        /// <summary>
        /// Checked is by reference, letting the handler change the checked state value that the
        /// raising code reads back.
        /// </summary>
        void AfterFileChecked(int Index, ref bool Checked);
        void ListClear();
        void vbGotFocus();
        void vbLostFocus();
    }

    [Guid("577414F7-8E26-4945-8DC5-55EA197E6363")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iFileViewer
    {
        /// <summary>
        /// DispId 0 is the COM default member, so a late-bound client that uses the object without
        /// naming a member reads or writes InitialDir.
        /// </summary>
        [DispId(0)] String InitialDir { get; set; }
        /// <summary>
        /// Returns an EvFileViewer object that a client reaches through this property rather than
        /// through the viewer interface itself.
        /// </summary>
        [DispId(1)] EvFileViewer EventSource { get; }
        [DispId(2)] int FileCount { get; }
        [DispId(3)] int CurrentFile { get; }
        /// <summary>
        /// Most per-item members take an Idx; FileCount and FileListCount are the exposed counts a
        /// caller can use to bound that index.
        /// </summary>
        [DispId(4)] string GetFileName(int Idx);
        [DispId(5)] void SelectFile(int Idx);
        [DispId(6)] int CurrentWidth { get; }
        [DispId(7)] int CurrentHeight { get; }
        [DispId(8)] EBarCodeProcessor BarCodeContents { get; }
        [DispId(9)] void ProcessBarCodesInDocument(bool tentaOutros);
        [DispId(10)] void DoRefresh();
        [DispId(11)] bool SelectNextFile();
        /// <summary>
        /// Color travels as three separate int components rather than one packed value;
        /// GetItemColor returns them the same way through ref arguments.
        /// </summary>
        [DispId(12)] void ChangeItemColor(int Idx, int R, int G, int B);
        [DispId(13)] void SetFileTag(int Idx, string Tag);
        [DispId(14)] string GetFileTag(int Idx);
        [DispId(15)] string CurrentPath { get; }
        [DispId(16)] String GetFileFullName(int Idx);
        [DispId(17)] void RemoveFileFromList(int Idx);
        [DispId(18)] void DoSetFocus();
        [DispId(19)] String GetFileState(int Idx);
        [DispId(20)] String GetFileQRCodes(int Idx);
        [DispId(21)] void SetFileListEnabled(bool iEnabled);
        [DispId(22)] String GetFileInfo(int Idx);
        [DispId(23)] void SetFileInfo(int Idx, string FileInfo);
        [DispId(24)] void SetFileQRCodes(int Idx, string QRCodes);
        [DispId(25)] bool OnContextExecuting { get; }
        [DispId(26)] void SetFileChecked(int Idx, bool check);
        [DispId(27)] bool IsFileChecked(int Idx);
        [DispId(28)] void SetFSWEvents(bool Liga);
        [DispId(29)] bool HasPendingWorkers();
        [DispId(30)] void CancelWorkers();
        [DispId(31)] Int32 FileNameWidth { get; set; }
        [DispId(32)] Int32 FileInfoWidth { get; set; }
        [DispId(33)] void AddItemToList(String fName);
        [DispId(34)] Int32 FileDateWidth { get; set; }
        [DispId(35)] void SetFileState(int Idx, String State);
        [DispId(36)] bool ShowNaoProc { get; set; }
        [DispId(37)] Int32 FileListCount { get; }
        /// <summary>
        /// Window handles are exposed as int, so a client receives them as 32-bit values.
        /// </summary>
        [DispId(38)] int Hwnd { get; }
        [DispId(39)] int LvwHwnd { get; }
        [DispId(40)] bool TabStop { get; set; }
        /// <summary>
        /// PosX and PosY are both input and output: the caller passes a point and reads the
        /// converted coordinates from the same variables.
        /// </summary>
        [DispId(41)] void LvwPointToScr(ref Int32 PosX, ref Int32 PosY);
        [DispId(42)] void GetItemColor(int Idx, ref Int32 R, ref Int32 G, ref Int32 B);
        [DispId(43)] void Terminate();
        [DispId(44)] String ActiveControlName();

        #endregion Event viewer
    };
    #region iGetVATInformation
    [Guid("1D2BFA19-8DE8-4BFB-8EB3-55F2D3271D1B")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iGetVATInformation
    {
        [DispId(1)] string Country { get; }
        [DispId(2)] string VatNumber { get; }
        [DispId(3)] string Address { get; }
        [DispId(4)] string VatName { get; }
        /// <summary>
        /// The four read-only properties have no setters, so callers can only read them; checkVat
        /// takes the country and number as arguments and returns a bool.
        /// </summary>
        [DispId(5)] bool checkVat(string iCountry, string iVatNumber);
    }
    #endregion iGetVATInformation

    #region Export/Import
    [Guid("90FFD71B-523A-4F4D-9189-C659758164D1")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iExportSQLite
    {
        /// <summary>
        /// DispId 11 is declared first; dispatch order follows the numbers, not source position, in
        /// this IDispatch-only interface.
        /// </summary>
        [DispId(11)]
        String ZipPassword { get; set; }

        [DispId(1)]
        bool ExportDatabaseToSQLite(string SQLServer, string SQLDb, string SQLLogin, string SQLPassword, string SQLiteFileName, string ListaTabelas);
        [DispId(2)]
        bool ImportSQLiteDatabase(string SQLServer, string SQLDb, string SQLLogin, string SQLPassword, string SQLiteFileName, bool Truncate, string ListaTabelas, string ListaPrefixoIgnorar);
        [DispId(3)]
        String DecompressFile(string ZipFile);
        [DispId(4)]
        string GetStringFieldValue(string SQLiteDb, string Tabela, string Campo, string Where);
        [DispId(5)]
        bool DropTable(string SQLiteDb, string Tabela);
        [DispId(6)]
        bool UpdateTable(string SQLiteDb, string Tabela, string Values, string Where);
        [DispId(7)]
        string CompressFile(string SQLiteDb);
        /// <summary>
        /// Writes a field from the SQLite file out to OutFileName and reports the result only as a
        /// bool.
        /// </summary>
        [DispId(8)]
        bool ExtractFileFromDb(string SQLiteDb, string Tabela, string Campo, string OutFileName, string Where);
        [DispId(9)]
        bool CopyFileToNetworkLocation(string Origem, string Destino, string Domain, string Login, string Password);
        [DispId(10)]
        string DecryptString(string Buffer, string P);
        [DispId(12)]
        bool CreateTable(string SQLiteDb, string TableName, string ColumnDef);
        [DispId(13)]
        bool AddColumn(string SQLiteDb, string TableName, string ColumnName, string TypeDef);
        [DispId(14)]
        bool ExecStatement(string SQLiteDb, string Statement);
        /// <summary>
        /// Both get and set are exposed, so a client can also clear or overwrite the message
        /// itself.
        /// </summary>
        [DispId(15)]
        String LastErrorMsg { get; set; }
    }
    [ComVisible(true)]
    [Guid("6A64E4E2-7A11-4160-AF39-FB4538EF7AD7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iExportSQLiteEvents
    {
        /// <summary>
        /// Carries both overall and per-table counts, letting a listener show two levels of
        /// progress from one callback.
        /// </summary>
        [DispId(8)]
        void onProgressChange(int TotalCount, int TableCount, int ActTotal, int ActTable, string Operation);
    }
    #endregion Export/Import
    #region SegSoc Qualif. Trab. 4.0 WS

    [ComVisible(true)]
    [Guid("E14848A7-0898-475E-A3DC-73F958328866")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iSegSoc4Empregado
    {
        /// <summary>
        /// Dates throughout are typed as strings rather than DateTime, so their format is whatever
        /// the caller and implementation agree on; amounts and hours are doubles.
        /// </summary>
        [DispId(1)] string DataRegistoEE { get; set; }
        [DispId(2)] string DataIniContrato { get; set; }
        [DispId(3)] string DataFimContrato { get; set; }
        [DispId(4)] string DataNasce { get; set; }
        [DispId(5)] string NissEmpregado { get; set; }
        [DispId(6)] string NissEE { get; set; }
        [DispId(7)] string NomeEmpregado { get; set; }
        [DispId(8)] string TipoQLF { get; set; }
        /// <summary>
        /// Establishments and rate periods are reached by count plus positional getter, since a
        /// plain collection is not exposed through this dispatch interface.
        /// </summary>
        [DispId(9)] int getCountEstabelecimentos();
        [DispId(10)] SegSoc4Estabelecimento getEstabelecimento(int pos);
        [DispId(11)] int getCountPeriodosTaxa();
        [DispId(12)] SegSoc4PeriodoTaxa getPeriodoTaxa(int pos);
        [DispId(13)] string ModalidadeContrato { get; set; }
        [DispId(14)] string IniInformacaoContrato { get; set; }
        [DispId(15)] string FimInformacaoContrato { get; set; }
        [DispId(16)] string Profissao { get; set; }
        [DispId(17)] double ValRemBase { get; set; }
        [DispId(18)] double ValDiuturnidades { get; set; }
        [DispId(19)] double PerTrabalho { get; set; }
        [DispId(20)] double HorasTrabalho { get; set; }
        [DispId(21)] double DiasTrabalho { get; set; }
        [DispId(22)] string MotivoContrato { get; set; }
        [DispId(23)] string NissTrabSubst { get; set; }
        [DispId(24)] string NomeTrabSubst { get; set; }
    }

    [ComVisible(true)]
    [Guid("56BBBDD9-44DA-4708-A42D-A4C14905D030")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iSegSoc4Estabelecimento
    {
        [DispId(1)] string Codigo { get; set; }
        [DispId(2)] string DataIni { get; set; }
        [DispId(3)] string DataFim { get; set; }
        [DispId(4)] string DistritoDesc { get; set; }
        [DispId(5)] string PaisDesc { get; set; }
        [DispId(6)] string EstabMorada { get; set; }
    }

    /// <summary>
    /// Every member is a get/set property, so the object serves as a result record whose ok flag
    /// and error fields a client can read or set.
    /// </summary>
    [ComVisible(true)]
    [Guid("54690F48-7746-41DA-9D9F-9A8E6BFB1228")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iSegSoc4PedidoQualifTrabReturn
    {
        [DispId(1)] bool ok { get; set; }
        [DispId(2)] string ChavePedido { get; set; }
        [DispId(3)] string ErrorCode { get; set; }
        [DispId(4)] string ErrorDesc { get; set; }
        [DispId(5)] string ErrorDetail { get; set; }
    }
    #endregion SegSoc Qualif. Trab. 4.0 WS

    #region Multibanco POS
    /// <summary>
    /// Server, database, login and password appear both in Init and in ActDB, so the database
    /// details can be supplied again after Init.
    /// </summary>
    [ComVisible(true)]
    [Guid("4330EA4E-D707-4E04-8C54-3F592625CD0A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iMultibanco
    {
        [DispId(1)]
        void Init(string chave, string server, string database, string login, string password);

        [DispId(2)]
        bool Configura();

        /// <summary>
        /// Returns an int and writes an id and a tip amount back through the ref arguments, so one
        /// call yields three results.
        /// </summary>
        [DispId(3)]
        int Pagamento(double valor, ref string id, ref double gorjeta);

        /// <summary>
        /// Returns nothing directly; the only output is the id written back through the ref
        /// argument.
        /// </summary>
        [DispId(4)]
        void Devolucao(double valor, string tipo_ori, string numero_ori, string ano_ori, ref string id);

        [DispId(5)]
        void Historico(ref int trans_tipo, ref string id);

        [DispId(6)]
        int Abertura(ref string id);

        [DispId(7)]
        int Encerramento(ref string id);

        [DispId(8)]
        void ActDB(string server, string database, string login, string password);

        [DispId(9)]
        string ImprimeTalao();
    }
    #endregion Multibanco POS
    #region Lembrete Mensagens

    /// <summary>
    /// Both methods are void, so a COM caller gets no return value from either.
    /// </summary>
    [ComVisible(true)]
    [Guid("47D74689-82BF-4C17-BA09-B140287B23CA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iJALRIDORMensagens
    {
        #region Mensagens
        [DispId(1)]
        void CheckMensagens(String appid, String licID, String key);

        [DispId(2)]
        void PreviewMensagem(String msgid);

        #endregion Mensagens

    }
    #endregion Lembrete Mensagens
    #region DadosTransportes
    /// <summary>
    /// All six members are read/write properties, so the object acts purely as a carrier of a
    /// numeric code, a message, document identifiers and the envelopes sent and received.
    /// </summary>
    [ComVisible(true)]
    [Guid("273394FD-B107-4D67-B04E-0B8515439968")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iDadosTransp_Ret
    {
        [DispId(1)] Int32 ReturnCode { get; set; }
        [DispId(2)] String ReturnMessage { get; set; }
        [DispId(3)] String DocumentNumber { get; set; }
        [DispId(4)] String AtDocCodeID { get; set; }
        [DispId(5)] String EnvelopeSent { get; set; }
        [DispId(6)] String EnvelopeReceived { get; set; }
    }
    #endregion DadosTransportes
}
