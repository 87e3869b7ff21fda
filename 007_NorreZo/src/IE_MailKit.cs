/*
 * Declares the COM dispatch contract of a mail sender. Init takes SQL connection details, a
 * settings key, a registry flag and key, and an SSL password. SetDefaults takes defaults for
 * sender, server, signing and grouping, and SendMail takes the message itself. Several read-only
 * properties expose state such as LastErrorMsg and the Default values.
 */
namespace NorreZo {
    using System;
    using System.Runtime.InteropServices;

    [Guid("90B10A82-4D84-4A7D-A681-B1C788D9E546")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IE_MailKit {

        [DispId(1)]
        bool Init(string iSqlSrv, string iSqlLogin, string iSqlPwd, string iSqlDB, string iSettingsKey, bool iSettingsInReg, string iRegSettingsKey, string iSSLPwd);

        [DispId(2)]
        void SetDefaults(string From, string SMTPServer, int SMTPPort, string SMTPLogin, string SMTPPassword, int SSLOp, string CC, string BCC, string Assunto, string Body, bool Receipt, string ReceiptTo, int OutlookApp, string OutlookAccount,
            int Sign, string CertFile, string CertPassword,
            int SignPKCS7, string SignAlg, bool Agrupa = false);

        /// <summary>
        /// Recipients, subject and text are passed on every call even after SetDefaults, and
        /// iIgnoreSign and iAllowInterface are two per-call switches.
        /// </summary>
        [DispId(3)]
        bool SendMail(string iTo, string iCC, string iBCC, string iSubject, string iText, bool iHtmlBody, string iAttachCRLF,bool iIgnoreSign, bool iAllowInterface);

        [DispId(4)]
        bool ShowConfigura();

        [DispId(5)]
        Boolean Activo { get; }

        [DispId(6)]
        String LastErrorMsg { get; }

        /// <summary>
        /// Takes the same settings key, registry flag and registry key that Init takes after the
        /// database name.
        /// </summary>
        [DispId(7)]
        Boolean HasSettingsForKey(string iSettingsKey, bool iSettingsInReg, string iRegSettingsKey);

        [DispId(8)]
        string LogString { get; }

        [DispId(9)]
        string LogOp { get; }

        /// <summary>
        /// Takes the same four SQL values as the first four parameters of Init.
        /// </summary>
        [DispId(10)]
        void ActualizaDB(string iSqlSrv, string iSqlLogin, string iSqlPwd, string iSqlDB);

        [DispId(11)]
        void KillMailKit();

        [DispId(12)]
        bool Agrupa { get; }
        [DispId(13)]
        string DefaultAssunto { get; }
        [DispId(14)]
        string DefaultCorpo { get; }
        [DispId(15)]
        string DefaultCC { get; }
        [DispId(16)]
        string DefaultBCC { get; }
        [DispId(17)]
        bool AssinaMailActivo();
    }
}
