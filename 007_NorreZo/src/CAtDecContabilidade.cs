/*
 * Validates or submits a MOD22, IES or IVA declaration file to the tax authority's SOAP services
 * and returns the outcome as a cATDecContabRet. SendDeclaracao picks the namespace, endpoint,
 * request element and SOAPAction, and loads the company and authority certificates. For each of
 * the two credential holders (SPA and TOC) it makes its own AES key, encrypts the password and a
 * SHA-1 digest with that key, and RSA-encrypts the key with the authority certificate.
 * GetXMLSoapRequest builds the envelope from these values, and CreateWebRequest posts it with the
 * company certificate as the TLS client certificate. ProcessResponse then maps the reply, fault or
 * raw text into codes, messages and alert lists.
 */
using System;
using System.Net;
using System.Net.Security;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ServiceModel;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.InteropServices;

namespace NorreZo
{

    [ComVisible(true)]
    [Guid("8123EAD1-E04D-4B54-97D6-5A0EEAC74D40")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(icATDecContabilidade_Events))]
    public class CAtDecContabilidade : iCAtDecContabilidade
    {
        #region Variables
        private string mlastresponse = "";
        /// <summary>
        /// Request timeout in milliseconds. The default is 10000, which is 10 s; SetRequestTimeOut
        /// replaces it, and every later SendDeclaracao call on this instance uses it.
        /// </summary>
        private Int32 reqtimeout = 10000;
        #endregion

        #region SOAP Requests
        /// <summary>
        /// Envelope template: {0} takes the concatenated security header blocks and {1} the body.
        /// Single quotes are turned into double quotes before formatting.
        /// </summary>
        static string soap_request = "<S:Envelope xmlns:S='http://schemas.xmlsoap.org/soap/envelope/'><S:Header>{0}</S:Header>{1}</S:Envelope>";
        /// <summary>
        /// Full credential block. {0} is the actor suffix (SPA or TOC) and {1} the NIF. {2} is the
        /// encrypted password digest, placed in the Digest attribute, and {3} the encrypted
        /// password. {4} receives the RSA-encrypted request key and {5} the creation timestamp.
        /// </summary>
        static string soap_header = "<wss:Security xmlns:at='http://at.pt/wsp/auth' xmlns:wss='http://schemas.xmlsoap.org/ws/2002/12/secext' S:Actor='http://at.pt/actor/{0}' at:Version='2'><wss:UsernameToken><wss:Username>{1}</wss:Username><wss:Password Digest='{2}'>{3}</wss:Password><wss:Nonce>{4}</wss:Nonce><wss:Created>{5}</wss:Created></wss:UsernameToken></wss:Security>";
        /// <summary>
        /// Reduced credential block holding only the actor suffix and the username. It is used for
        /// SPA when no encrypted password is available.
        /// </summary>
        static string soap_header_useronly = "<wss:Security xmlns:at='http://at.pt/wsp/auth' xmlns:wss='http://schemas.xmlsoap.org/ws/2002/12/secext' S:Actor='http://at.pt/actor/{0}' at:Version='2'><wss:UsernameToken><wss:Username>{1}</wss:Username></wss:UsernameToken></wss:Security>";
        /// <summary>
        /// Validation body. {0} is the request element name, used for both the opening and closing
        /// tag. {1} is its namespace, {2} the declaration version and {3} the base64 file.
        /// </summary>
        static string soap_body_mod22 = "<S:Body><ns2:{0} xmlns:ns2='{1}'><versaoDeclaracao>{2}</versaoDeclaracao><declaracao>{3}</declaracao></ns2:{0}></S:Body>";
        /// <summary>
        /// Submission body: the same as the validation body plus aceitaAlertas, filled with "true"
        /// or "false".
        /// </summary>
        static string soap_body_mod22_submeter = "<S:Body><ns2:{0} xmlns:ns2='{1}'><versaoDeclaracao>{2}</versaoDeclaracao><declaracao>{3}</declaracao><aceitaAlertas>{4}</aceitaAlertas></ns2:{0}></S:Body>";
        #endregion

        /// <summary>
        /// Takes seconds and stores milliseconds, so 30 becomes 30000. Zero stores 0, which
        /// CreateWebRequest later replaces with 5000.
        /// </summary>
        public void SetRequestTimeOut(Int32 Timeout)
        {
            this.reqtimeout = Timeout * 1000;
        }

        /// <summary>
        /// Returns -1500 for an unsupported type, -1002 when a certificate is missing and -200 when
        /// the request cannot be created or sent. Otherwise the code comes from ProcessResponse.
        /// DecTipo and DecFileName must be non-null, and an unreadable file throws out of this
        /// method.
        /// </summary>
        public cATDecContabRet SendDeclaracao(string ProdCertSN, string ATCertSN, bool Testes, bool DecValidateOnly, string DecTipo, string DecVersao, string DecFileName, bool DecAceitaAlerts, string SP_Nif, string SP_Pwd, string TOC_Nif, string TOC_Pwd)
        {
            cATDecContabRet Result = new cATDecContabRet();
            string DecRequestNS, DecRequestName;
            string DecRequestURL, DecSoapAction;
            StringBuilder ExcDetail = new StringBuilder();

            // Blank credentials become empty strings so the later Trim, Length and UTF-8 encoding
            // calls don't throw on null.
            if (SP_Nif == null) SP_Nif = "";
            if (SP_Pwd == null) SP_Pwd = "";
            if (TOC_Nif == null) TOC_Nif = "";
            if (TOC_Pwd == null) TOC_Pwd = "";

            // Normalises the type so that " iva" matches "IVA". ProcessResponse compares against
            // the same upper-case value.
            DecTipo = DecTipo.Trim().ToUpper();

            DecRequestNS = "";
            DecRequestName = "";
            DecRequestURL = "";
            DecSoapAction = "";

            // Each branch sets the namespace, endpoint and request element. Testes chooses between
            // two addresses (different ports) passed to ServiceSettings.Base with the key
            // NORREZO_AT_URL. DecValidateOnly chooses the validar or submeter element and action.
            if (DecTipo == "MOD22")
            {
                DecRequestNS = "https://servicos.portaldasfinancas.gov.pt/dm22ircws/SubmeterDeclaracaoIRCService/201503";
                DecSoapAction = "";
                if (Testes)
                    DecRequestURL = ServiceSettings.Base("NORREZO_AT_URL", "https://servicos.portaldasfinancas.gov.pt:705/dm22ircws/SubmeterDeclaracaoIRCService");
                else
                    DecRequestURL = ServiceSettings.Base("NORREZO_AT_URL", "https://servicos.portaldasfinancas.gov.pt:405/dm22ircws/SubmeterDeclaracaoIRCService");
                if (DecValidateOnly)
                {
                    DecRequestName = "validarDeclaracaoIRCRequest";
                    DecSoapAction = "tns:validarDeclaracao";
                }
                else
                {
                    DecRequestName = "submeterDeclaracaoIRCRequest";
                    DecSoapAction = "tns:submeterDeclaracao";
                }
            }
            else if (DecTipo == "IES")
            {
                DecRequestNS = "https://servicos.portaldasfinancas.gov.pt/iesws/SubmeterDeclaracaoIESService/201505";
                DecSoapAction = "";
                if (Testes)
                    DecRequestURL = ServiceSettings.Base("NORREZO_AT_URL", "https://servicos.portaldasfinancas.gov.pt:707/iesws/SubmeterDeclaracaoIESService");
                else
                    DecRequestURL = ServiceSettings.Base("NORREZO_AT_URL", "https://servicos.portaldasfinancas.gov.pt:407/iesws/SubmeterDeclaracaoIESService");
                if (DecValidateOnly)
                {
                    DecRequestName = "validarDeclaracaoIESRequest";
                    DecSoapAction = "tns:submeterDeclaracaoIESRequest";
                }
                else
                {
                    DecRequestName = "submeterDeclaracaoIESRequest";
                    DecSoapAction = "tns:submeterDeclaracao";
                }
            }
            else if (DecTipo == "IVA")
            {
                DecRequestNS = "https://servicos.portaldasfinancas.gov.pt/dpivaws/DeclaracaoPeriodicaIVAWebService";
                DecSoapAction = "";
                if (Testes)
                    DecRequestURL = ServiceSettings.Base("NORREZO_AT_URL", "https://servicos.portaldasfinancas.gov.pt:706/dpivaws/DeclaracaoPeriodicaIVAWebService");
                else
                    DecRequestURL = ServiceSettings.Base("NORREZO_AT_URL", "https://servicos.portaldasfinancas.gov.pt:406/dpivaws/DeclaracaoPeriodicaIVAWebService");
                if (DecValidateOnly)
                {
                    DecRequestName = "validarDeclaracaoPeriodicaIVARequest";
                    DecSoapAction = "tns:validarDeclaracao";
                }
                else
                {
                    DecRequestName = "submeterDeclaracaoPeriodicaIVARequest";
                    DecSoapAction = "tns:submeterDeclaracao";
                }
            }
            else
            {
                // Returns before any certificate lookup or file read, so an unsupported type has
                // no side effects.
                Result.ReturnCode = -1500;
                Result.ReturnMessage = string.Format("Tipo de declaração não suportado {0}", DecTipo);
                return Result;
            }

            X509Certificate2 ATCert;
            X509Certificate2 ProdCert;
            string DecFileContent;
            string SPA_UserPassword;
            string TOC_UserPassword;
            byte[] SPA_RequestKey;
            byte[] SPA_InitializationVector = null;
            byte[] cypherSPAreqkey;
            byte[] cypherSPAuserpassword;
            byte[] buff_passworddigest;
            byte[] cypherSPAuserpassworddigest;
            string SPA_UserPasswordDigest;
            string SPA_RequestKeyB64;
            byte[] TOC_RequestKey;
            byte[] TOC_InitializationVector = null;
            byte[] cypherTOCreqkey;
            byte[] cypherTOCuserpassword;
            byte[] cypherTOCuserpassworddigest;
            string TOC_UserPasswordDigest;
            string TOC_RequestKeyB64;

            // Looks up the authority certificate in the current user's TrustedPeople store and the
            // company certificate in My. The company certificate is checked first, so if both are
            // missing the message names the company one.
            ATCert = getCertificado(StoreName.TrustedPeople, StoreLocation.CurrentUser, ATCertSN);
            ProdCert = getCertificado(StoreName.My, StoreLocation.CurrentUser, ProdCertSN);
            if (ProdCert == null)
            {
                Result.ReturnCode = -1002;
                Result.ReturnMessage = "O Certificado da Empresa Emitente não foi detetado no sistema!";
                return Result;
            }
            if (ATCert == null)
            {
                Result.ReturnCode = -1002;
                Result.ReturnMessage = "O Certificado da AT não foi detetado no sistema!";
                return Result;
            }

            DecFileContent = "";
            // The whole file is read into memory and sent base64-encoded inside the body, so a
            // 3-byte file becomes 4 characters.
            byte[] arrData = System.IO.File.ReadAllBytes(DecFileName);
            DecFileContent = Convert.ToBase64String(arrData);

            string SPA_Timestamp = "2015-05-11T10:15:02.449Z";
            // Placeholder tokens are put in the custom format and replaced afterwards, so the
            // separators come out literal. This matters for ':', which a custom format would turn
            // into the culture's time separator. The result has the form yyyy-MM-ddTHH:mm:ss.fffZ
            // in UTC.
            SPA_Timestamp = DateTime.UtcNow.ToString("yyyy<@>MM<@>ddTHH<§>mm<§>ss<$>fff") + "Z";
            SPA_Timestamp = SPA_Timestamp.Replace("<@>", "-");
            SPA_Timestamp = SPA_Timestamp.Replace("<§>", ":");
            SPA_Timestamp = SPA_Timestamp.Replace("<$>", ".");

            // Returns the key and sets the IV through the ref argument. Both are used for this SPA
            // holder only.
            SPA_RequestKey = generateAESKey(ref SPA_InitializationVector);

            SPA_UserPassword = "";
            // A blank password leaves SPA_UserPassword empty, and GetXMLSoapRequest then chooses
            // the username-only block for SPA.
            if (SP_Pwd.Trim().Length > 0)
            {
                cypherSPAuserpassword = cypherCredential(SPA_RequestKey, SPA_InitializationVector, SP_Pwd);
                SPA_UserPassword = Convert.ToBase64String(cypherSPAuserpassword);
            }

            // The request key is RSA-encrypted with the authority certificate and sent as the
            // header's Nonce, so the receiver can recover the key that encrypted the password and
            // digest.
            cypherSPAreqkey = cypherRequestKey(ATCert, SPA_RequestKey);
            SPA_RequestKeyB64 = Convert.ToBase64String(cypherSPAreqkey);

            // The digest is SHA-1 over key, timestamp and password (20 bytes). AES with PKCS7
            // padding turns that into 32 bytes, which is 44 base64 characters.
            buff_passworddigest = buildPasswordDigest(SPA_RequestKey, SPA_Timestamp, SP_Pwd);
            cypherSPAuserpassworddigest = cypherCredentialBuffer(SPA_RequestKey, SPA_InitializationVector, buff_passworddigest);

            SPA_UserPasswordDigest = Convert.ToBase64String(cypherSPAuserpassworddigest);

            // Repeats the SPA steps for the TOC holder with its own timestamp, key and IV, so the
            // two credential blocks share no key material.
            string TOC_Timestamp = "2015-05-11T10:15:02.449Z";
            TOC_Timestamp = DateTime.UtcNow.ToString("yyyy<@>MM<@>ddTHH<§>mm<§>ss<$>fff") + "Z";
            TOC_Timestamp = TOC_Timestamp.Replace("<@>", "-");
            TOC_Timestamp = TOC_Timestamp.Replace("<§>", ":");
            TOC_Timestamp = TOC_Timestamp.Replace("<$>", ".");

            TOC_RequestKey = generateAESKey(ref TOC_InitializationVector);

            TOC_UserPassword = "";
            if (TOC_Pwd.Trim().Length > 0)
            {
                cypherTOCuserpassword = cypherCredential(TOC_RequestKey, TOC_InitializationVector, TOC_Pwd);
                TOC_UserPassword = Convert.ToBase64String(cypherTOCuserpassword);
            }

            // The TOC key and digest are computed even when TOC_Nif is empty. GetXMLSoapRequest
            // only emits the TOC block when both the NIF and the encrypted password are non-empty.
            cypherTOCreqkey = cypherRequestKey(ATCert, TOC_RequestKey);
            TOC_RequestKeyB64 = Convert.ToBase64String(cypherTOCreqkey);

            buff_passworddigest = buildPasswordDigest(TOC_RequestKey, TOC_Timestamp, TOC_Pwd);
            cypherTOCuserpassworddigest = cypherCredentialBuffer(TOC_RequestKey, TOC_InitializationVector, buff_passworddigest);

            TOC_UserPasswordDigest = Convert.ToBase64String(cypherTOCuserpassworddigest);

            #region RequestConstruction

            // The security header and body are formatted into text and parsed back into an
            // XmlDocument.
            XmlDocument XMLRequest = GetXMLSoapRequest(DecRequestNS
                            , DecRequestName
                            , SP_Nif
                            , SPA_UserPassword
                            , SPA_UserPasswordDigest
                            , SPA_RequestKeyB64
                            , SPA_Timestamp
                            , TOC_Nif
                            , TOC_UserPassword
                            , TOC_UserPasswordDigest
                            , TOC_RequestKeyB64
                            , TOC_Timestamp
                            , DecVersao
                            , DecFileContent
                            , DecAceitaAlerts
                            , DecValidateOnly
                            , DecTipo);

            // The callback is process-wide in ServicePointManager and replaces any earlier one. It
            // accepts a server certificate only when there are no SSL policy errors, and it
            // affects every later HTTPS request in the process.
            System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(
                delegate (object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
                {
                    return sslPolicyErrors == SslPolicyErrors.None;
                });
            // Also process-wide: the POST body is sent immediately instead of waiting for an HTTP
            // 100-Continue reply.
            System.Net.ServicePointManager.Expect100Continue = false;

            HttpWebRequest PF_Request = null;
            try
            {
                // CreateWebRequest opens the request stream and writes the body, so connection and
                // TLS failures surface here and map to -200.
                PF_Request = CreateWebRequest(Testes, DecRequestURL, XMLRequest, ProdCert, this.reqtimeout, DecRequestNS, DecSoapAction);
            }
            catch (Exception)
            {
                Result.ReturnCode = -200;
                Result.ReturnMessage = "Falha de Comunicação com o Portal da AT";
                return Result;
            }

            // Make the Web Req and Get back a response
            int Attempt = 0;
            string PF_ReturnValue = "";
            WebResponse PF_Response = null;
            // An HTTP error status raises WebException but still carries a response. Its body,
            // usually a SOAP fault, is read so ProcessResponse can parse it. Without a response
            // only the exception message is kept; that text is not XML, so ProcessResponse reports
            // it under -1500.
            try
            {
                PF_Response = PF_Request.GetResponse();
                StreamReader PF_Reader = new StreamReader(PF_Response.GetResponseStream());
                PF_ReturnValue = PF_Reader.ReadToEnd();
                PF_Reader.Close();
                PF_Reader.Dispose();
            }
            catch (WebException ex)
            {
                ExcDetail.AppendLine(string.Format("WebException: {0};Stack{1};Source{2}", ex.Message, ex.StackTrace, ex.Source));

                PF_Response = ex.Response;
                Attempt++;
                if (PF_Response != null)
                {
                    StreamReader PF_Error_Reader = new StreamReader(PF_Response.GetResponseStream());
                    PF_ReturnValue = PF_Error_Reader.ReadToEnd();
                    ExcDetail.AppendLine(string.Format("PF_ReturnValue {0}", PF_ReturnValue));
                    PF_Error_Reader.Close();
                    PF_Error_Reader.Dispose();
                }
                else
                {
                    PF_ReturnValue = ex.Message;
                }
            }
            catch (Exception ex)
            {
                PF_ReturnValue = ex.Message;
            }
            // PF_Response is null when no response arrived, and the empty catch absorbs the
            // resulting exception on Close.
            try
            {
                PF_Response.Close();
            }
            catch { }

            // The WebException details collected above are attached to whatever ProcessResponse
            // built.
            cATDecContabRet tmp = ProcessResponse(PF_ReturnValue, DecTipo, DecValidateOnly);
            tmp.ExcDetail = ExcDetail.ToString();
            return tmp;
            #endregion
        }

        /// <summary>
        /// GetElementsByTagName matches qualified names, so the reply must use the ns0 prefix for
        /// the response element. Any exception during parsing, including an empty child element
        /// whose FirstChild is null, becomes -1500 with the message, stack and raw reply.
        /// </summary>
        private cATDecContabRet ProcessResponse(string returnvalue, string TipoDeclaracao, bool ValidateOnly)
        {
            cATDecContabRet Retorno = new cATDecContabRet();

            try
            {
                XmlDocument PF_Return = new XmlDocument();
                // With no resolver, external DTDs or entities referenced by the reply are not
                // fetched.
                PF_Return.XmlResolver = null;
                PF_Return.LoadXml(returnvalue);
                string TagRetorno = "";

                if (TipoDeclaracao == "MOD22")
                {
                    if (ValidateOnly)
                        TagRetorno = "ns0:validarDeclaracaoIRCResponse";
                    else
                        TagRetorno = "ns0:submeterDeclaracaoIRCResponse";
                }
                else if (TipoDeclaracao == "IES")
                {
                    if (ValidateOnly)
                        TagRetorno = "ns0:validarDeclaracaoIESResponse";
                    else
                        TagRetorno = "ns0:submeterDeclaracaoIESResponse";
                }
                else if (TipoDeclaracao == "IVA")
                {
                    if (ValidateOnly)
                        TagRetorno = "ns0:validarDeclaracaoPeriodicaIVAResponse";
                    else
                        TagRetorno = "ns0:submeterDeclaracaoPeriodicaIVAResponse";
                }

                XmlNodeList RetNode = PF_Return.GetElementsByTagName(TagRetorno);
                if (RetNode.Count > 0)
                {
                    // Only the first matching response element is read. codigo and mensagem go to
                    // ReturnCode and ReturnMessage, and each erro under alertas or erros becomes a
                    // cATDecContabAlerts in Errors.
                    foreach (XmlNode xn in RetNode[0].ChildNodes)
                    {
                        if (xn.Name == "codigo")
                        {
                            Retorno.ReturnCode = MainMod.drint(xn.FirstChild.Value);
                        }
                        if (xn.Name == "mensagem")
                        {
                            Retorno.ReturnMessage = MainMod.CheckStringInXMLReturnValue(xn.FirstChild.Value.ToString());
                        }
                        if (xn.Name == "alertas")
                        {
                            // Alert entries keep Erro at its constructed value, while entries
                            // under erros set Erro to true. That flag is the only thing separating
                            // warnings from errors in the shared Errors list.
                            foreach (XmlNode an in xn.ChildNodes)
                            {
                                if (an.Name == "erro")
                                {
                                    cATDecContabAlerts Temp = new cATDecContabAlerts();
                                    foreach (XmlNode Alert in an.ChildNodes)
                                    {
                                        if (Alert.Name == "anexo")
                                        {
                                            Temp.Anexo = MainMod.CheckStringInXMLReturnValue(Alert.FirstChild.Value.ToString());
                                        }
                                        else if (Alert.Name == "quadro")
                                        {
                                            Temp.Quadro = MainMod.CheckStringInXMLReturnValue(Alert.FirstChild.Value.ToString());
                                        }
                                        else if (Alert.Name == "mensagem")
                                        {
                                            Temp.ErrorDesc = MainMod.CheckStringInXMLReturnValue(Alert.FirstChild.Value.ToString());
                                        }
                                    }
                                    Retorno.Errors.Add(Temp);
                                }
                            }
                        }
                        if (xn.Name == "erros")
                        {
                            foreach (XmlNode an in xn.ChildNodes)
                            {
                                if (an.Name == "erro")
                                {
                                    cATDecContabAlerts Temp = new cATDecContabAlerts();
                                    Temp.Erro = true;
                                    foreach (XmlNode Alert in an.ChildNodes)
                                    {
                                        if (Alert.Name == "anexo")
                                        {
                                            Temp.Anexo = MainMod.CheckStringInXMLReturnValue(Alert.FirstChild.Value.ToString());
                                        }
                                        else if (Alert.Name == "quadro")
                                        {
                                            Temp.Quadro = MainMod.CheckStringInXMLReturnValue(Alert.FirstChild.Value.ToString());
                                        }
                                        else if (Alert.Name == "mensagem")
                                        {
                                            Temp.ErrorDesc = MainMod.CheckStringInXMLReturnValue(Alert.FirstChild.Value.ToString());
                                        }
                                    }
                                    Retorno.Errors.Add(Temp);
                                }
                            }
                        }
                    }
                }
                else
                {
                    //Check if there was an Error
                    XmlNodeList PF_SOAP_Error = PF_Return.GetElementsByTagName("SOAP-ENV:Fault");
                    // Fault elements are searched under two common prefixes, SOAP-ENV and env. The
                    // first one found supplies faultcode and faultstring.
                    if (PF_SOAP_Error.Count == 0)
                        PF_SOAP_Error = PF_Return.GetElementsByTagName("env:Fault");

                    if (PF_SOAP_Error.Count > 0)
                    {
                        foreach (XmlNode xn in PF_SOAP_Error[0].ChildNodes)
                        {
                            if (xn.Name == "faultcode")
                            {
                                Retorno.ReturnCode = MainMod.drint(xn.FirstChild.Value);
                            }
                            if (xn.Name == "faultstring")
                            {
                                Retorno.ReturnMessage = MainMod.CheckStringInXMLReturnValue(xn.FirstChild.Value.ToString());
                            }
                        }
                        // Each AuthenticationFailed element anywhere in the reply adds one entry
                        // to Errors. Its Code is copied into ReturnCode only while ReturnCode is
                        // still 0, so the fault code or the first AuthenticationFailed code wins.
                        XmlNodeList o1 = PF_Return.GetElementsByTagName("AuthenticationFailed");
                        if (o1.Count > 0)
                        {
                            foreach (XmlNode an in o1)
                            {
                                cATDecContabAlerts Temp = new cATDecContabAlerts();
                                foreach (XmlNode Alert in an.ChildNodes)
                                {
                                    if (Alert.Name == "Code")
                                    {
                                        Temp.ErrorCode = Alert.FirstChild.Value.ToString();
                                        if (Retorno.ReturnCode == 0)
                                        {
                                            Retorno.ReturnCode = MainMod.drint(Temp.ErrorCode);
                                        }
                                    }
                                    else if (Alert.Name == "Message")
                                    {
                                        Temp.ErrorDesc = MainMod.CheckStringInXMLReturnValue(Alert.FirstChild.Value.ToString());
                                    }
                                    else if (Alert.Name == "Actor")
                                    {
                                        // The actor text is appended to whatever ErrorDesc holds
                                        // at that point. An actor containing "TOC" adds " TOC",
                                        // one containing "SPA" adds " (SPA)", and any other actor
                                        // is added in parentheses.
                                        string Actor = MainMod.CheckStringInXMLReturnValue(Alert.FirstChild.Value.ToString());
                                        if (Actor.Contains("TOC"))
                                        {
                                            Temp.ErrorDesc += " TOC";
                                        }
                                        else if (Actor.Contains("SPA"))
                                        {
                                            Temp.ErrorDesc += " (SPA)";
                                        }
                                        else
                                        {
                                            Temp.ErrorDesc += " (" + Actor + ")";
                                        }
                                    }
                                }
                                Retorno.Errors.Add(Temp);
                            }
                        }
                    }
                    else
                    {
                        // The reply is well-formed XML but neither a response nor a fault, so its
                        // full text is returned as the message and ReturnCode keeps its
                        // constructed value.
                        Retorno.ReturnMessage = returnvalue.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                Retorno.ReturnCode = -1500;
                Retorno.ReturnMessage = string.Format("Mensagem: {0}\r\nStackTrace: {1}\r\nRetorno: {2}", ex.Message, ex.StackTrace, returnvalue);
            }

            return Retorno;
        }

        #region Comunications
        private HttpWebRequest CreateWebRequest(bool Testes, string url, XmlDocument xdoc, X509Certificate2 cert, int RequestTimeout, string namespc, string SoapAction)
        {
            // A timeout of 0 would make the request fail at once, so 5000 ms is used instead.
            if (RequestTimeout == 0) RequestTimeout = 5000;
            Uri DestUrl = new Uri(url);
            HttpWebRequest webReq = (HttpWebRequest)WebRequest.Create(DestUrl);

            webReq.Timeout = RequestTimeout;
            webReq.ContentType = "text/xml; charset=utf-8";
            webReq.Method = "POST";
            // The company certificate is offered as the TLS client certificate during the
            // handshake.
            webReq.ClientCertificates.Add(cert);

            // Only argument {1} appears in the format, so the header holds the action in quotes,
            // e.g. "tns:validarDeclaracao", or "" when the action is empty.
            webReq.Headers.Add("SOAPAction", string.Format("\"{1}\"", namespc, SoapAction));
            // GetRequestStream connects to the server, and Save writes the document with its utf-8
            // declaration. The body is fully written before the caller asks for the response.
            using (Stream stm = webReq.GetRequestStream())
            {
                if (xdoc != null)
                    xdoc.Save(stm);
                stm.Close();
                stm.Dispose();
            }
            StringBuilder Headr = new StringBuilder();
            for (int i = 0; i < webReq.Headers.Count; ++i)
            {
                Headr.AppendFormat("{0} : {1}", webReq.Headers.AllKeys[i], webReq.Headers[i].ToString());
                Headr.AppendLine();
            }

            return webReq;
        }

        /// <summary>
        /// SPA_Pwd and TOC_Pwd here are the base64 encrypted passwords, not the plain ones, so they
        /// are empty when the plain password was blank.
        /// </summary>
        private XmlDocument GetXMLSoapRequest(string RequestNS,
                            string RequestName,
                            string SPA_Nif,
                            string SPA_Pwd,
                            string SPA_PwdDigest,
                            string SPA_Nonce,
                            string SPA_Created,
                            string TOC_Nif,
                            string TOC_Pwd,
                            string TOC_PwdDigest,
                            string TOC_Nonce,
                            string TOC_Created,
                            string DecVersion,
                            string DecFileBase64,
                            bool DecAceitaAlerts,
                            bool DecValidateOnly,
                            string TipoDec)
        {
            StringBuilder Header = new StringBuilder();
            string _header;
            // With both a NIF and an encrypted password, SPA gets the full block. Otherwise it
            // gets the username-only block, which is written even when the NIF is empty.
            if (SPA_Nif.Trim().Length > 0 && SPA_Pwd.Trim().Length > 0)
            {
                _header = soap_header;
                Header.AppendFormat(_header.Replace("'", "\""), "SPA", SPA_Nif, SPA_PwdDigest, SPA_Pwd, SPA_Nonce, SPA_Created);
                Header.AppendLine("");
            }
            else
            {
                _header = soap_header_useronly;
                Header.AppendFormat(_header.Replace("'", "\""), "SPA", SPA_Nif);
            }

            // The TOC block is optional and appears only when both its NIF and encrypted password
            // are present.
            if (TOC_Nif.Trim().Length > 0 && TOC_Pwd.Trim().Length > 0)
            {
                _header = soap_header;
                Header.AppendFormat(_header.Replace("'", "\""), "TOC", TOC_Nif, TOC_PwdDigest, TOC_Pwd, TOC_Nonce, TOC_Created);
                Header.AppendLine("");
            }

            StringBuilder Body = new StringBuilder();
            // Validation omits aceitaAlertas. Submission adds it as lower-case "true" or "false"
            // from bool.ToString().
            if (DecValidateOnly)
            {
                Body.AppendFormat(soap_body_mod22, RequestName, RequestNS, DecVersion, DecFileBase64);
            }
            else
            {
                Body.AppendFormat(soap_body_mod22_submeter, RequestName, RequestNS, DecVersion, DecFileBase64, DecAceitaAlerts.ToString().ToLower());
            }
            StringBuilder SendXML = new StringBuilder();
            SendXML.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\" standalone=\"no\"?>");
            // Values are inserted as raw text without XML escaping. Base64 needs none, but a NIF
            // or version containing '<' or '&' would make LoadXml throw.
            SendXML.AppendFormat(soap_request.Replace("'", "\""), Header.ToString(), Body.ToString());

            XmlDocument xml = new XmlDocument();
            xml.LoadXml(SendXML.ToString());
            return xml;
        }
        #endregion

        #region Certificates

        /// <summary>
        /// Serial numbers are compared case-insensitively by upper-casing both sides, and the first
        /// match wins. Null is returned when nothing matches, and a null SerialNumber throws.
        /// </summary>
        private X509Certificate2 getCertificado(StoreName StoreName, StoreLocation Location, string SerialNumber)
        {
            SerialNumber = SerialNumber.ToUpper();
            X509Certificate2 Signer = null;
            X509Store MyStore = new X509Store(StoreName, Location);
            MyStore.Open(OpenFlags.ReadOnly);

            X509Certificate2Enumerator Enum = MyStore.Certificates.GetEnumerator();

            while (Enum.MoveNext())
            {
                X509Certificate2 SignCert = Enum.Current;
                if (SignCert.SerialNumber.ToUpper() == SerialNumber)
                {
                    Signer = SignCert;
                    break;
                }
            }

            string ATTestSN = "2F000016F718A6A12CA0C839750001000016F7";

            // For this one serial number, a fixed .pfx in the system folder is consulted. The
            // certificate with ATTestSN is then searched in the store opened for this call and,
            // when found, replaces any earlier match.
            if (SerialNumber.ToUpper().Equals("2F000013038C297EC9610B9687000100001303"))
            {
                // Derives the folder, e.g. c:\windows\system32 becomes c:\windows, then
                // c:\windows\syswow64 if that folder exists, otherwise back to
                // c:\windows\system32.
                string syswow64 = System.Environment.SystemDirectory;
                syswow64 = syswow64.ToLower();
                syswow64 = syswow64.Replace("\\system32", "");
                if (Directory.Exists(string.Format("{0}\\syswow64", syswow64)))
                {
                    syswow64 = string.Format("{0}\\syswow64", syswow64);
                }
                else
                {
                    syswow64 = string.Format("{0}\\system32", syswow64);
                }
                string AT_Cert = string.Format(@"{0}\JalridorWS_AT_2017.pfx", syswow64);
                if (File.Exists(AT_Cert))
                {
                    bool Found = false;
                    X509Certificate2Enumerator Enum2 = MyStore.Certificates.GetEnumerator();

                    while (Enum2.MoveNext())
                    {
                        X509Certificate2 SignCert = Enum2.Current;
                        if (SignCert.SerialNumber.ToUpper().Equals(ATTestSN))
                        {
                            Signer = SignCert;
                            Found = true;
                            break;
                        }
                    }
                    // If the certificate isn't in the store yet, the .pfx is installed through CAt
                    // into the certMy store and the opened store is searched once more.
                    if (!Found)
                    {
                        string Subject = "";
                        string SerialNumberCert = "";
                        string CertHash = "";
                        CAt CAtx = new CAt();
                        CertStore _certstr = CertStore.certMy;
                        CAtx.InstallCertificate(AT_Cert, "PFX_PASSWORD_PLACEHOLDER", false, _certstr, ref CertHash, ref SerialNumberCert, ref Subject);
                        Enum2 = MyStore.Certificates.GetEnumerator();

                        while (Enum2.MoveNext())
                        {
                            X509Certificate2 SignCert = Enum2.Current;
                            if (SignCert.SerialNumber.ToUpper().Equals(ATTestSN))
                            {
                                Signer = SignCert;
                                Found = true;
                                break;
                            }
                        }
                    }
                }
            }

            MyStore.Close();
            return Signer;
        }

        // SPA - Computa um hash numa string e guarda como uma sequência de bytes
        private byte[] buildPasswordDigest(byte[] simetricKey, string timeStamp, string password)
        {
            // Hashes key bytes, then UTF-8 timestamp, then UTF-8 password, in that order. A
            // 24-character timestamp adds 24 bytes, and an empty password still gives a 20-byte
            // SHA-1 over key and timestamp.
            byte[] simetric = simetricKey;
            byte[] timeS = UTF8Encoding.UTF8.GetBytes(timeStamp);
            byte[] passw = UTF8Encoding.UTF8.GetBytes(password);

            byte[] final = new byte[simetric.Length + timeS.Length + passw.Length];
            Buffer.BlockCopy(simetric, 0, final, 0, simetric.Length);
            Buffer.BlockCopy(timeS, 0, final, simetric.Length, timeS.Length);
            Buffer.BlockCopy(passw, 0, final, simetric.Length + timeS.Length, passw.Length);

            SHA1Managed hash_SHA1 = new SHA1Managed();
            return hash_SHA1.ComputeHash(final);
        }

        //SPA - Encripta a chave do pedido
        public byte[] cypherRequestKey(X509Certificate2 pubKeyCert, byte[] requestKey)
        {
            // Get the public key part from the AT Certificate
            string pubkey = pubKeyCert.PublicKey.Key.ToXmlString(false);

            // The certificate's public key is exported as XML and loaded into a new RSA provider.
            // Encrypt with false uses PKCS#1 v1.5 padding, and the output length equals the
            // modulus size, e.g. 256 bytes for a 2048-bit key.
            byte[] cypheredRequestKey = null;

            // The public key is give in string XML format, thus an RSA object must be initialized.
            RSACryptoServiceProvider objrsa = new RSACryptoServiceProvider();
            objrsa.FromXmlString(pubkey);
            cypheredRequestKey = objrsa.Encrypt(requestKey, false);

            return cypheredRequestKey;
        }

        //SPA GeraChave
        public byte[] generateAESKey(ref byte[] IV)
        {
            // IV is cleared first, then AESEncrypt.GetKeys fills both key and IV. The key is the
            // return value and the IV comes back through ref.
            byte[] Key = null;
            IV = null;
            AESEncrypt.GetKeys(ref Key, ref IV);
            return Key;
        }

        //Cifrar  
        public byte[] cypherCredential(byte[] Key, byte[] IV, string toCipher)
        {
            byte[] cypheredInfo = null;

            // The platform's default symmetric algorithm is used with the given key in ECB mode,
            // where the IV takes no part in encryption.
            SymmetricAlgorithm crypto = SymmetricAlgorithm.Create();
            crypto.Key = Key;
            crypto.IV = IV;
            crypto.Mode = CipherMode.ECB;
            crypto.Padding = PaddingMode.PKCS7;
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, crypto.CreateEncryptor(crypto.Key, crypto.IV), CryptoStreamMode.Write);

            // The StreamWriter writes UTF-8, and disposing it closes the CryptoStream, which
            // writes the final padded block. That is why ToArray is read after the using block.
            using (StreamWriter sw = new StreamWriter(cs)) { sw.Write(toCipher); }
            // A blank or whitespace-only input yields null instead of ciphertext. SendDeclaracao
            // only calls this for non-blank passwords.
            if (toCipher.Trim().Length > 0)
            {
                cypheredInfo = ms.ToArray();
            }
            cs.Close();
            cs.Dispose();
            return cypheredInfo;
        }

        //Cifrar - AT - Password Digest
        public byte[] cypherCredentialBuffer(byte[] Key, byte[] IV, byte[] credential)
        {
            byte[] cypheredInfo = null;

            // AES-compatible Rijndael with the default 128-bit block is used, so a 20-byte SHA-1
            // digest pads to 32 bytes of ciphertext.
            var crypto = new RijndaelManaged();
            crypto.Key = Key;
            crypto.IV = IV;
            crypto.Mode = CipherMode.ECB;
            crypto.Padding = PaddingMode.PKCS7;
            ICryptoTransform ict = crypto.CreateEncryptor(crypto.Key, crypto.IV);

            MemoryStream ms2 = new MemoryStream();
            CryptoStream cryptostream = new CryptoStream(ms2, ict, CryptoStreamMode.Write);
            cryptostream.Write(credential, 0, credential.Length);
            // FlushFinalBlock must come before ToArray, or the last padded block would be missing
            // from the result.
            cryptostream.FlushFinalBlock();
            cypheredInfo = ms2.ToArray();
            cryptostream.Close();
            cryptostream.Dispose();
            return cypheredInfo;
            }
        #endregion

        #region Extra
        /// <summary>
        /// Installs a process-wide server certificate callback that accepts a certificate only when
        /// there are no SSL policy errors.
        /// </summary>
        private void IgnoreBadCertificates()
        {
            ServicePointManager.ServerCertificateValidationCallback =
                new RemoteCertificateValidationCallback(AcceptAllCertifications);
        }

        /// <summary>
        /// Returns true only for SslPolicyErrors.None, the same test as the inline delegate in
        /// SendDeclaracao.
        /// </summary>
        private static bool AcceptAllCertifications(object sender, X509Certificate certification, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }
        #endregion
    }
}
