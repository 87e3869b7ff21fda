/*
 * Obtains and renews OAuth 2.0 access tokens so the mail client can authenticate to Google or to
 * Microsoft accounts (Office 365 or Hotmail) when sending. ShowAuthorize builds the provider's
 * authorization URL and hands it in a temp file to an external helper program. It then reads back
 * the redirect the helper wrote, checks that the signed-in account matches EmailAddress, and
 * passes the returned code to ExchangeCodeForToken. The exchange and refresh methods POST
 * form-encoded requests to the token endpoint, deserialize the JSON reply into the AccessTokens
 * object held in mToken, and stamp it with SetTokenDate. mClientType selects the provider for
 * every call, and mRefreshToken carries the refresh token from the code exchange to later
 * DoRefreshToken calls.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using Newtonsoft.Json;

namespace Norrezo
{
    public class E_MailKitOauth
    {
        /// <summary>
        /// The same redirect URI is sent in the authorization URL and in the token requests; OAuth
        /// providers reject a code exchange whose redirect_uri differs from the one used to obtain
        /// the code.
        /// </summary>
        private const string mRedirectUriMS = "http://localhost:80"; 
        private const string mRedirectUriGgle = "http://localhost:80";
        /// <summary>
        /// Expression-bodied, so ServiceSettings.Get runs again on every request; its second
        /// argument is the provider's public token endpoint. mMSTokenURL below works the same way.
        /// </summary>
        private static string mGoogleTokenURL => ServiceSettings.Get("NORREZO_GOOGLE_TOKEN_URL", @"https://oauth2.googleapis.com/token");
        private static string mMSTokenURL => ServiceSettings.Get("NORREZO_MS_TOKEN_URL", @"https://login.microsoftonline.com/common/oauth2/v2.0/token");
        /// <summary>
        /// offline_access makes Microsoft return a refresh token, and SMTP.Send allows sending over
        /// SMTP with the token; the Hotmail scopes are the same string.
        /// </summary>
        private const string mO365Scopes = @"offline_access https://graph.microsoft.com/Mail.Send SMTP.Send";
        private const string mHotmailScopes = @"offline_access https://graph.microsoft.com/Mail.Send SMTP.Send";
        /// <summary>
        /// The only Google scope requested is permission to send mail through Gmail.
        /// </summary>
        private const string mGoogleScopes = @"https://www.googleapis.com/auth/gmail.send";
        /// <summary>
        /// Sent as client_id in the Microsoft authorization and token requests; it must identify
        /// the application registered with Microsoft.
        /// </summary>
        private const string mMSClientID = @"YOUR_MS_CLIENT_ID";
        private const string mMSClientSecret = @"YOUR_MS_CLIENT_SECRET";
        
        /// <summary>
        /// Internal rather than private, so other classes in the assembly can use the Google client
        /// id and secret.
        /// </summary>
        internal const string mGoogleClientID = @"YOUR_GOOGLE_CLIENT_ID";
        internal const string mGoogleClientSecret = "YOUR_GOOGLE_CLIENT_SECRET";

        /// <summary>
        /// comGoogle selects the Google requests; any other value selects Microsoft, where comO365
        /// picks the O365 scopes and everything else picks the Hotmail scopes.
        /// </summary>
        private E_MailKit_ComType mClientType;
        /// <summary>
        /// Replaced by a new object, not updated, each time an exchange or refresh succeeds.
        /// </summary>
        private AccessTokens mToken = new AccessTokens();
        private string mEmailAddress = "";

        /// <summary>
        /// Set by the second constructor, by a non-blank DoRefreshToken argument, or by a code
        /// exchange; the refresh methods do not change it.
        /// </summary>
        private string mRefreshToken = "";

        /// <summary>
        /// Gets/Sets the AccessToken object
        /// </summary>
        public AccessTokens Token { get => mToken; internal set => mToken = value; }
        /// <summary>
        /// Gets/Sets the email address to authenticate
        /// </summary>
        public string EmailAddress { get => mEmailAddress; set => mEmailAddress = value; }
        /// <summary>
        /// Initializes a new instance of E-MailKitOauth
        /// </summary>
        /// <param name="clientType"></param>
        public E_MailKitOauth(E_MailKit_ComType clientType)
        {
            // Makes no network call; after this, ShowAuthorize or DoRefreshToken with a refresh
            // token is needed to obtain a token.
            mClientType = clientType;
            mEmailAddress = "";
            mRefreshToken = "";
        }

        /// <summary>
        /// Initializes a new instance of E-MailKitOauth
        /// </summary>
        /// <param name="clientType"></param>
        /// <param name="EmailAddress"></param>
        /// <param name="refreshToken"></param>
        public E_MailKitOauth(E_MailKit_ComType clientType,string EmailAddress,string refreshToken)
        {
            mClientType = clientType;
            mEmailAddress = EmailAddress;
            mRefreshToken = refreshToken;
            // A non-blank refresh token triggers an immediate network refresh, so this constructor
            // can throw on network or server errors. A null refreshToken throws at Trim.
            if (mRefreshToken.Trim().Length>0)
            {
                DoRefreshToken(mRefreshToken);
            }
        }

        /// <summary>
        /// Gets the AccessToken object
        /// </summary>
        public AccessTokens AccessToken { get => mToken; }

        /// <summary>
        /// Refresh the access token
        /// </summary>
        public void DoRefreshToken()
        {
            // An empty argument tells the overload below to keep the refresh token already stored.
            DoRefreshToken("");
        }

        /// <summary>
        /// Refresh the access token
        /// </summary>
        /// <param name="NewRefreshToken"></param>
        public void DoRefreshToken(string NewRefreshToken)
        {
            try
            {
                // Called before every network request this class makes.
                E_MailKit_Static.SetServicePointManager();

                if (NewRefreshToken.Trim().Length>0)
                {
                    mRefreshToken = NewRefreshToken;
                }
                // Office 365 and Hotmail both go through the Microsoft refresh.
                if (mClientType == E_MailKit_ComType.comGoogle)
                {
                    Google_RefreshToken();
                }
                else
                {
                    MS_RefreshToken();
                }
                // Stamping here covers the Google refresh, which does not stamp the token itself;
                // a Microsoft token gets stamped twice.
                mToken.SetTokenDate();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Generates and returns a random port.
        /// </summary>
        /// <returns></returns>
        public static int GetRandomUnusedPort()
        {
            // Binding to port 0 makes the OS pick a free loopback port; the listener is stopped
            // after reading it so the caller can bind that port.
            var listener = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
        /// <summary>
        /// Shows Authorize URL
        /// </summary>
        /// <returns></returns>
        public bool ShowAuthorize(System.Windows.Forms.Form baseForm)
        {
            // The helper executable is launched from this temp subfolder, which the
            // E_MailKit_Download object is given along with the form; the wait cursor shows while
            // it is constructed.
            string folderPath = Path.GetTempPath();
            folderPath = string.Format("{0}\\{1}",folderPath,"JalridorCEFAuthorizeClient");
            baseForm.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            E_MailKit_Download ekDown = new E_MailKit_Download(baseForm, folderPath);
            baseForm.Cursor = System.Windows.Forms.Cursors.Default;

            StringBuilder strURL = new StringBuilder();
            bool Outcome = false;
            if (mClientType==E_MailKit_ComType.comGoogle)
            {
                // access_type=offline together with prompt=consent makes Google include a refresh
                // token in the code exchange; login_hint preselects the account in EmailAddress.
                strURL.Append(@"https://accounts.google.com/o/oauth2/v2/auth");
                strURL.AppendFormat(@"?redirect_uri={0}", HttpUtility.UrlEncode(mRedirectUriGgle));
                strURL.AppendFormat(@"&prompt={0}", HttpUtility.UrlEncode("consent"));
                strURL.AppendFormat(@"&response_type={0}", HttpUtility.UrlEncode("code"));
                strURL.AppendFormat(@"&client_id={0}", HttpUtility.UrlEncode(mGoogleClientID));
                strURL.AppendFormat(@"&scope={0}", HttpUtility.UrlEncode(mGoogleScopes));
                strURL.AppendFormat(@"&access_type={0}", HttpUtility.UrlEncode("offline"));
                strURL.AppendFormat(@"&login_hint={0}", HttpUtility.UrlEncode(mEmailAddress));
            }
            else
            {
                // prompt=login forces a fresh sign-in, and the offline_access scope makes
                // Microsoft issue a refresh token.
                strURL.Append(@"https://login.microsoftonline.com/common/oauth2/v2.0/authorize");
                strURL.AppendFormat(@"?redirect_uri={0}", HttpUtility.UrlEncode(mRedirectUriMS));
                strURL.AppendFormat(@"&client_id={0}", HttpUtility.UrlEncode(mMSClientID));
                strURL.AppendFormat(@"&response_type={0}", HttpUtility.UrlEncode("code"));
                strURL.AppendFormat(@"&login_hint={0}", HttpUtility.UrlEncode(mEmailAddress));
                strURL.AppendFormat(@"&prompt={0}", HttpUtility.UrlEncode("login"));
                if (mClientType== E_MailKit_ComType.comO365)
                {
                    strURL.AppendFormat(@"&scope={0}", HttpUtility.UrlEncode(mO365Scopes));
                }
                else
                {
                    strURL.AppendFormat(@"&scope={0}", HttpUtility.UrlEncode(mHotmailScopes));
                }
            }

            // The handoff file gets a GUID name so concurrent runs do not collide; its first line
            // is the authorization URL, and the helper receives its path in quotes so spaces in
            // the temp path survive.
            string tempOutputFile = string.Format("{0}.txt", Guid.NewGuid().ToString());
            string sTempPath = Path.GetTempPath();
            tempOutputFile = string.Format("{0}\\{1}", sTempPath, tempOutputFile);
            File.WriteAllText(tempOutputFile, strURL.ToString(), Encoding.UTF8);


            string processPath = string.Format(@"{0}\JalridorCEFAuthorizeClient.exe", folderPath);
            ProcessStartInfo psi = new ProcessStartInfo(processPath);
            psi.Arguments = string.Format("\"{0}\"", tempOutputFile);

            psi.UseShellExecute = true;
            Process p = Process.Start(psi);
            // Blocks the calling UI thread until the helper program exits.
            p.WaitForExit();
            string Code = "";
            string loginHint = "";
            bool ReceivedloginHint = false;
            string sHTMLText = File.ReadAllText(tempOutputFile, Encoding.UTF8);
            // Row 0 is the URL written above, so parsing starts at row 1. Fewer than two rows
            // means the helper added nothing, and an exception reports that validation did not
            // finish.
            string[] sRows = sHTMLText.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            if (sRows.Length>1)
            {
                for (int nRow = 1; nRow < sRows.Length; nRow++)
                {
                    string sRow = sRows[nRow];
                    // Rows are split on ampersands, and the text after code= is cut at the first
                    // terminator found and then URL-decoded. For example, the element
                    // "...?code=AB%2FC</a>" gives "AB%2FC" and then "AB/C".
                    if (sRow.Contains("code="))
                    {
                        string[] sRowElements = sRow.Split(new string[] { "&" }, StringSplitOptions.RemoveEmptyEntries);
                        for (int nElem = 0; nElem < sRowElements.Length; nElem++)
                        {
                            if (sRowElements[nElem].Contains("code="))
                            {
                                Code = sRowElements[nElem].Substring(sRowElements[nElem].IndexOf("code=") + 5);
                                if (Code.Contains("\"}"))
                                {
                                    Code = Code.Substring(0, Code.IndexOf("\"}"));
                                }
                                if (Code.Contains("&amp"))
                                {
                                    Code = Code.Substring(0, Code.IndexOf("&amp"));
                                }
                                if (Code.Contains("</"))
                                {
                                    Code = Code.Substring(0, Code.IndexOf("</"));
                                }
                                Code = HttpUtility.UrlDecode(Code);
                            }
                            else if (sRowElements[nElem].StartsWith("login_hint="))
                            {
                                ReceivedloginHint = true;
                                // "login_hint=" is 11 characters long, so the value starts right
                                // after it and is URL-decoded.
                                loginHint = sRowElements[nElem].Substring(11);
                                loginHint = HttpUtility.UrlDecode(loginHint);
                            }
                        }
                    }
                }
                if (ReceivedloginHint)
                {
                    // Both sides are trimmed and lower-cased before comparing; a mismatch throws,
                    // and the validated account is named in the message only when it is not blank.
                    if (!loginHint.Trim().ToLower().Equals(mEmailAddress.Trim().ToLower()))
                    {
                        if (loginHint.Trim().Length > 0)
                        {
                            throw new Exception($"A conta de e-mail validada {loginHint} não corresponde à conta introduzida {mEmailAddress}");
                        }
                        else
                        {
                            throw new Exception($"A conta de e-mail validada não corresponde à conta introduzida {mEmailAddress}");
                        }
                    }
                }
                // If no code was found, the method returns false without throwing.
                if (Code.Length > 0)
                {
                    baseForm.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    Outcome = ExchangeCodeForToken(Code);
                    baseForm.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
            else
            {
                throw new Exception("O processo de validação não foi concluído com sucesso!");
            }

            return Outcome;
        }
        /// <summary>
        /// Exchange Access Code for Access Token
        /// </summary>
        /// <param name="Code"></param>
        /// <returns></returns>
        public bool ExchangeCodeForToken(string Code)
        {
            // Unlike DoRefreshToken, failures here are not thrown: the message is shown in a
            // warning box and false is returned.
            E_MailKit_Static.SetServicePointManager();

            bool Outcome = false;
            try
            {
                if (mClientType == E_MailKit_ComType.comGoogle)
                {
                    Google_ExhangeCodeForToken(Code);
                }
                else
                {
                    MS_ExchangeCodeForToken(Code);
                }
                Outcome = true;
            }
            catch (Exception w)
            {
                System.Windows.Forms.MessageBox.Show(string.Format("Falha ao obter a autorização:\r\n{0}",w.Message), "Atenção:", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            return Outcome;
        }
        /// <summary>
        /// Microsoft: Exchange Access Code for Access Token
        /// </summary>
        /// <param name="Code"></param>
        private void MS_ExchangeCodeForToken(string Code)
        {
            // URL for Token
            HttpWebRequest httpWebRequest2 = (HttpWebRequest)WebRequest.Create(mMSTokenURL);
            httpWebRequest2.Accept = "application/json";
            // Asking for gzip by hand does not turn on AutomaticDecompression, so it is set as
            // well and a compressed reply is decompressed before the JSON parser reads it.
            httpWebRequest2.Headers.Add("Accept-Encoding", "gzip");
            httpWebRequest2.AutomaticDecompression = DecompressionMethods.GZip;
            httpWebRequest2.ContentType = "application/x-www-form-urlencoded";
            httpWebRequest2.KeepAlive = true;
            httpWebRequest2.Method = "POST";
            httpWebRequest2.UserAgent = "Jalridor SMTP Client";

            StringBuilder strBodyPost = new StringBuilder();
            // The Microsoft request carries no client secret, unlike the Google ones, and repeats
            // the scopes requested in the authorization URL.
            strBodyPost.AppendFormat("code={0}", HttpUtility.UrlEncode(Code));
            strBodyPost.AppendFormat("&grant_type={0}", HttpUtility.UrlEncode("authorization_code"));
            if (mClientType == E_MailKit_ComType.comO365)
            {
                strBodyPost.AppendFormat("&scope={0}", HttpUtility.UrlEncode(mO365Scopes));
            }
            else
            {
                strBodyPost.AppendFormat("&scope={0}", HttpUtility.UrlEncode(mHotmailScopes));
            }
            strBodyPost.AppendFormat("&redirect_uri={0}", HttpUtility.UrlEncode(mRedirectUriMS));
            strBodyPost.AppendFormat("&client_id={0}", HttpUtility.UrlEncode(mMSClientID));

            try
            {
                // The body must be written and the request stream closed before GetResponse sends
                // the request.
                using (Stream stream = httpWebRequest2.GetRequestStream())
                using (StreamWriter w = new StreamWriter(stream))
                {
                    w.Write(strBodyPost.ToString());
                    w.Close();
                }
                using (var httpResponse = (HttpWebResponse)httpWebRequest2.GetResponse())
                using (Stream stream = httpResponse.GetResponseStream())
                using (StreamReader r = new StreamReader(stream))
                {
                    string bufTokens = r.ReadToEnd();
                    r.Close();

                    // The JSON reply becomes the new token object, which is stamped and whose
                    // refresh token is kept for later DoRefreshToken calls.
                    this.mToken = JsonConvert.DeserializeObject(bufTokens, typeof(AccessTokens)) as AccessTokens;
                    this.mToken.SetTokenDate();
                    this.mRefreshToken = this.mToken.RefreshToken;
                }
            }
            catch (Exception q)
            {
                // Every path through this handler ends by throwing, so the failure reaches
                // ExchangeCodeForToken, which reports it.
                try
                {
                    WebException exc = (WebException)q;
                    if (exc.Response != null)
                    {
                        WebResponse resp = exc.Response;
                        using (Stream stream = resp.GetResponseStream()) 
                        { 
                            byte[] buffer = new byte[stream.Length];
                            stream.Read(buffer, 0, (int)stream.Length);
                            throw new Exception(Encoding.Default.GetString(buffer));
                        }
                    }
                    else
                    {
                        throw new Exception(exc.Message);
                    }
                }
                catch
                {
                    throw q;
                }
            }
        }
        /// <summary>
        /// Google: Exchange Access Code for Access Token
        /// </summary>
        /// <param name="Code"></param>
        private void Google_ExhangeCodeForToken(string Code)
        {
            // URL for Token
            HttpWebRequest httpWebRequest2 = (HttpWebRequest)HttpWebRequest.Create(mGoogleTokenURL);
            httpWebRequest2.Accept = "application/json";
            httpWebRequest2.ContentType = "application/x-www-form-urlencoded";
            httpWebRequest2.KeepAlive = true;
            httpWebRequest2.Method = "POST";
            httpWebRequest2.UserAgent = "Jalridor SMTP Client";

            StringBuilder strBodyPost = new StringBuilder();
            // Google's exchange sends the client secret along with the code, and the scope field
            // is sent empty.
            strBodyPost.AppendFormat("code={0}", HttpUtility.UrlEncode(Code));
            strBodyPost.AppendFormat("&redirect_uri={0}", HttpUtility.UrlEncode(mRedirectUriGgle));
            strBodyPost.AppendFormat("&client_id={0}", HttpUtility.UrlEncode(mGoogleClientID));
            strBodyPost.AppendFormat("&client_secret={0}", HttpUtility.UrlEncode(mGoogleClientSecret));
            strBodyPost.AppendFormat("&grant_type={0}", HttpUtility.UrlEncode("authorization_code"));
            strBodyPost.AppendFormat("&scope={0}", "");
            strBodyPost.AppendFormat("&redirect_uri={0}", HttpUtility.UrlEncode(mRedirectUriGgle));
            try
            {
                using (Stream stream = httpWebRequest2.GetRequestStream())
                using (StreamWriter w = new StreamWriter(stream))
                {
                    w.Write(strBodyPost.ToString());
                    w.Close();
                }
                using (var httpResponse = (HttpWebResponse)httpWebRequest2.GetResponse())
                using (Stream stream = httpResponse.GetResponseStream())
                using (StreamReader r = new StreamReader(stream))
                {
                    string bufTokens = r.ReadToEnd();
                    r.Close();

                    // Same handling as the Microsoft exchange: a new token object, stamped, with
                    // its refresh token kept in mRefreshToken.
                    this.mToken = JsonConvert.DeserializeObject(bufTokens, typeof(AccessTokens)) as AccessTokens;
                    this.mToken.SetTokenDate();
                    this.mRefreshToken = this.mToken.RefreshToken;
                }
            }
            catch (Exception q)
            {
                // As in the Microsoft exchange, each path through this handler throws, so
                // ExchangeCodeForToken shows the failure.
                try
                {
                    WebException exc = (WebException)q;
                    if (exc.Response != null)
                    {
                        WebResponse resp = exc.Response;
                        using (Stream stream = resp.GetResponseStream())
                        {
                            byte[] buffer = new byte[stream.Length];
                            stream.Read(buffer, 0, (int)stream.Length);
                            throw new Exception(Encoding.UTF8.GetString(buffer));
                        }
                    }
                    else
                    {
                        throw new Exception(exc.Message);
                    }
                }
                catch
                {
                    throw q;
                }
            }
        }

        private void MS_RefreshToken()
        {
            // A blank refresh token is rejected before any network traffic.
            if (mRefreshToken.Trim().Length == 0)
            {
                throw new Exception("O Refresh Token não pode ser vazio");
            }

            // URL for Token
            HttpWebRequest httpWebRequest2 = (HttpWebRequest)WebRequest.Create(mMSTokenURL);
            httpWebRequest2.Accept = "application/json";
            httpWebRequest2.Headers.Add("Accept-Encoding", "gzip");
            httpWebRequest2.AutomaticDecompression = DecompressionMethods.GZip;
            httpWebRequest2.ContentType = "application/x-www-form-urlencoded";
            httpWebRequest2.KeepAlive = true;
            httpWebRequest2.Method = "POST";
            httpWebRequest2.UserAgent = "Jalridor SMTP Client";

            StringBuilder strBodyPost = new StringBuilder();
            // The refresh body holds only the refresh token, the grant type and the client id; no
            // scope or redirect URI is sent.
            strBodyPost.AppendFormat("refresh_token={0}", HttpUtility.UrlEncode(mRefreshToken));
            strBodyPost.AppendFormat("&grant_type={0}", HttpUtility.UrlEncode("refresh_token"));
            strBodyPost.AppendFormat("&client_id={0}", HttpUtility.UrlEncode(mMSClientID));

            try
            {
                using (Stream stream = httpWebRequest2.GetRequestStream())
                using (StreamWriter w = new StreamWriter(stream))
                {
                    w.Write(strBodyPost.ToString());
                    w.Close();
                }
                using (var httpResponse = (HttpWebResponse)httpWebRequest2.GetResponse())
                using (Stream stream = httpResponse.GetResponseStream())
                using (StreamReader r = new StreamReader(stream))
                {
                    string bufTokens = r.ReadToEnd();
                    r.Close();

                    // mToken is replaced and stamped, but mRefreshToken keeps its previous value.
                    this.mToken = JsonConvert.DeserializeObject(bufTokens, typeof(AccessTokens)) as AccessTokens;
                    this.mToken.SetTokenDate();
                }
            }
            catch (Exception q)
            {
                try
                {
                    WebException exc = (WebException)q;
                    if (exc.Response != null)
                    {
                        WebResponse resp = exc.Response;
                        using (Stream stream = resp.GetResponseStream())
                        {
                            byte[] buffer = new byte[stream.Length];
                            stream.Read(buffer, 0, (int)stream.Length);
                            throw new Exception(Encoding.Default.GetString(buffer));
                        }
                    }
                    else
                    {
                        throw new Exception(exc.Message);
                    }
                }
                catch
                {
                    throw q;
                }
            }
        }

        private void Google_RefreshToken()
        {
            // URL for Token
            HttpWebRequest httpWebRequest2 = (HttpWebRequest)WebRequest.Create(mGoogleTokenURL);
            httpWebRequest2.Accept = "application/json";
            httpWebRequest2.ContentType = "application/x-www-form-urlencoded";
            httpWebRequest2.KeepAlive = true;
            httpWebRequest2.Method = "POST";
            httpWebRequest2.UserAgent = "Jalridor SMTP Client";

            StringBuilder strBodyPost = new StringBuilder();
            // Unlike the Microsoft refresh, this request has no blank check, so an empty refresh
            // token is sent to Google as is; the request also carries the client secret and the
            // redirect URI.
            strBodyPost.AppendFormat("client_secret={0}", HttpUtility.UrlEncode(mGoogleClientSecret));
            strBodyPost.AppendFormat("&grant_type={0}", HttpUtility.UrlEncode("refresh_token"));
            strBodyPost.AppendFormat("&refresh_token={0}", HttpUtility.UrlEncode(mRefreshToken));
            strBodyPost.AppendFormat("&redirect_uri={0}", HttpUtility.UrlEncode(mRedirectUriGgle));
            strBodyPost.AppendFormat("&client_id={0}", HttpUtility.UrlEncode(mGoogleClientID));
            try
            {
                using (Stream stream = httpWebRequest2.GetRequestStream())
                using (StreamWriter w = new StreamWriter(stream))
                {
                    w.Write(strBodyPost.ToString());
                    w.Close();
                }
                using (var httpResponse = (HttpWebResponse)httpWebRequest2.GetResponse())
                using (Stream stream = httpResponse.GetResponseStream())
                using (StreamReader r = new StreamReader(stream))
                {
                    string bufTokens = r.ReadToEnd();
                    r.Close();

                    // Not stamped here; DoRefreshToken calls SetTokenDate after this method
                    // returns.
                    this.mToken = JsonConvert.DeserializeObject(bufTokens, typeof(AccessTokens)) as AccessTokens;
                }
            }
            catch (Exception q)
            {
                try
                {
                    // Each path through this handler throws, so the failure propagates out of
                    // DoRefreshToken to its caller.
                    WebException exc = (WebException)q;
                    WebResponse resp = exc.Response;
                    if (resp != null)
                    {
                        using (Stream stream = resp.GetResponseStream())
                        {
                            byte[] buffer = new byte[stream.Length];
                            stream.Read(buffer, 0, (int)stream.Length);
                            throw new Exception(Encoding.UTF8.GetString(buffer));
                        }
                    }
                    else
                    {
                        throw new Exception(exc.Message);
                    }
                }
                catch
                {
                    throw q;
                }
            }
        }
    }
}
