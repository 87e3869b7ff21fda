/*
 * Sends the messages queued in Messages over one transport, chosen by the type given to Init.
 * comO365 and comHotmail POST base64 MIME text with an OAuth bearer token. comGoogle uses a Gmail
 * sender, comOutlookApp drives a desktop Outlook helper, and every other type uses a MailKit
 * SmtpClient. Each SendMail overload clears the queue, adds one message and calls SendMailVarious.
 * SendMailVarious resets the error buffer, may load an S/MIME signing certificate, and then
 * dispatches. An SMTP connection stays open after sending, and a timer closes it after roughly ten
 * idle seconds. Changing connection settings disposes the client through ResetClient, so the next
 * send reconnects with them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web.Services;
using System.ServiceModel;
using MailKit;
using MailKit.Security;
using MimeKit;
using MimeKit.Cryptography;
using System.Diagnostics;
using System.Xml.Serialization;

using System.Windows.Forms;
using System.Threading;

using System.Net;
using System.Net.Security;
using System.IO;
using Newtonsoft.Json;

namespace Norrezo
    {
    /// <summary>
    /// One instance keeps a mailbox's settings, its SMTP client, its OAuth token state and its
    /// signing context between sends. Init must run before SendMail, because SendMail reads
    /// mBaseMailKit.
    /// </summary>
    public class E_MailKitCom
        {
        /// <summary>
        /// Default algorithm code 2, which GetListaSignAlg pairs with Sha1.
        /// </summary>
        private int mSignAlg = 2;
        /// <summary>
        /// Loaded once from mBaseMailKit.mCertTempFile, the first time a signing context is built.
        /// It is then kept for the life of the instance and exposed through DotNetCert.
        /// </summary>
        private System.Security.Cryptography.X509Certificates.X509Certificate2 mDotNetCert = null;
        /// <summary>
        /// Created by SendMailVarious only when the certificate temp file exists. The certificate
        /// is re-imported into it on every send.
        /// </summary>
        private E_MailKitSecureMimeContext mSignContext = null;
        private bool mSignUsingApplicationPkcs7Mime = false;
        private E_MailKitOauth mOAuth = null;
        /// <summary>
        /// Queue consumed by SendMailVarious. The HTTP, Google and SMTP paths clear it after a
        /// finished loop, but early returns leave it filled.
        /// </summary>
        List<E_MailKitMessage> mMessages = new List<E_MailKitMessage>();
        internal List<E_MailKitMessage> Messages { get { return mMessages; } }
        /// <summary>
        /// SendMailVarious replaces this at the start of each call, so Errors() reports only the
        /// most recent send attempt.
        /// </summary>
        StringBuilder mErrors = new StringBuilder();
        #region Propriedades Mesma Interface para MailKit e Outlook

        /// <summary>
        /// Set by Init and read by SendMailVarious to pick the transport.
        /// </summary>
        private E_MailKit_ComType mComType;

        public E_MailKit_ComType ComType { get { return mComType; } }

        private E_MailKit mBaseMailKit;

        /// <summary>
        /// Kept between calls so several sends can share one connection. ResetClient creates it
        /// lazily and replaces it when settings change.
        /// </summary>
        MailKit.Net.Smtp.SmtpClient mSmtpClient = null;
        /// <summary>
        /// Idle-disconnect timer. It is created after a successful SMTP batch and disposed by its
        /// own callback or by the finalizer.
        /// </summary>
        System.Threading.Timer mSmtpDisconnect = null;
        /// <summary>
        /// Updated after each message the SMTP path sends; the timer callback measures idle time
        /// from it.
        /// </summary>
        DateTime mSmtpLastSent = DateTime.MinValue;
        /// <summary>
        /// Stops overlapping timer ticks from running the callback together. The finalizer sets it
        /// so that a late tick does nothing.
        /// </summary>
        bool mCallbackExecuting = false;
        /// <summary>
        /// True for the whole SMTP path, so that a timer tick never disconnects in the middle of a
        /// batch.
        /// </summary>
        bool mIsSendingSMTP = false;
        string mSMTPServer = "";
        /// <summary>
        /// Setting a different server disposes the current client, so an open connection to the old
        /// host is not reused. The same compare-then-reset pattern applies to the login, password,
        /// port, CRAM-MD5, SSL and From setters below.
        /// </summary>
        public string SMTPServer { get { return mSMTPServer; } set { if (!SMTPServer.Equals(value)) { ResetClient(); } mSMTPServer = value; } }
        string mSMTPLogin = "";
        public string SMTPLogin { get { return mSMTPLogin; } set { if (!mSMTPLogin.Equals(value)) { ResetClient(); } mSMTPLogin = value; } }
        string mSMTPPassword = "";
        public string SMTPPassword { get { return mSMTPPassword; } set { if (!mSMTPPassword.Equals(value)) { ResetClient(); } mSMTPPassword = value; } }
        /// <summary>
        /// Used to build the OAuth object and to refresh the token. It is overwritten when the
        /// provider hands back a non-empty refresh token.
        /// </summary>
        string mRefreshToken = "";
        int mSMTPPort = 0;
        public int SMTPPort { get { return mSMTPPort; } set { if (mSMTPPort != value) { ResetClient(); } mSMTPPort = value; } }

        /// <summary>
        /// When this is 1, CRAM-MD5 is removed from the server's offered mechanisms before
        /// authenticating, so MailKit picks another mechanism.
        /// </summary>
        int mSMTP_IgnoreCRAM_MD5 = 0;
        public int SMTP_IgnoreCRAM_MD5 { get { return mSMTP_IgnoreCRAM_MD5; } set { if (mSMTP_IgnoreCRAM_MD5 != value) { ResetClient(); } mSMTP_IgnoreCRAM_MD5 = value; } }

        /// <summary>
        /// Its numeric value is cast straight to MailKit's SecureSocketOptions at connect, so its
        /// members must keep the same integer values as that enum.
        /// </summary>
        E_MailKit_SSLOptions msslOptions;
        public E_MailKit_SSLOptions SSLOptions { get { return msslOptions; } set { if (!msslOptions.Equals(value)) { ResetClient(); } msslOptions = value; } }

        /// <summary>
        /// Unlike the SMTP settings, changing this does not reset the client; only the OAuth paths
        /// read it.
        /// </summary>
        public string RefreshToken { get { return mRefreshToken; } set { mRefreshToken = value; } }

        string mFromAddress = "";
        /// <summary>
        /// SendMailVarious refuses to send while this is blank or whitespace.
        /// </summary>
        public string FromAddress { get { return mFromAddress; } set { if (!mFromAddress.Equals(value)) { ResetClient(); } mFromAddress = value; } }

        /// <summary>
        /// Raised with status text, total steps and the current step. If a handler sets the ref
        /// flag, the send returns at once with the result it has so far, which is true unless an
        /// earlier message failed.
        /// </summary>
        public event onE_MailKitSend_EvHandler onMailSend;

        int mOutlook_SaveInSent = 0;
        /// <summary>
        /// SendMailVarious compares this with 1 and passes the result as a flag to SendOutlookMail.
        /// </summary>
        public int Outlook_SaveInSent { get { return mOutlook_SaveInSent; } set { mOutlook_SaveInSent = value; } }

        /// <summary>
        /// Returns the messages gathered during the last SendMailVarious call. The string is empty
        /// after a clean send.
        /// </summary>
        public string Errors()
            {
            return mErrors.ToString();
            }
        public int SignAlg
            {
            get { return mSignAlg; }
            set { mSignAlg = value; }
            }

        public bool SignUsingApplicationPkcs7Mime { get { return mSignUsingApplicationPkcs7Mime; } set { mSignUsingApplicationPkcs7Mime = value; } }

        /// <summary>
        /// Null until Init picks an OAuth transport or an OAuth send creates one.
        /// </summary>
        public E_MailKitOauth OAuth { get { return mOAuth; } }

        #endregion

        #region Propriedades compatibilidade inferior

        private bool m_SignUsingApplicationPkcs7Mime = false;
        private int m_Sign = 0;
        public int Sign { get { return m_Sign; } set { m_Sign = value; } }
        private string m_SignCertificatePath = "";
        public string SignCertificatePath { get { return m_SignCertificatePath; } set { m_SignCertificatePath = value; } }
        private string m_SignCertificatePassword = "";
        public string SignCertificatePassword { get { return m_SignCertificatePassword; } set { m_SignCertificatePassword = value; } }
        private string m_SignCertificateSerialNumber = "";
        public string SignCertificateSerialNumber { get { return m_SignCertificateSerialNumber; } set { m_SignCertificateSerialNumber = value; } }

        #endregion
        /// <summary>
        /// Built once, the first time comGoogle sends, from the token values current at that
        /// moment. Later refreshes of mOAuth do not reach it until ResetGoogle clears it.
        /// </summary>
        EGoogleSend.CGMail mGmailSender = null;
        bool mLog = false;
        /// <summary>
        /// ResetClient is needed here because the protocol logger can only be given to a new
        /// SmtpClient.
        /// </summary>
        public bool Log { get { return mLog; } set { if (value != mLog) { mLog = value; ResetClient(); } } }
        public E_MailKitCom()
            {

            }
        /// <summary>
        /// Sets mCallbackExecuting first, so a timer tick arriving now returns straight away. Every
        /// exception is swallowed, because an exception escaping a finalizer terminates the
        /// process.
        /// </summary>
        ~E_MailKitCom()
            {
            mCallbackExecuting = true;
            try
                {
                if (mSmtpDisconnect != null)
                    {
                    mSmtpDisconnect.Dispose();
                    mSmtpDisconnect = null;
                    }
                if (mSmtpClient != null)
                    {
                    if (mSmtpClient.IsConnected)
                        {
                        mSmtpClient.Disconnect(true);
                        }
                    mSmtpClient.Dispose();
                    }
                }
            catch { }
            }

        /// <summary>
        /// Returns "code:name;" pairs such as "8:Sha256;", ordered by name rather than by code.
        /// Callers can parse the code for SignAlg.
        /// </summary>
        public string GetListaSignAlg()
            {
            StringBuilder ret = new StringBuilder();
            ret.Append("4:DoubleSha;");
            ret.Append("7:Haval5160;");
            ret.Append("5:MD2;");
            ret.Append("301:MD4;");
            ret.Append("1:MD5;");
            ret.Append("3:RipeMD160;");
            ret.Append("2:Sha1;");
            ret.Append("11:Sha224;");
            ret.Append("8:Sha256;");
            ret.Append("9:Sha384;");
            ret.Append("10:Sha512;");
            ret.Append("6:Tiger192;");
            return ret.ToString();

            }
        /// <summary>
        /// Always returns true. Switching to a different type drops the existing OAuth object.
        /// Every type other than comOutlookApp and comSMTP then gets a fresh OAuth object with an
        /// empty address and refresh token, even when the type did not change.
        /// </summary>
        public bool Init(E_MailKit_ComType ComType, E_MailKit baseMk)
            {
            bool ret = false;
            mBaseMailKit = baseMk;
            if (ComType != mComType)
                {
                mOAuth = null;
                }
            mComType = ComType;
            if (mComType != E_MailKit_ComType.comOutlookApp && mComType != E_MailKit_ComType.comSMTP)
                {
                mOAuth = new E_MailKitOauth(ComType, "", "");
                }
            ret = true;
            
            return ret;
            }
        /// <summary>
        /// The message is signed when mBaseMailKit.mSign converts to true and DoNotSign is false.
        /// The sender is the current FromAddress, and the last flag is only passed on.
        /// </summary>
        public bool SendMail(string To, string CC, string BCC, string Subject, string Text, bool HtmlBody, string AttachCRLF, string ReceiptTo, bool DoNotSign, bool OutlookShowInterface_NoUse)
            {
            bool ret = false;
            bool MustSign = MainMod.IntToBool(mBaseMailKit.mSign);
            if (DoNotSign)
                {
                MustSign = false;
                }
            mMessages.Clear();
            E_MailKitMessage m = new E_MailKitMessage(this, FromAddress, To, CC, BCC, Subject, Text, HtmlBody, AttachCRLF, ReceiptTo, MustSign);
            mMessages.Add(m);
            ret = SendMailVarious(OutlookShowInterface_NoUse);
            return ret;
            }

        /// <summary>
        /// The given From goes into the message, but SendMailVarious still requires mFromAddress to
        /// be non-blank. The Outlook path also sends as mFromAddress.
        /// </summary>
        public bool SendMail(string From, string To, string CC, string BCC, string Subject, string Text, bool HtmlBody, string AttachCRLF, string ReceiptTo, bool DoNotSign, bool OutlookShowInterface_NoUse)
            {
            bool ret = false;
            bool MustSign = MainMod.IntToBool(mBaseMailKit.mSign);
            if (DoNotSign)
                {
                MustSign = false;
                }
            mMessages.Clear();
            E_MailKitMessage m = new E_MailKitMessage(this, From, To, CC, BCC, Subject, Text, HtmlBody, AttachCRLF, ReceiptTo, MustSign);
            mMessages.Add(m);
            ret = SendMailVarious(OutlookShowInterface_NoUse);
            return ret;
            }



        /// <summary>
        /// For each queued message it raises progress, makes sure a usable access token exists,
        /// then POSTs the message. The first exception stops the loop, while a non-empty success
        /// body is logged and the loop goes on.
        /// </summary>
        private bool SendMailVariousMSHttp()
            {
            bool ret = true;
            bool stopSend = false;
            for (int i = 0; i < mMessages.Count; i++)
                {
                if (onMailSend != null)
                    {
                    onMailSend("Enviando mensagem ", mMessages.Count, i + 1, ref stopSend);
                    if (stopSend)
                        {
                        return ret;
                        }
                    }
                // Without an OAuth object a bare one is made, and init is set so that the block
                // below replaces it with one built from the address and refresh token.
                bool init = false;
                if (mOAuth == null)
                    {
                    init = true;
                    mOAuth = new E_MailKitOauth(mComType);
                    }
                else
                    {
                    // An existing OAuth object with no refresh token fails this send. The
                    // configuration is reloaded first, so a later call may find the token.
                    if (mOAuth.Token.RefreshToken.Trim().Length.Equals(0))
                        {
                        if (mBaseMailKit != null)
                            {
                            mBaseMailKit.LoadConfigura();
                            }
                        mErrors.AppendLine("Os parâmetros de inicialização não estão definidos\r\nAutorização - Refresh Token");
                        ret = false;
                        return ret;
                        }
                    // LoadConfigura may bring in a token already refreshed elsewhere. The second
                    // check only decides whether to take the update lock, while the refresh below
                    // runs whenever this first check fired.
                    if (mOAuth.Token.TokenNeedsRefresh())
                        {
                        if (mBaseMailKit != null)
                            {
                            mBaseMailKit.LoadConfigura();
                            }

                        if (mOAuth.Token.TokenNeedsRefresh())
                            {
                            if (mBaseMailKit != null)
                                {
                                // If the lock cannot be obtained, the whole send ends with an
                                // error before any message goes out.
                                if (mBaseMailKit.LockUpdateToken() == false)
                                    {
                                    mErrors.AppendLine("Não foi possível obter exclusividade para actualização das credenciais de acesso - Access Token");
                                    ret = false;
                                    return ret;
                                    }
                                }
                            }

                        try
                            {
                            // This point is also reached when the lock was never taken, and in
                            // that case the unlock below is unbalanced. A refresh failure also
                            // calls UnlockUpdateToken before returning.
                            mOAuth.DoRefreshToken(mRefreshToken);
                            }
                        catch (Exception ex)
                            {
                            mErrors.AppendLine(ex.Message);
                            if (mBaseMailKit != null)
                                {
                                mBaseMailKit.UnlockUpdateToken();
                                }
                            ret = false;
                            return ret;
                            }
                        // After a successful refresh, the new token parameters are saved before
                        // the lock is released.
                        if (mBaseMailKit != null)
                            {
                            mBaseMailKit.UpdateTokenPars();
                            mBaseMailKit.UnlockUpdateToken();
                            }
                        }
                    }
                if (init)
                    {
                    // The first-time path needs a refresh token; without one, nothing is sent.
                    if (mRefreshToken == "")
                        {
                        mErrors.AppendLine("Os parâmetros de inicialização não estão definidos\r\nAutorização - Refresh Token");
                        ret = false;
                        return ret;
                        }
                    try
                        {
                        mOAuth = new E_MailKitOauth(mComType, mFromAddress, mRefreshToken);
                        // A non-empty refresh token from the provider replaces the stored one, so
                        // later refreshes use the newest value.
                        if (mOAuth.Token.RefreshToken.Trim().Length > 0)
                            {
                            mRefreshToken = mOAuth.Token.RefreshToken;
                            }
                        }
                    catch (Exception ex)
                        {
                        mErrors.AppendFormat("Falha ao obter credenciais:\r\n{0}\r\nStack: {1}\r\n", ex.Message, ex.StackTrace);
                        ret = false;
                        return ret;
                        }
                    }

                try
                    {
                    // The whole MIME message, including any signature, is base64-encoded as the
                    // text/plain body of the POST.
                    string MimeB64 = MainMod.Base64Encode_ISO8859(mMessages[i].PrepareMimeMessage().ToString());
                    HttpWebRequest httpRequest = null;
                    // The address comes from the NORREZO_GRAPH_URL setting, or else the Graph v1.0
                    // sendMail address.
                    httpRequest = (HttpWebRequest)WebRequest.Create(ServiceSettings.Get("NORREZO_GRAPH_URL", "https://graph.microsoft.com/v1.0/me/sendMail"));
                    httpRequest.Headers.Add("Accept-Encoding", "gzip");
                    httpRequest.AutomaticDecompression = DecompressionMethods.GZip;
                    httpRequest.ContentType = "text/plain";
                    httpRequest.KeepAlive = true;
                    httpRequest.Method = "POST";
                    httpRequest.UserAgent = "Jalridor SMTP Client 2";
                    httpRequest.Headers.Add("Authorization", "Bearer " + mOAuth.Token.AccessToken);
                    httpRequest.Headers.Add("Encoding", "ISO-8859-1");
                    string request_content = MimeB64;

                    using (Stream dataStream = httpRequest.GetRequestStream())
                        {
                        // Base64 output is ASCII, so the writer's default encoding does not change
                        // the bytes. Closing the writer also closes the request stream.
                        StreamWriter sw = new StreamWriter(dataStream);
                        sw.Write(request_content);
                        sw.Close();
                        }
                    // Get response
                    HttpWebResponse httpResponse = (HttpWebResponse)httpRequest.GetResponse();

                    string result = "";
                    using (Stream dataStream = httpResponse.GetResponseStream())
                        {
                        // Open the stream using a StreamReader for easy access.
                        StreamReader reader = new StreamReader(dataStream);
                        // Read the content.
                        result = reader.ReadToEnd();
                        reader.Close();
                        }
                    // Any non-blank body is taken as a failure report for this recipient. ret
                    // becomes false, but the loop continues with the next message.
                    if (!result.Trim().Length.Equals(0))
                        {
                        mErrors.AppendLine(string.Format("Falha ao enviar email para {0}:\r\n{1}", mMessages[i].To, result));
                        ret = false;
                        }
                    }
                catch (Exception myEx)
                    {
                    try
                        {
                        // If the exception is not a WebException, this cast throws, and the outer
                        // catch logs the original message.
                        System.Net.WebException miex = (System.Net.WebException)myEx;
                        HttpWebResponse response = (HttpWebResponse)miex.Response;
                        if (response != null)
                            {
                            using (Stream receiveStream = response.GetResponseStream())
                                {
                                System.Text.Encoding encode;
                                string CharSet = response.CharacterSet;
                                // With no charset in the response, the system default encoding is
                                // used to read the body.
                                if (string.IsNullOrEmpty(CharSet))
                                    {
                                    encode = Encoding.Default;
                                    }
                                else
                                    {
                                    encode = Encoding.GetEncoding(CharSet);
                                    }
                                Stream stream = receiveStream;
                                // A gzip-encoded error body is wrapped in a GZipStream before it
                                // is read as text.
                                if (response.ContentEncoding.ToLower().Contains("gzip"))
                                    {
                                    stream = new System.IO.Compression.GZipStream(receiveStream, System.IO.Compression.CompressionMode.Decompress);
                                    StreamReader readerC = new StreamReader(stream, encode);
                                    string SResponse = readerC.ReadToEnd();
                                    readerC.Close();
                                    ret = false;
                                    try
                                        {
                                        // The body is expected to look like
                                        // {"error":{"code":...,"message":...}}. Any exception
                                        // here, including a missing error object, falls back to
                                        // logging the raw body.
                                        MS_ErrorRoot root = JsonConvert.DeserializeObject<MS_ErrorRoot>(SResponse);
                                        mErrors.AppendFormat(string.Format("Falha ao enviar email para {0}:\r\nCode: {1}\r\nMessage: {2}", mMessages[i].To, root.error.code, root.error.message));
                                        }
                                    catch
                                        {
                                        mErrors.AppendLine(string.Format("Falha ao enviar email para {0}:\r\n{1}", mMessages[i].To, SResponse));
                                        }
                                    // Any transport failure abandons the remaining messages.
                                    // Leaving the using block with break still closes the stream.
                                    break;
                                    }
                                else
                                    {
                                    StreamReader readerC = new StreamReader(stream, encode);
                                    string SResponse = readerC.ReadToEnd();
                                    readerC.Close();
                                    ret = false;
                                    mErrors.AppendLine(string.Format("Falha ao enviar email para {0}:\r\n{1}", mMessages[i].To, SResponse));
                                    break;
                                    }
                                }
                            }
                        else
                            {
                            ret = false;
                            mErrors.AppendLine(string.Format("Falha ao enviar email para {0}:\r\n{1}", mMessages[i].To, miex.Message));
                            break;
                            
                            }
                        }
                    catch
                        {
                        ret = false;
                        mErrors.AppendLine(string.Format("Falha ao enviar email para {0}:\r\n{1}", mMessages[i].To, myEx.Message));
                        break;
                        }
               }
                } 
            // Reached after the loop finishes or breaks. The early returns above leave the queue
            // filled.
            mMessages.Clear();
            return ret;
            }
        /// <summary>
        /// Clearing the cached sender forces the next Google send to rebuild it with the current
        /// token values.
        /// </summary>
        public void ResetGoogle()
            {
           
            
            mGmailSender = null;
            }
        /// <summary>
        /// Runs the same token upkeep as the HTTP path, then sends each message's MIME text through
        /// one cached Gmail sender and stops at the first failure.
        /// </summary>
        private bool SendMailVariousGoogle()
            {
            bool ret = false;
            bool init = false;
            if (mOAuth == null)
                {
                init = true;
                mOAuth = new E_MailKitOauth(mComType);
                }
            else
                {
                if (mOAuth.Token.RefreshToken.Trim().Length.Equals(0))
                    {
                    if (mBaseMailKit != null)
                        {
                        mBaseMailKit.LoadConfigura();
                        ResetGoogle();
                        }
                    // Unlike the HTTP path, the refresh token is checked again after the reload,
                    // so a configuration that supplies one lets the send continue.
                    if (mOAuth.Token.RefreshToken.Trim().Length.Equals(0))
                        {
                        mErrors.AppendLine("Os parâmetros de inicialização não estão definidos\r\nRefresh Token");
                        ret = false;
                        return ret;
                        }
                    }
                if (mOAuth.Token.TokenNeedsRefresh())
                    {
                    if (mBaseMailKit != null)
                        {
                        mBaseMailKit.LoadConfigura();
                        }

                    // As in the HTTP path, this check only governs the lock; DoRefreshToken runs
                    // whenever the outer check fired.
                    if (mOAuth.Token.TokenNeedsRefresh())
                        {
                        if (mBaseMailKit != null)
                            {
                            if (mBaseMailKit.LockUpdateToken() == false)
                                {
                                mErrors.AppendLine("Não foi possível obter exclusividade para actualização das credenciais de acesso - Access Token");
                                ret = false;
                                return ret;
                                }
                            }
                        }

                    try
                        {
                        mOAuth.DoRefreshToken(mRefreshToken);
                        }
                    catch (Exception ex)
                        {
                        mErrors.AppendLine(ex.Message);
                        if (mBaseMailKit != null)
                            {
                            mBaseMailKit.UnlockUpdateToken();
                            }
                        ret = false;
                        return ret;
                        }
                    if (mBaseMailKit != null)
                        {
                        mBaseMailKit.UpdateTokenPars();
                        mBaseMailKit.UnlockUpdateToken();
                        }
                    }
                }
            if (init)
                {
                if (mRefreshToken == "")
                    {
                    mErrors.AppendLine("Os parâmetros de inicialização não estão definidos\r\nRefresh Token");
                    ret = false;
                    return ret;
                    }
                try
                    {
                    mOAuth = new E_MailKitOauth(mComType, mFromAddress, mRefreshToken);
                    if (mOAuth.Token.RefreshToken.Trim().Length > 0)
                        {
                        mRefreshToken = mOAuth.Token.RefreshToken;
                        }
                    }
                catch (Exception ex)
                    {
                    mErrors.AppendFormat("Falha ao obter credenciais:\r\n{0}\r\nStack: {1}\r\n", ex.Message, ex.StackTrace);
                    ret = false;
                    return ret;
                    }
                }
           
            try
                {
                // The sender is built only once. Errors from building it are logged, and the send
                // loop still runs, reporting per message any exception from Send.
                if (mGmailSender == null)
                    {
                    mGmailSender = new EGoogleSend.CGMail();
                    string sCliID = "<google-client-id>";
                    string sCliSec = "<google-client-secret>";
                    string sFrom = mFromAddress;
                    string sAccToken = mOAuth.Token.AccessToken;
                    string sRefToken = mRefreshToken;
                    int Expi = mOAuth.Token.Expiration;
                    mGmailSender.InitCGMail(sCliID, sCliSec, sFrom, sAccToken, sRefToken, Expi);
                    }
                }
            catch (Exception ex)
                {
                mErrors.AppendLine(string.Format("Falha ao inicializar GSender:\r\n{0}", ex.Message));
                }
            ret = true;
            // Returns true only if every message was handed to the sender without an exception.
            for (int i = 0; i < mMessages.Count; i++)
                {
                try
                    {
                    string MimeKitMsgText = mMessages[i].PrepareMimeMessage().ToString();
                    mGmailSender.Send(MimeKitMsgText);
                    }
                catch (Exception ex)
                    {
                     ret = false;
                    mErrors.AppendLine(string.Format("Falha ao enviar email para {0}:\r\n{1}", mMessages[i].To, ex.Message));
                    break;
                    }
               
                }
            mMessages.Clear();
            return ret;
            }
        /// <summary>
        /// Public entry point. Internal callers may fill Messages themselves and call this
        /// directly. The signing setup runs before dispatch, so all transports see the same signing
        /// context.
        /// </summary>
        public bool SendMailVarious(bool OutlookShowInterface_nouse)
            {
            mErrors = new StringBuilder();

            if (mFromAddress.Trim().Length == 0)
                {
                mErrors.Append("O endereço de origem não pode ser vazio!");
                return false;
                }
            // Applies process-wide certificate and TLS settings on every call, before any HTTP or
            // SMTP traffic.
            E_MailKit_Static.SetServicePointManager();
          
            // Signing material is prepared only while the base object's temporary certificate file
            // exists. The context and certificate are created once, but the import repeats on each
            // call.
            if (File.Exists(mBaseMailKit.mCertTempFile))
                {
                if (mSignContext == null)
                    {
                    // Registering the type makes MimeKit create E_MailKitSecureMimeContext
                    // whenever it needs a secure MIME context.
                    MimeKit.Cryptography.CryptographyContext.Register(typeof(E_MailKitSecureMimeContext));
                    this.mSignContext = new E_MailKitSecureMimeContext();
                    if (mDotNetCert == null)
                        {
                        mDotNetCert = new System.Security.Cryptography.X509Certificates.X509Certificate2(mBaseMailKit.mCertTempFile, mBaseMailKit.mCertPwd);
                        }
                    }
                try
                    {
                    // Only the reader's BaseStream is used, and closing the reader closes the
                    // file. An import failure aborts the whole send.
                    StreamReader sr_Cert = new StreamReader(mBaseMailKit.mCertTempFile);
                    mSignContext.Import(sr_Cert.BaseStream, mBaseMailKit.mCertPwd);
                    sr_Cert.Close();
                    }
                catch (Exception ex)
                    {
                    mErrors.AppendFormat("Leitura do Certificado - Ex:{0} Stack:{1}\r\n", ex.Message, ex.StackTrace);
                    return false;
                    }
                }
            if (mComType == E_MailKit_ComType.comO365 || mComType == E_MailKit_ComType.comHotmail)
                {
                return SendMailVariousMSHttp();
                }
            else
            if (mComType == E_MailKit_ComType.comGoogle)
                {
                return SendMailVariousGoogle();
                }
            if (mComType == E_MailKit_ComType.comOutlookApp)
                {
                // A new helper is built for each call. The read receipt comes from
                // mBaseMailKit.mReceipt equal to 1. The queue is not cleared here; SendMail clears
                // it before its next fill.
                cOutlookMail mBaseOutlook = new cOutlookMail();
                bool ret = true;
                mBaseOutlook.SetReadReceipt(mBaseMailKit.mReceipt == 1);
                for (int i = 0; i < mMessages.Count; i++)
                    {
                    try
                        {
                        // The body is passed through ProcessHtmlBody with the From address before
                        // it is handed to Outlook.
                        string txtBody = E_MailKitMessage.ProcessHtmlBody(mMessages[i].MessageText, this.mFromAddress);
                        if (!mBaseOutlook.SendOutlookMail(mFromAddress, mMessages[i].To, mMessages[i].CC, mMessages[i].BCC, mMessages[i].Subject, txtBody, mMessages[i].AttachCRLF, true, this.mOutlook_SaveInSent == 1, false))
                            {
                            mErrors.AppendFormat("Envio de mail Outlook:\r\n{0}", mBaseOutlook.GetErrorMsgs());
                            ret = false;
                            break;
                            }
                        }
                    catch (Exception ex)
                        {
                        mErrors.AppendFormat("Envio de mail Outlook:\r\n{0}", ex.Message);
                        ret = false;
                        break;
                        }
                    }
                return ret;
                }
            else
                {
                bool ret = true;
                bool stopSend = false;
                // When a connection has to be opened, the total is messages plus two, one step for
                // connect and one for authenticate. With 3 messages, stepTot becomes 5. The first
                // event reports total 4, step 1; the next two report total 5 with steps 1 and 2.
                // No events are raised per message.
                int stepTot = 0;
                int stepNum = 0;
                mIsSendingSMTP = true;

                // Creates the client the first time; later calls reuse it and any open connection.
                if (mSmtpClient == null)
                    {
                    ResetClient();
                    }
                mErrors = new StringBuilder();

                stepTot = mMessages.Count;
                // A connection left open by an earlier send, within the idle window, skips connect
                // and authenticate entirely.
                if (!mSmtpClient.IsConnected)
                    {
                    stepTot++;
                    stepTot++;
                    try
                        {
                        SecureSocketOptions options = (SecureSocketOptions)((int)msslOptions);
                        stepNum++;
                        if (onMailSend != null)
                            {
                            onMailSend("Iniciando ligação ao servidor " + this.mSMTPServer, mMessages.Count + 1, stepNum, ref stopSend);
                            if (stopSend)
                                {
                                mIsSendingSMTP = false;
                                return ret;
                                }
                            }
                        mSmtpClient.Connect(mSMTPServer, mSMTPPort, options);
                        if (onMailSend != null)
                            {
                            onMailSend("Ligação estabelecida", stepTot, stepNum, ref stopSend);
                            if (stopSend)
                                {
                                mIsSendingSMTP = false;
                                return ret;
                                }
                            }
                        stepNum++;
                        if (onMailSend != null)
                            {
                            onMailSend("Autenticando", stepTot, stepNum, ref stopSend);
                            if (stopSend)
                                {
                                mIsSendingSMTP = false;
                                return ret;
                                }
                            }
                        mSmtpClient.ServerCertificateValidationCallback = (a, b, c, d) => { return d == SslPolicyErrors.None; };
                        // This must follow Connect, because the server's mechanism list is only
                        // filled once connected. Failures while trimming it are ignored.
                        if (SMTP_IgnoreCRAM_MD5 == 1)
                            {
                            try
                                {
                                if (mSmtpClient.AuthenticationMechanisms.Contains("CRAM-MD5"))
                                    {
                                    mSmtpClient.AuthenticationMechanisms.Remove("CRAM-MD5");
                                    }
                                }
                            catch
                                {
                                }
                            }
                        // With a blank login no authentication is attempted, and messages go out
                        // on the unauthenticated connection.
                        if (mSMTPLogin.Trim().Length > 0)
                            {
                            mSmtpClient.Authenticate(mSMTPLogin, mSMTPPassword);

                            }
                        }
                    catch (Exception ex)
                        {
                        mIsSendingSMTP = false;
                        ret = false;
                        // Step 1 means the failure came while connecting; step 2 means it came
                        // while authenticating.
                        mErrors.AppendFormat("Falha na ligação:\r\nPasso {0}\r\nExcepção:\r\n{1}\r\nStack:\r\n{2}", stepNum, ex.Message, ex.StackTrace);

                        return ret;
                        }
                    }
                if (mSmtpClient.IsConnected)
                    {
                    for (int i = 0; i < mMessages.Count; i++)
                        {
                        try
                            {
                            // Each message is built into MIME here, signed if flagged, at the
                            // moment it is sent. The first failure returns and leaves the rest
                            // queued.
                            mSmtpClient.Send(mMessages[i].PrepareMimeMessage());
                            mSmtpLastSent = DateTime.Now;
                            }
                        catch (Exception ex)
                            {
                            ret = false;
                            mErrors.AppendLine(string.Format("Falha ao enviar email para {0}:\r\n{1}", mMessages[i].To, ex.Message));
                            mIsSendingSMTP = false;
                            return ret;
                            }
                        }
                    mIsSendingSMTP = false;
                    if (mSmtpDisconnect == null)
                        {
                        // The timer first ticks after 5 seconds and then every 5 seconds. It is
                        // created only once, and the callback disposes it when it disconnects or
                        // finds the connection closed.
                        mSmtpDisconnect = new System.Threading.Timer(SmtpDisconnectCallback, null, 5000, 5000);
                        }
                    }
                mMessages.Clear();
                mIsSendingSMTP = false;
                return ret;
                }

            }
        /// <summary>
        /// Closes the SMTP connection once it has been idle for more than 10 seconds. A tick that
        /// finds 12 seconds since the last send disconnects; a tick that finds 7 seconds leaves the
        /// connection open for reuse.
        /// </summary>
        private void SmtpDisconnectCallback(object state)
            {
            if (mCallbackExecuting)
                {
                return;
                }
            if (mIsSendingSMTP)
                {
                return;
                }
            mCallbackExecuting = true;
            try
                {
                // If something else has already closed the connection, the timer stops itself, and
                // the next batch starts a new one.
                if (!mSmtpClient.IsConnected)
                    {
                    mSmtpDisconnect.Dispose();
                    mSmtpDisconnect = null;
                    }
                if (mSmtpClient.IsConnected)
                    {
                    TimeSpan t = DateTime.Now - mSmtpLastSent;
                    if (t.TotalSeconds > 10)
                        {

                        try
                            {
                            // The timer is disposed before disconnecting, so no further tick tries
                            // to close the same connection.
                            mSmtpDisconnect.Dispose();
                            mSmtpDisconnect = null;
                            System.Diagnostics.Debug.Print("Parou Timer");
                            }
                        catch (Exception E)
                            {
                            System.Diagnostics.Debug.Print("Excepção: " + E.Message);
                            }
                        try
                            {
                            mSmtpClient.Disconnect(true);
                            System.Diagnostics.Debug.Print("Desligou");
                            }
                        catch (Exception E)
                            {
                            System.Diagnostics.Debug.Print("Excepção: " + E.Message);
                            }
                        }

                    }
                }
            catch { }
            // The flag is cleared even after a swallowed exception, so later ticks are not
            // blocked.
            mCallbackExecuting = false;
            }

        /// <summary>
        /// Needs mOAuth to exist, which means Init with an OAuth type, because the email is set
        /// outside the try. It writes the from address directly, bypassing the FromAddress setter
        /// and its ResetClient. It returns false if authorization throws.
        /// </summary>
        public bool ShowAuthorize(Form baseForm, string EmailAddress)
            {
            bool ret = false;
            mFromAddress = EmailAddress;
            mOAuth.EmailAddress = EmailAddress;
            try
                {
                mOAuth.ShowAuthorize(baseForm);
                ret = true;
                }
            catch
                {
                }
            return ret;
            }
        internal System.Security.Cryptography.X509Certificates.X509Certificate2 DotNetCert { get { return mDotNetCert; } }
        internal E_MailKitSecureMimeContext SignContext { get { return mSignContext; } }
        /// <summary>
        /// Disconnects and disposes any current client, then always builds a new one. It returns
        /// false only when disconnecting or disposing threw. A running idle timer then sees the new
        /// client as not connected and stops itself.
        /// </summary>
        internal bool ResetClient()
            {
            bool ret = false;
            try
                {
                ret = true;
                if (mSmtpClient != null)
                    {
                    if (mSmtpClient.IsConnected)
                        {
                        mSmtpClient.Disconnect(true);
                        }
                    mSmtpClient.Dispose();
                    }
                }
            catch
                {
                ret = false;
                }

        
            string tempFolder = System.IO.Path.GetTempPath();
            // Makes sure the temp path ends with a backslash before the file name is appended.
            if (!tempFolder.EndsWith(@"\"))
                {
                tempFolder = string.Format(@"{0}\", tempFolder);
                }
            string LogFile = string.Format(@"{0}E_SmtpLog.txt", tempFolder);
            if (mLog)
                {
                // With logging on, the SMTP dialogue is written to E_SmtpLog.txt in the temp
                // folder.
                ProtocolLogger LogExec = new ProtocolLogger(LogFile);
                mSmtpClient = new MailKit.Net.Smtp.SmtpClient(LogExec);
                }
            else
                {
                mSmtpClient = new MailKit.Net.Smtp.SmtpClient();
                }
            mSmtpClient.Connected += mSmtpClient_Connected;
            return ret;
            }

        private void mSmtpClient_Connected(object sender, EventArgs e)
            {
            }
        }
    }
