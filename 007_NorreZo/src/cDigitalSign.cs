/*
 * Obtains an OAuth access token from a remote signing service and uses it to sign PDF and XML
 * files with a certificate held by that service. getToken drives the service's browser login: it
 * GETs the authorize page, POSTs the username and password with the same cookies, reads the
 * authorization code from the URL reached after redirects, and exchanges that code for a token.
 * RenewToken calls getToken and writes the token, its time and its lifetime to SQL Server. SignPDF
 * and SignXML each first fetch the certificate for an authorizer ID with a bearer token, build a
 * chain from a CMS blob, and hand the signing step to a helper class given the service
 * credentials. Both write into filename_dest, then copy it over filename_ori and delete it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Linq;
using System.Xml;

namespace Norrezo
{
    public class cDigitalSign
    {
        /// <summary>
        /// JSON reply of the token exchange in getToken; only access_token and expires_in are read,
        /// the rest stays on the object.
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute()]
        private class DigitalSign_Token_Response
        {
            [System.Runtime.Serialization.DataMemberAttribute(Name = "access_token")]
            public string access_token { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute(Name = "token_type")]
            public string token_type { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute(Name = "expires_in")]
            public int expires_in { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute(Name = "scope")]
            public string scope { get; set; }
        }

        /// <summary>
        /// JSON reply of getCertificateByTOTPID: cert_64 is returned to callers through the ref
        /// certificate argument, and certAlias is passed on to the signing helpers.
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute()]
        public class DigitalSign_getCertificateByTOTPID_Response
        {
            [System.Runtime.Serialization.DataMemberAttribute(Name = "certAlias")]
            public string certAlias { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute(Name = "certFriendlyName")]
            public string certFriendlyName { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute(Name = "cert_64")]
            public string cert_64 { get; set; }
        }

        /// <summary>
        /// Request body for a TOTP signature call; SignPDF and SignXML fill certAlias, sigReqDescr
        /// and totpID from the certificate reply and their arguments.
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute()]
        public class Digitalsign_sigCompleteTOTP_Body
        {
            [System.Runtime.Serialization.DataMemberAttribute(Name = "certAlias")]
            public string certAlias { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute(Name = "sigReqDescr")]
            public string sigReqDescr { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute(Name = "totpID")]
            public string totpID { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute(Name = "totpValue")]
            public string totpValue { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute(Name = "docsToSign")]
            public IList<Digitalsign_sigCompleteTOTP_Body_DocsToSign> docsToSign { get; set; }
        }

        /// <summary>
        /// One document entry for a signature request: an alias, the hash algorithm identifier and
        /// the hash encoded in Base64.
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute()]
        public class Digitalsign_sigCompleteTOTP_Body_DocsToSign
        {
            [System.Runtime.Serialization.DataMemberAttribute(Name = "docAlias")]
            public string docAlias { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute(Name = "hashAlg")]
            public string hashAlg { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute(Name = "hashToSign_64")]
            public string hashToSign_64 { get; set; }
        }

        /// <summary>
        /// Per-document result of a signature call, keyed by docID and docAlias, carrying the
        /// signed hash.
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute()]
        public class Digitalsign_sigCompleteTOTP_Response
        {
            [System.Runtime.Serialization.DataMemberAttribute(Name = "docID")]
            public string docID { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute(Name = "docAlias")]
            public string docAlias { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute(Name = "hashSig")]
            public string hashSig { get; set; }
        }

        /// <summary>
        /// Error body shape for a signature call, with a code and a description.
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute()]
        public class Digitalsign_sigCompleteTOTP_Response_Error
        {
            [System.Runtime.Serialization.DataMemberAttribute(Name = "errorCode")]
            public string errorCode { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute(Name = "error_description")]
            public string error_description { get; set; }
        }

        /// <summary>
        /// Never used as-is: each use first passes it through CSSL.Decrypt with the caller's
        /// ssl_pwd.
        /// </summary>
        private const string Client_ID = "<ENCRYPTED_CLIENT_ID>";
        /// <summary>
        /// Selected by getClientSecret for the test host and, like the production value, decrypted
        /// with ssl_pwd before being sent.
        /// </summary>
        private const string Client_Secret_Teste = "<ENCRYPTED_CLIENT_SECRET_TEST>";
        private const string Client_Secret_Producao = "<ENCRYPTED_CLIENT_SECRET_PRODUCTION>";
        /// <summary>
        /// Requested in the authorize URL of getToken.
        /// </summary>
        private const string Scope = "totp";
        /// <summary>
        /// Serves two purposes: it is the redirect_uri in both the authorize URL and the token
        /// exchange, and getToken detects success by the final URL starting with it followed by
        /// "?code=".
        /// </summary>
        private const string Redirect_URL = "http://localhost/jalridor";

        private string getClientSecret(string endpoint)
        {
            string _ClientSecret = "";

            if (endpoint.ToLower().Contains("https://qscd-dev.digitalsign.pt"))
            {
                _ClientSecret = Client_Secret_Teste;
            }
            else
            {
                _ClientSecret = Client_Secret_Producao;
            }

            return _ClientSecret;
        }

        /// <summary>
        /// Returns the access token and sets secs_exp to its lifetime in seconds. If the final
        /// address never carries a code, it returns "" and leaves secs_exp unchanged. A non-OK
        /// token reply throws with the reply body as the message. Every exception resets the cursor
        /// and is rethrown.
        /// </summary>
        public string getToken(string endpoint, string username, string password, string ssl_pwd, ref int secs_exp)
        {
            // The wait cursor is set back to the default only in the catch below.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            CSSL cSSL = new CSSL();
            string _DigitalSign_Access_Token = "";

            // ServicePointManager settings are process-wide, so this and the settings below also
            // apply to every other request the process makes afterwards.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            // The decrypted client ID goes into the query string; Redirect_URL and Scope are
            // inserted as they stand.
            string location = string.Format("{0}/oauth/authorize?response_type=code&client_id={1}&redirect_uri={2}&scope={3}",
                endpoint,
                cSSL.Decrypt(Client_ID, ssl_pwd),
                Redirect_URL,
                Scope
            );

            System.Net.ServicePointManager.Expect100Continue = false;
            System.Net.ServicePointManager.SetTcpKeepAlive(false, 0, 0);

            // Static default: every HttpWebRequest created later in the process skips the cache.
            System.Net.HttpWebRequest.DefaultCachePolicy = new System.Net.Cache.HttpRequestCachePolicy(System.Net.Cache.HttpRequestCacheLevel.NoCacheNoStore);

            // A single container is shared by the GET and the POST so the login form is submitted
            // within the session the first page opened.
            System.Net.CookieContainer cookies = new System.Net.CookieContainer();

            System.Net.HttpWebRequest request = null;
            request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(location);
            request.Method = "GET";
            // After GetResponse, request.Address is the URI reached after redirects, which the
            // POST below targets.
            request.AllowAutoRedirect = true;
            request.KeepAlive = false;
            request.CookieContainer = cookies;
            try
            {
                HtmlAgilityPack.HtmlDocument initialPage = new HtmlAgilityPack.HtmlDocument();
                using (System.Net.HttpWebResponse loginPageResult = (System.Net.HttpWebResponse)request.GetResponse())
                {
                    // Copies the page's cookies into the shared container before the form is
                    // posted.
                    cookies.Add(loginPageResult.Cookies);
                    initialPage.Load(loginPageResult.GetResponseStream(), true);
                    loginPageResult.Close();
                }

                // The credentials are posted to the address the login page was finally served
                // from, not to the authorize URL.
                request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(request.Address);
                request.KeepAlive = false;
                request.AllowAutoRedirect = true;
                request.KeepAlive = false;
                request.CookieContainer = cookies;
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";

                // The body is form-encoded by hand; each value is URL-encoded so characters such
                // as "&" or "=" in a password don't split fields.
                StringBuilder authData = new StringBuilder();
                authData.AppendFormat("&username={0}", System.Web.HttpUtility.UrlEncode(username));
                authData.AppendFormat("&password={0}", System.Web.HttpUtility.UrlEncode(password));

                var encoding = new System.Text.UTF8Encoding();
                var postData = authData.ToString();
                var data = encoding.GetBytes(postData);
                var newStream = request.GetRequestStream();

                newStream.Write(data, 0, data.Length);
                newStream.Close();

                try
                {
                    // Only the address reached by redirects is used, not the response, and any
                    // exception here is ignored so the check on request.Address below still runs.
                    System.Net.HttpWebResponse authenticationResult = (System.Net.HttpWebResponse)request.GetResponse();
                }
                catch (System.Exception)
                {
                }

                var finalUrl = request.Address;
                if (finalUrl.AbsoluteUri.StartsWith(string.Format("{0}?code=", Redirect_URL)))
                {
                    var authorizationCodeUrl = finalUrl.AbsoluteUri;
                    // Skips the six characters of "?code=". For ".../jalridor?code=abc" the code is
                    // "abc"; anything after it in the query stays part of the value.
                    var codeStartIndex = authorizationCodeUrl.IndexOf("?code=") + 6;
                    var code = authorizationCodeUrl.Substring(codeStartIndex);

                    // Cookies are off in this handler, so only the cookie header set explicitly on
                    // the request is sent.
                    var clientHandler = new System.Net.Http.HttpClientHandler
                    {
                        UseCookies = false
                    };

                    var backChannelClient = new System.Net.Http.HttpClient(clientHandler);
                    // Standard authorization-code exchange: client ID and secret are decrypted
                    // with ssl_pwd, and the code and redirect_uri must match the authorize step.
                    var tokenRequest = new System.Net.Http.HttpRequestMessage
                    {
                        Method = System.Net.Http.HttpMethod.Post,
                        RequestUri = new Uri(string.Format("{0}/authenticate", endpoint)),
                        Headers =
                        {
                            { "cookie", "JSESSIONID=<SESSION_ID>"}
                        },
                        Content = new System.Net.Http.FormUrlEncodedContent(new Dictionary<string, string>
                        {
                            { "client_id", cSSL.Decrypt(Client_ID, ssl_pwd) },
                            { "client_secret", cSSL.Decrypt(getClientSecret(endpoint), ssl_pwd) },
                            { "grant_type", "authorization_code" },
                            { "code", code },
                            { "redirect_uri", Redirect_URL }
                        })
                    };

                    // SendAsync returns a task; reading .Result here and below blocks until the
                    // reply and its body arrive, making the whole call synchronous.
                    using (var response = backChannelClient.SendAsync(tokenRequest))
                    {
                        System.Threading.Tasks.Task<String> task = response.Result.Content.ReadAsStringAsync();

                        // Only status 200 is parsed; any other status becomes an exception
                        // carrying the raw body text.
                        if (response.Result.StatusCode == System.Net.HttpStatusCode.OK)
                        {
                            System.Runtime.Serialization.Json.DataContractJsonSerializer ser = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(DigitalSign_Token_Response));
                            System.IO.MemoryStream ms = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(task.Result));
                            // DataContractJsonSerializer maps JSON keys by the DataMember names;
                            // keys absent from the reply leave the properties at null or 0.
                            DigitalSign_Token_Response odt = (DigitalSign_Token_Response)ser.ReadObject(ms);

                            _DigitalSign_Access_Token = odt.access_token;
                            // For a reply with "expires_in": 3600, the caller receives 3600
                            // through secs_exp.
                            secs_exp = odt.expires_in;
                        }
                        else
                        {
                            throw new System.Exception(task.Result);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Resets the wait cursor before the exception goes to the caller.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                throw ex;
            }

            return _DigitalSign_Access_Token;
        }

        /// <summary>
        /// Signs filename_ori in place and returns true once it has been replaced by the signed
        /// copy. The certificate argument is set to the Base64 certificate as soon as the service
        /// returns it, so callers see it even if signing later fails. The token must be a live
        /// bearer token, such as one from getToken. Errors are rethrown after the output file is
        /// closed and deleted.
        /// </summary>
        public bool SignPDF(cSign csignobj, string NumDocAT, string endpoint, string token, string authorizerID, string authorizerSecret, string filename_ori, string filename_dest, 
         ref string certificate, string reason, string local, byte[] chaincert, bool stampVisible, int carimbo_x, int carimbo_y, bool carimbo_imprime, bool enable_ltv)
        {
            bool _Result = false;
            // Identifier string handed unchanged to the signing helper.
            string hashAlg = "2.16.840.1.101.3.4.2.1";

            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            iText.Kernel.Pdf.PdfReader reader = null;
            System.IO.FileStream fileStreamOutput = null;

            try
            {
                /****************************************/
                /* Step 1: Get Certificate              */
                /****************************************/
                var clientHandler = new System.Net.Http.HttpClientHandler
                {
                    UseCookies = false
                };

                // authorizerID is concatenated into the JSON text as-is, so it must not contain
                // characters that need JSON escaping.
                var tokenRequest = new System.Net.Http.HttpRequestMessage
                {
                    Method = System.Net.Http.HttpMethod.Post,
                    RequestUri = new Uri(string.Format("{0}/totp/getCertificateByTOTPID", endpoint)),
                    Headers =
                    {
                        { "Authorization", string.Format("Bearer {0}", token) }
                    },
                    Content = new System.Net.Http.StringContent("{\"totpID\": \"" + authorizerID + "\"}")
                    {
                        Headers =
                        {
                            ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json")
                        }
                    }
                };

                // A new HttpClient with cookies off is built for this single call.
                using (var response = new System.Net.Http.HttpClient(clientHandler).SendAsync(tokenRequest))
                {
                    System.Threading.Tasks.Task<String> task = response.Result.Content.ReadAsStringAsync();

                    // Non-200 replies skip all signing and throw with the reply body.
                    if (response.Result.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        System.Runtime.Serialization.Json.DataContractJsonSerializer ser = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(DigitalSign_getCertificateByTOTPID_Response));
                        System.IO.MemoryStream ms = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(task.Result));
                        DigitalSign_getCertificateByTOTPID_Response odt = (DigitalSign_getCertificateByTOTPID_Response)ser.ReadObject(ms);

                        // Assigned before any file is touched, so the ref value survives failures
                        // further on.
                        certificate = odt.cert_64;

                        /****************************************/
                        /* Step 2: Build signature request body */
                        /****************************************/

                        Digitalsign_sigCompleteTOTP_Body sigCompleteBody = new Digitalsign_sigCompleteTOTP_Body();
                        // The alias from the certificate reply names the key the helper signs
                        // with.
                        sigCompleteBody.certAlias = odt.certAlias;
                        sigCompleteBody.sigReqDescr = NumDocAT;
                        sigCompleteBody.totpID = authorizerID;

                        /*******************************************/
                        /* Step 3: Add documents to signature body */
                        /*******************************************/
                        Digitalsign_sigCompleteTOTP_Body_DocsToSign d1 = new Digitalsign_sigCompleteTOTP_Body_DocsToSign();
                        // The signature request and its document share NumDocAT as description and
                        // alias.
                        d1.docAlias = NumDocAT;
                        d1.hashAlg = hashAlg;

                        /****************************************/
                        /* Step 4: Get certificate to sign      */
                        /****************************************/
                        Org.BouncyCastle.Cms.CmsSignedData s = new Org.BouncyCastle.Cms.CmsSignedData(chaincert);
                        // chaincert must be CMS signed data; GetMatches(null) returns every
                        // certificate in it, in stored order, and chain[0] is then treated as the
                        // signer. An empty set makes chain[0] throw.
                        Org.BouncyCastle.X509.Store.IX509Store x509s = s.GetCertificates("Collection");
                        ArrayList certList = new ArrayList(x509s.GetMatches(null));

                        List<Org.BouncyCastle.X509.X509Certificate> chain = new List<Org.BouncyCastle.X509.X509Certificate>();

                        foreach (object o in certList)
                        {
                            chain.Add((Org.BouncyCastle.X509.X509Certificate)o);
                        }

                        // The reader holds filename_ori open until it is closed after signing.
                        reader = new iText.Kernel.Pdf.PdfReader(filename_ori);

                        iText.Kernel.Pdf.StampingProperties properties = new iText.Kernel.Pdf.StampingProperties();
                        // Append mode writes the signature as an incremental update, so the
                        // original bytes and any earlier signatures stay intact.
                        properties.UseAppendMode();

                        // The output is deleted first because OpenOrCreate doesn't truncate; an
                        // older, longer file would otherwise keep trailing bytes.
                        if (System.IO.File.Exists(filename_dest))
                        {
                            System.IO.File.Delete(filename_dest);
                        }

                        fileStreamOutput = new System.IO.FileStream(filename_dest, System.IO.FileMode.OpenOrCreate);

                        iText.Signatures.PdfSigner signerProperties = new iText.Signatures.PdfSigner(reader, fileStreamOutput, properties);
                        // Every signature made here uses this one fixed field name.
                        signerProperties.SetFieldName("Signature_Field_1");
                        // With stampVisible false no stamp is drawn; reason and location are still
                        // set on the appearance below.
                        if (stampVisible == true)
                        {
                            // Carimbo_Numero 2 selects Carimbo_2, which also receives the signer
                            // certificate chain[0]; any other value uses Carimbo.
                            if (csignobj.Carimbo_Numero == 2)
                            {
                                cSign.Carimbo_2(signerProperties, reason, local, carimbo_x, carimbo_y, carimbo_imprime, chain[0]);
                            }
                            else
                            {
                                cSign.Carimbo(signerProperties, reason, local, carimbo_x, carimbo_y, carimbo_imprime);
                            }
                        }

                        iText.Signatures.PdfSignatureAppearance appearance = signerProperties.GetSignatureAppearance();
                        appearance.SetReason(reason);
                        appearance.SetLocation(local);

                        // Passed to SignDetached as the external signature, with the token,
                        // endpoint, certificate alias and authorizer credentials it needs to reach
                        // the service.
                        cDigitalSignServerSignaturePDF externalSignature = new cDigitalSignServerSignaturePDF(NumDocAT, filename_ori, token, endpoint, sigCompleteBody.certAlias, authorizerID, authorizerSecret, hashAlg);

                        // With LTV on, revocation data is gathered through an OCSP client and an
                        // online CRL client built from the chain and embedded; otherwise both are
                        // null.
                        if (enable_ltv == true)
                        {
                            // Passing null to the constructor gives the OCSP client no verifier.
                            iText.Signatures.OcspClientBouncyCastle ocspClient = new iText.Signatures.OcspClientBouncyCastle(null);
                            List<iText.Signatures.ICrlClient> crlList = new List<iText.Signatures.ICrlClient>
                            {
                                new iText.Signatures.CrlClientOnline(chain.ToArray())
                            };

                            // An estimated size of 0 lets iText reserve the signature space
                            // itself; no timestamp client is given.
                            signerProperties.SignDetached(
                                externalSignature, /* Utilizes the private key of the server to sign */
                                chain.ToArray(), /* Adds certificate chain to signature */
                                crlList,
                                ocspClient,
                                null, /* Timestamping service, noy enabled */
                                0,
                                iText.Signatures.PdfSigner.CryptoStandard.CMS);
                        }
                        else
                        {
                            signerProperties.SignDetached(
                                externalSignature, /* Utilizes the private key of the server to sign */
                                chain.ToArray(), /* Adds certificate chain to signature */
                                null,
                                null,
                                null, /* Timestamping service, noy enabled */
                                0,
                                iText.Signatures.PdfSigner.CryptoStandard.CMS);
                        }

                        // Must happen before the copy, since the reader still holds filename_ori
                        // open.
                        reader.Close();

                        try
                        {
                            // filename_dest acts as a temporary file: the signed copy overwrites
                            // the original and is then removed, and only after both steps does the
                            // result become true.
                            System.IO.File.Copy(filename_dest, filename_ori, true);
                            System.IO.File.Delete(filename_dest);

                            _Result = true;
                        }
                        catch (System.Exception ex)
                        {
                            throw ex;
                        }
                    }
                    else
                    {
                        throw new System.Exception(task.Result);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Closes and deletes a partly written destination file; a failed delete is ignored
                // so the original exception is the one rethrown.
                if (fileStreamOutput != null)
                {
                    fileStreamOutput.Close();
                    fileStreamOutput.Dispose();

                    try
                    {
                        System.IO.File.Delete(fileStreamOutput.Name);
                    }
                    catch (Exception)
                    {

                    }
                }
                // Releases filename_ori if the failure came before the normal close.
                if (reader != null)
                {
                    reader.Close();
                }

                throw ex;
            }

            return _Result;
        }

        /// <summary>
        /// Signs an XML file in place with an enveloped signature and returns true once the
        /// original has been replaced. As in SignPDF, the certificate argument is set first from
        /// the service reply and chaincert supplies the chain, whose first entry provides the key
        /// data. Any exception is rethrown, and non-200 replies throw with the body text.
        /// </summary>
        public bool SignXML(string NumDocAT, string endpoint, string token, string authorizerID, string authorizerSecret, string filename_ori, string filename_dest, ref string certificate,
            bool stampVisible, string reason, string local, byte[] chaincert)
        {
            bool _Result = false;
            // Identifier string passed to the signing helper, as in SignPDF.
            string hashAlg = "2.16.840.1.101.3.4.2.1";

            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            try
            {
                /****************************************/
                /* Step 1: Get Certificate              */
                /****************************************/
                var clientHandler = new System.Net.Http.HttpClientHandler
                {
                    UseCookies = false
                };

                // Same certificate request as SignPDF; authorizerID is inserted unescaped into the
                // JSON.
                var tokenRequest = new System.Net.Http.HttpRequestMessage
                {
                    Method = System.Net.Http.HttpMethod.Post,
                    RequestUri = new Uri(string.Format("{0}/totp/getCertificateByTOTPID", endpoint)),
                    Headers =
                    {
                        { "Authorization", string.Format("Bearer {0}", token) }
                    },
                    Content = new System.Net.Http.StringContent("{\"totpID\": \"" + authorizerID + "\"}")
                    {
                        Headers =
                        {
                            ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json")
                        }
                    }
                };

                // Blocks on the task results to run synchronously.
                using (var response = new System.Net.Http.HttpClient(clientHandler).SendAsync(tokenRequest))
                {
                    System.Threading.Tasks.Task<String> task = response.Result.Content.ReadAsStringAsync();

                    if (response.Result.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        System.Runtime.Serialization.Json.DataContractJsonSerializer ser = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(DigitalSign_getCertificateByTOTPID_Response));
                        System.IO.MemoryStream ms = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(task.Result));
                        DigitalSign_getCertificateByTOTPID_Response odt = (DigitalSign_getCertificateByTOTPID_Response)ser.ReadObject(ms);

                        // Set before the XML is read, so the caller keeps it even if signing
                        // fails.
                        certificate = odt.cert_64;

                        /****************************************/
                        /* Step 2: Build signature request body */
                        /****************************************/

                        Digitalsign_sigCompleteTOTP_Body sigCompleteBody = new Digitalsign_sigCompleteTOTP_Body();
                        sigCompleteBody.certAlias = odt.certAlias;
                        sigCompleteBody.sigReqDescr = NumDocAT;
                        sigCompleteBody.totpID = authorizerID;

                        /*******************************************/
                        /* Step 3: Add documents to signature body */
                        /*******************************************/
                        Digitalsign_sigCompleteTOTP_Body_DocsToSign d1 = new Digitalsign_sigCompleteTOTP_Body_DocsToSign();
                        d1.docAlias = NumDocAT;
                        d1.hashAlg = hashAlg;

                        // Parsed the same way as in SignPDF; an empty set makes chain[0] below
                        // throw.
                        Org.BouncyCastle.Cms.CmsSignedData s = new Org.BouncyCastle.Cms.CmsSignedData(chaincert);
                        Org.BouncyCastle.X509.Store.IX509Store x509s = s.GetCertificates("Collection");
                        ArrayList certList = new ArrayList(x509s.GetMatches(null));

                        List<Org.BouncyCastle.X509.X509Certificate> chain = new List<Org.BouncyCastle.X509.X509Certificate>();

                        foreach (object o in certList)
                        {
                            chain.Add((Org.BouncyCastle.X509.X509Certificate)o);
                        }

                        var signatureMethod_SHA256 = @"http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
                        var canonicalizationMethod = @"http://www.w3.org/2001/10/xml-exc-c14n#";
                        var digestMethod_SHA256 = @"http://www.w3.org/2001/04/xmlenc#sha256";

                        // The BouncyCastle certificate is converted to .NET types for use in
                        // SignedXml and KeyInfo.
                        var cert12 = Org.BouncyCastle.Security.DotNetUtilities.ToX509Certificate(chain[0]);
                        var cert1 = new System.Security.Cryptography.X509Certificates.X509Certificate2(cert12);
                        // The cast throws if the certificate's key isn't RSA; only the public key
                        // is available here.
                        System.Security.Cryptography.RSA publicKey = (System.Security.Cryptography.RSA)cert1.PublicKey.Key;

                        // Create a new XML document.
                        XmlDocument xmldoc = new XmlDocument();

                        // Load the passed XML file
                        System.Xml.XmlTextReader reader = new XmlTextReader(filename_ori);
                        // A null resolver stops the reader from fetching external DTDs or entities
                        // while loading.
                        reader.XmlResolver = null;
                        xmldoc.Load(reader);
                        reader.Close();

                        // Create a SignedXml object.
                        cDigitalSignCustomSignedXML signedXml = new cDigitalSignCustomSignedXML(filename_ori, NumDocAT, xmldoc, token, endpoint, sigCompleteBody.certAlias, authorizerID, authorizerSecret, hashAlg);

                        // Add the key to the SignedXml document.
                        signedXml.SigningKey = publicKey;

                        // Create a reference to be signed.
                        System.Security.Cryptography.Xml.Reference reference = new System.Security.Cryptography.Xml.Reference();
                        // An empty URI references the whole document.
                        reference.Uri = "";

                        // The enveloped transform leaves the Signature element out of the digest,
                        // which is required because that element is inserted into the same
                        // document afterwards.
                        System.Security.Cryptography.Xml.XmlDsigEnvelopedSignatureTransform env = new System.Security.Cryptography.Xml.XmlDsigEnvelopedSignatureTransform();
                        reference.AddTransform(env);

                        // Digest by the SHA-256 algorithm URI set above.
                        reference.DigestMethod = digestMethod_SHA256;

                        // This reference is the only one added.
                        signedXml.AddReference(reference);

                        // Create a new KeyInfo object
                        System.Security.Cryptography.Xml.KeyInfo keyInfo = new System.Security.Cryptography.Xml.KeyInfo();
                        // Load the certificate into a KeyInfoX509Data object
                        // and add it to the KeyInfo object.
                        keyInfo.AddClause(new System.Security.Cryptography.Xml.RSAKeyValue(publicKey));

                        // Holds only the end certificate plus its issuer name and serial number.
                        System.Security.Cryptography.Xml.KeyInfoX509Data t = new System.Security.Cryptography.Xml.KeyInfoX509Data(cert12, System.Security.Cryptography.X509Certificates.X509IncludeOption.EndCertOnly);
                        t.AddIssuerSerial(cert12.Issuer, cert12.GetSerialNumberString());

                        // KeyInfo ends up with, in this order, the RSA key value, an X509Data with
                        // the certificate, and the issuer/serial X509Data.
                        keyInfo.AddClause(new System.Security.Cryptography.Xml.KeyInfoX509Data(cert1));
                        keyInfo.AddClause(t);

                        // KeyInfo is assigned before the signature is computed.
                        signedXml.KeyInfo = keyInfo;

                        // Exclusive canonicalization and RSA-SHA256 must be set before
                        // ComputeSignature, since SignedInfo is canonicalized and signed as it
                        // stands then.
                        signedXml.SignedInfo.CanonicalizationMethod = canonicalizationMethod;
                        signedXml.SignedInfo.SignatureMethod = signatureMethod_SHA256;

                        // Compute the signature
                        signedXml.ComputeSignature("ds");

                        // Get the XML representation of the signature and save
                        // it to an XmlElement object.
                        XmlElement xmlDigitalSignature = signedXml.GetXml("ds");
                        // Placed as the first child of the root; with the whole-document reference
                        // and the enveloped transform its position doesn't change the digest.
                        XmlElement @novonodo = xmlDigitalSignature;

                        // Append the element to the XML document.
                        xmldoc.DocumentElement.InsertBefore(@novonodo, xmldoc.DocumentElement.FirstChild);

                        // UTF-8 without a byte order mark; XmlTextWriter defaults to no
                        // indentation, so WriteTo keeps the signed content's whitespace as loaded.
                        XmlTextWriter write = new XmlTextWriter(filename_dest, new UTF8Encoding(false));
                        // Writes the signed document to the temporary path before the original is
                        // replaced.
                        xmldoc.WriteTo(write); /* save doc */
                        write.Close();

                        try
                        {
                            // Replaces the original with the signed file and deletes the temporary
                            // one; true only after both succeed.
                            System.IO.File.Copy(filename_dest, filename_ori, true);
                            System.IO.File.Delete(filename_dest);

                            _Result = true;
                        }
                        catch (System.Exception ex)
                        {
                            throw ex;
                        }
                    }
                    else
                    {
                        throw new System.Exception(task.Result);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // All failures, including non-200 replies, reach the caller.
                throw ex;
            }

            return _Result;
        }

        /// <summary>
        /// Gets a fresh token and stores it; returns true only if the update ran. Exceptions from
        /// getToken aren't caught here and reach the caller, while database errors are shown in a
        /// message box and give false.
        /// </summary>
        public bool RenewToken(string sqlserver, string sqldatabase, string sqllogin, string sqlpwd,
            string endpoint, string username, string password, string ssl_pwd)
        {
            bool _Result = false;
            int secs_exp = 0;

            // If no authorization code came back, new_Token is "" and secs_exp stays 0; nothing is
            // written then and false is returned.
            string new_Token = getToken(endpoint, username, password, ssl_pwd, ref secs_exp);
            // Stops here when no code was returned, before the database is touched.
            if (string.IsNullOrEmpty(new_Token))
            {
                return _Result;
            }
            // The local time after the token arrived; with DS_Token_Exp of 3600 and this at 10:00,
            // the token is good until about 11:00.
            DateTime new_Token_Date = System.DateTime.Now;

            SqlConnection conn = new SqlConnection();
            // The connection string is built by MainMod.ConnStrManual from the four SQL arguments.
            conn.ConnectionString = MainMod.ConnStrManual(sqlserver, sqldatabase, sqllogin, sqlpwd);
            try
            {
                conn.Open();

                SqlCommand command = new SqlCommand();
                command.Connection = conn;

                StringBuilder sql = new StringBuilder();
                // With no WHERE clause the statement writes these values to every row of
                // ECU4_Sign_Configura.
                sql.Append("Update ECU4_Sign_Configura set ");
                sql.Append("  DS_Token=@DS_Token");
                sql.Append(", DS_Token_Data=@DS_Token_Data");
                sql.Append(", DS_Token_Exp=@DS_Token_Exp");

                // Parameters keep the token and dates out of the SQL text; the token column is
                // declared as VarChar(50).
                command.Parameters.Add("@DS_Token", System.Data.SqlDbType.VarChar, 50).Value = new_Token;
                command.Parameters.Add("@DS_Token_Data", System.Data.SqlDbType.DateTime).Value = new_Token_Date;
                command.Parameters.Add("@DS_Token_Exp", System.Data.SqlDbType.Int).Value = secs_exp;

                command.CommandText = sql.ToString();
                // No rows are checked: an empty table still counts as success.
                command.ExecuteNonQuery();

                _Result = true;
            }
            catch (Exception ex)
            {
                // Shows the error text to the user instead of throwing.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Atenção", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                // The connection may be closed already if Open failed, hence the state check;
                // Dispose runs in every case.
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }

                conn.Dispose();
            }

            // False when there was no token or the update failed.
            return _Result;
        }

    }
}
