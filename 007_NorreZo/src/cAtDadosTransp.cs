/*
 * Registers transport documents and agricultural purchase guides with the AT web services over
 * SOAP, and returns the outcome as a cAtDadosTransp_Ret. The registration methods check
 * connectivity and find the AT certificate and the client certificate in the current user's stores
 * by serial number. They then encrypt the service password and a timestamp with a fresh symmetric
 * key, wrap that key with the AT public key, build the envelope, post it with the client
 * certificate, and parse the reply. Line items from AppendLine, the timeout from SetRequestTimeOut
 * and the last raw XML reply are kept on the instance, so those calls must come before the
 * registration they should affect.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;


namespace Norrezo
{

    /// <summary>
    /// Exposed to COM only through icAtDadosTransp, because ClassInterfaceType.None generates no
    /// class interface, with events raised through the named source interface. The fixed Guid is
    /// the CLSID that COM clients register against, so changing it breaks existing registrations.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Norrezo.iCAtDadosTransp_Events")]

    [Guid("C0A7E32F-9CDE-4D33-90D2-0AF1D42FC83C")]
    [ComVisibleAttribute(true)]
    public class cAtDadosTransp : icAtDadosTransp
    {
        /// <summary>
        /// Holds the InnerXml of the last reply body that was parsed, whether a success or a fault.
        /// It starts empty and keeps the previous call's value when a call ends before any reply
        /// body is loaded.
        /// </summary>
        private string mlastresponse = "";

        /// <summary>
        /// Line items accumulate here across calls. Nothing in this class removes them, so every
        /// line appended on this instance is written into each later transport or later-purchase
        /// document that the same instance builds.
        /// </summary>
        List<cAtDadosTransp_Line> mlines = new List<cAtDadosTransp_Line>();

        /// <summary>
        /// Request timeout in milliseconds, passed to CreateWebRequest on each registration made by
        /// this instance until SetRequestTimeOut changes it.
        /// </summary>
        private int reqtimeout = 5000; //5000 ms = 5s		
        /// <summary>
        /// Takes seconds, not milliseconds, and stores the value scaled for HttpWebRequest.Timeout.
        /// </summary>
        public void SetRequestTimeOut(int Timeout)
        {
            // Example: 10 becomes 10000 ms. There is no range check: 0 stays 0, which
            // CreateWebRequest turns back into 5000. A value above 2147483 overflows int in the
            // default unchecked context and wraps to a negative number.
            reqtimeout = Timeout * 1000;
        }

        //==========================================================================		
        public void AppendLine(string DescProduto,
            double Quantidade,
            string Unidade,
            double Preco,
            string Referencias)
        {
            // The constructor receives Referencias first, although this method takes it last, so
            // the positional order here must follow the constructor and not this method's
            // signature.
            mlines.Add(new cAtDadosTransp_Line(Referencias,
                DescProduto,
                Quantidade, //As unidades de cada linha devem ser expressas na mesma unidade. Ao contrario, proceder mudança ou apresentar linhas separadas.
                Unidade,
                Preco));
        }

        //==========================================================================		
        public string GetLastXMLResponse()
        {
            // Returns the raw body stored by the last registration call, which lets a caller
            // inspect a fault even when the returned code is generic.
            return mlastresponse;
        }

        /// <summary>
        /// Keeps the older signature and derives the document number from its parts before
        /// delegating to RegistaDocTransp_new. All other arguments pass through unchanged.
        /// </summary>
        public cAtDadosTransp_Ret RegistaDocTransporte(bool Testes,
            string ClientCertSN, //Certificado digital do Programa validado pela AT
            string ATCertSN, // Certificado da AT
            string UtilizadorApp,
            string PasswordServico, //Password do Serviço AT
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
            string Matricula)
        {
            // The number is built as DocTipo, a space, the first four characters of DocData, a
            // slash and DocNumero. With DocTipo "GT", DocNumero "15" and a DocData in AAAA-MM-DD
            // form, the result is "GT AAAA/15". A DocData shorter than four characters makes
            // Substring throw before anything is sent.
            return RegistaDocTransp_new(Testes,
                ClientCertSN,
                ATCertSN,
                UtilizadorApp,
                PasswordServico,
                EmiContrib,
                EmiNome,
                EmiMorada,
                EmiLocalidade,
                EmiCodPostal,
                EmiPais,
                DocTipo + " " + DocData.Substring(0, 4) + "/" + DocNumero,
                DocData,
                ATDocCodeID,
                DocStatus,
                TipoMovClassifica,
                CliFor,
                TercTaxID,
                TercNome,
                TercMorada,
                TercLocalidade,
                TercCodPostal,
                TercPais,
                CargaMorada,
                CargaLocalidade,
                CargaCodPostal,
                CargaPais,
                DescargaMorada,
                DescargaLocalidade,
                DescargaCodPostal,
                DescargaPais,
                IniTransporte,
                FimTransporte,
                Matricula);

        }

        /// <summary>
        /// Runs the whole registration in this order: connectivity check, certificate lookup,
        /// header encryption, envelope build, POST and reply parsing. Local failures give negative
        /// codes: -1000 for no connection, -1002 for a missing certificate, -200 when the request
        /// cannot be created or sent, and -151 to -155 when reply handling fails. Otherwise the
        /// codes are whatever ProcessReponse extracts from the reply.
        /// </summary>
        public cAtDadosTransp_Ret RegistaDocTransp_new(bool Testes,
            string ClientCertSN, //Número de Série do Certificado Digital do Programa validado pela AT
            string ATCertSN, //Número de Série do Certificado da AT
            string UtilizadorApp,
            string PasswordServico, //Password do Serviço AT
            string EmiContrib, //Número de Contribuinte da Empresa Emitente
            string EmiNome, //Nome da Empresa Emitente
            string EmiMorada, //Morada da Empresa Emitente
            string EmiLocalidade, //Localidade da Empresa Emitente
            string EmiCodPostal, //Código Postal da Empresa Emitente
            string EmiPais, //País da Empresa Emitente
            string NumDocAT, //Número do Documento de Transporte, atribuído pelo Software
            string DocData, //Data do Documento em Formato AAAA-MM-DD
            string ATDocCodeID, //Número da Autorização de Comunicação do Documento, atribuído pela AT ou Número de Fatura para pequenos Emitentes
            string DocStatus, //Estado do Documento (N='Normal',R='Retificativo',A='Anulado')
            string TipoMovClassifica,
            string CliFor, //Tipo de Cliente ou Fornecedor (C=Cliente, F=Fornecedor/Viaturas Próprias, P-Fornecedor/Prestação de Serviço)
            string TercTaxID, //Contribuinte do Cliente (Recebedor) ou Fornecedor (Expedidor) ou NIF da Viatura
            string TercNome, //Nome do Cliente (Recebedor) ou Fornecedor (Expedidor) ou Nome do Transportador
            string TercMorada, //Morada do Cliente (Recebedor) ou Fornecedor (Expedidor)
            string TercLocalidade, //Localidade do Cliente (Recebedor) ou Fornecedor (Expedidor)
            string TercCodPostal, //Código Postal do Cliente (Recebedor) ou Fornecedor (Expedidor)
            string TercPais, //País do Cliente (Recebedor) ou Fornecedor (Expedidor)
            string CargaMorada, //Morada do Local de Carga
            string CargaLocalidade, //Localidade do Local de Carga
            string CargaCodPostal, //Código Postal do Local de Carga
            string CargaPais, //País do Local de Carga
            string DescargaMorada, //Morada do Local de Descarga
            string DescargaLocalidade, //Localidade do Local de Descarga
            string DescargaCodPostal, //Código Postal do Local de Descarga
            string DescargaPais, //País do Local de Descarga
            string IniTransporte, //Data/Hora do Inicio do Transporte de Mercadoria em Formato AAAA-MM-DDTHH:MM:SS
            string FimTransporte, //Data/Hora do Fim do Transporte de Mercadoria em Formato AAAA-MM-DDTHH:MM:SS
            string Matricula //Matrícula da Viatura                                
            )
        {
            // Result object returned by the early exits. Later it may be replaced by the object
            // that ProcessReponse builds.
            cAtDadosTransp_Ret Ret = new cAtDadosTransp_Ret();

            CAt at = new CAt();

            // The connection check runs first, so no certificate store is opened and nothing is
            // encrypted while offline.
            bool con = at.CheckInternetConnection();

            if (!con)
            {
                Ret.ReturnCode = -1000;
                Ret.ReturnMessage = "Ligação à internet não disponível.";
                return Ret;
            }

            // Set to true immediately before the test, so the block below always runs.
            bool b_version = true;

            if (b_version)
            {
                var urlToUse = "";
                // The test and production defaults differ only in port. Both use the same setting
                // name, with the second argument acting as the fallback given to
                // ServiceSettings.Base.
                if (Testes)
                {
                    urlToUse = ServiceSettings.Base("NORREZO_AT_URL", "https://servicos.portaldasfinancas.gov.pt:701/sgdtws/documentosTransporte");
                }
                else
                {
                    urlToUse = ServiceSettings.Base("NORREZO_AT_URL", "https://servicos.portaldasfinancas.gov.pt:401/sgdtws/documentosTransporte");
                }

                //Descarrega o certificado para memória
                X509Store store = new X509Store(StoreName.TrustedPeople, StoreLocation.CurrentUser);
                // The AT certificate is looked up in the current user's TrustedPeople store, and
                // the client certificate is looked up later in the current user's personal (My)
                // store.
                store.Open(OpenFlags.ReadOnly);
                X509Certificate2 atCCert = null;

                foreach (var c in store.Certificates)
                {
                    // Exact, case-sensitive string comparison, so ATCertSN must match the serial's
                    // string form exactly. The first match wins.
                    if (c.SerialNumber == ATCertSN)
                    {
                        atCCert = c;
                        break;
                    }

                }

                // Closed before the variable is reused for the personal store.
                store.Close();

                //Certificado do Cliente	
                X509Certificate2 clientCert = null;
                store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                store.Open(OpenFlags.ReadOnly);

                // Same exact-match search for the client certificate. The store stays open because
                // the test-certificate branch below may search it again.
                foreach (var c in store.Certificates)
                {
                    if (c.SerialNumber == ClientCertSN)
                    {
                        clientCert = c;
                        break;
                    }

                }

                // Serial of the certificate that the test branch below looks for and installs.
                // When the branch finds it, this certificate replaces whatever the first search
                // returned.
                const string s_cert_at_val = "2F000016F718A6A12CA0C839750001000016F7";

                // This branch applies only when the client serial equals this fixed value,
                // compared after upper-casing. A null ClientCertSN makes ToUpper throw here.
                if (ClientCertSN.ToUpper().Equals("2F000013038C297EC9610B9687000100001303"))
                {
                    //Cerificado para testes do Fornecedor externo, para testes normais da AT.
                    //tuntar o certificado ao repositório se necessário

                    var appSystemDir = Environment.SystemDirectory;
                    // Builds the folder that should hold the pfx file. For example,
                    // "C:\Windows\System32" becomes "c:\windows" after lower-casing and removing
                    // "\system32", and then "\syswow64" is added if that folder exists, otherwise
                    // "\system32" is added back.
                    appSystemDir = appSystemDir.ToLower();
                    appSystemDir = appSystemDir.Replace("\\system32", "");

                    if (Directory.Exists(appSystemDir + "\\syswow64"))
                    {
                        appSystemDir = appSystemDir + "\\syswow64";
                    }
                    else
                    {
                        appSystemDir = appSystemDir + "\\system32";
                    }

                    // The pfx file is expected directly in the folder chosen above.
                    var pfxFile = appSystemDir + "\\JalridorWS_AT_2017.pfx";

                    // If the file is absent, the branch ends and clientCert stays whatever the
                    // first search found, possibly null.
                    if (File.Exists(pfxFile))
                    {
                        var found = false;
                        // The certificate is first searched in the already open personal store,
                        // comparing upper-cased serials, so a certificate installed earlier is
                        // reused without reinstalling.
                        foreach (var c in store.Certificates)
                        {
                            if (c.SerialNumber.ToUpper().Equals(s_cert_at_val))
                            {
                                clientCert = c;
                                found = true;
                                break;
                            }
                        }

                        // The install is attempted only when the search found nothing.
                        if (!found)
                        {
                            var s_tp = "";
                            var s_id2 = "";
                            var s_err2 = "";

                            var cat = new CAt();

                            var certstore = CertStore.certMy;

                            // Installs the pfx into the personal store through
                            // CAt.InstallCertificate, with the outcome written back into the three
                            // ref strings.
                            cat.InstallCertificate(pfxFile, "PFX_PASSWORD_PLACEHOLDER", false, certstore, ref s_err2, ref s_id2, ref s_tp);

                            // Searches the same open store object again after the install, using
                            // the same upper-cased comparison.
                            foreach (var c in store.Certificates)
                            {
                                if (c.SerialNumber.ToUpper().Equals(s_cert_at_val))
                                {
                                    clientCert = c;
                                    found = true;
                                    break;
                                }
                            }
                        }
                    }
                }

                // A single close covers the personal store for both the normal search and the test
                // branch.
                store.Close();

                // The client certificate is checked before the AT certificate, so when both are
                // missing the message names the issuing company's certificate. Both cases share
                // code -1002.
                if (clientCert == null)
                {
                    Ret.ReturnCode = -1002;
                    Ret.ReturnMessage = "O Certificado da Empresa Emitente não foi detetado no sistema!";
                    return Ret;
                }
                if (atCCert == null)
                {
                    Ret.ReturnCode = -1002;
                    Ret.ReturnMessage = "O Certificado da AT não foi detetado no sistema!";
                    return Ret;
                }

                //B) Geração combinada de chave simetrica 
                //   criação de NONCE e CREATED valores dinâmicos

                //A chave pública do Certificado da AT
                var publicKey = (RSACryptoServiceProvider)atCCert.PublicKey.Key;
                // Exports only the public parameters (false) as XML. The key is re-imported into a
                // new RSACryptoServiceProvider further down.
                var rsaPublicKey = atCCert.PublicKey.Key.ToXmlString((false));

                //B.1 Geração de chave simetrica utilizando o algoritmo de encriptação simetrica AES.
                //    Enviar as chaves simétricas cifradas com a chave pública do certificado da AT.
                byte[] aesKey = null;
                // aesKey and aesVector start as null and are filled by reference in the next call.
                byte[] aesVector = null;
                var passWord = PasswordServico;
                // GetKeys fills both arrays by reference. The key bytes become bComboKey, which
                // encrypts both header values and is itself sent wrapped with RSA.
                AESEncrypt.GetKeys(ref aesKey, ref aesVector);

                var bComboKey = aesKey;
                // SymmetricAlgorithm.Create() returns the platform's default symmetric algorithm.
                // Setting Key throws CryptographicException if the key length is not one the
                // algorithm accepts.
                var desObj = SymmetricAlgorithm.Create();
                desObj.Key = bComboKey;
                // Assigning the key bytes as IV only succeeds when the key length equals the block
                // size in bytes, for example a 16-byte key with a 16-byte block. In ECB mode, set
                // on the next line, the cipher does not use the IV.
                desObj.IV = bComboKey;

                // Modo de encriptação
                desObj.Mode = CipherMode.ECB;


                // Receives the encrypted password, which is later sent in the header's Password
                // element.
                var ms3 = new MemoryStream();
                //cs1 é o Header com a Password cifrada
                var cs1 = new CryptoStream(ms3, desObj.CreateEncryptor(desObj.Key, desObj.IV), CryptoStreamMode.Write);
                // StreamWriter writes UTF-8 without a BOM. Disposing it disposes the CryptoStream,
                // which writes the final padded block into ms3, so ms3 must be read only after
                // this statement completes.
                using (StreamWriter sw = new StreamWriter(cs1))
                    sw.Write(passWord);

                // The placeholders are needed because ':' in a custom DateTime format is the
                // current culture's time separator. Writing placeholders and replacing them
                // afterwards keeps literal '-', ':' and '.' under any culture. The result has the
                // shape yyyy-MM-ddTHH:mm:ss.ff followed by Z, in UTC with hundredths of a second.
                var S_Now = System.DateTime.UtcNow.ToString("yyyy<@>MM<@>ddTHH<§>mm<§>ss<$>ff") + "Z";
                // The replacements must run after formatting, and each placeholder must be unique
                // so that no replacement alters another.
                S_Now = S_Now.Replace("<@>", "-");
                S_Now = S_Now.Replace("<§>", ":");
                S_Now = S_Now.Replace("<$>", ".");

                // A second encryptor with the same key and mode encrypts the timestamp into ms4,
                // with the same flush-on-dispose rule as the password.
                var ms4 = new MemoryStream();
                //cs2 é o Header com o CREATED cifrado
                var cs2 = new CryptoStream(ms4, desObj.CreateEncryptor(desObj.Key, desObj.IV), CryptoStreamMode.Write);
                using (StreamWriter sw = new StreamWriter(cs2))
                    sw.Write(S_Now);

                //Base64
                var s_encPassword = Convert.ToBase64String(ms3.ToArray());
                // The encrypted timestamp goes into the header's Created element, while the
                // RSA-wrapped key goes into the Nonce element.
                var s_encNonce = Convert.ToBase64String(ms4.ToArray());

                //RSA public key da AT
                var rsa = new RSACryptoServiceProvider();
                // Only the AT public key is loaded, which is enough for Encrypt below.
                rsa.FromXmlString(rsaPublicKey);

                //Encripta a comboKey com o Certificado da AT (Certificado Público da AT)
                var enc = rsa.Encrypt(bComboKey, false);
                // Encrypt with false uses PKCS#1 v1.5 padding rather than OAEP. The key is sent
                // Base64-encoded in the header's Nonce slot, because GetXMLSoapRequest receives
                // s_encKey as hNonce and s_encNonce as hCreated. GetXMLSoapRequest is called
                // outside any try, so a body that fails to parse as XML surfaces to the caller as
                // an exception.
                var s_encKey = Convert.ToBase64String(enc);


                //Montar o SOAP Request
                //Create the XML soap Requirements document
                var xdoc = GetXMLSoapRequest(EmiContrib + "/" + UtilizadorApp,
                    s_encPassword, //Header
                    s_encKey, //Header
                    s_encNonce, //Header
                    EmiContrib,
                    EmiNome,
                    EmiMorada,
                    EmiLocalidade,
                    EmiCodPostal,
                    EmiPais,
                    NumDocAT,
                    DocData,
                    ATDocCodeID,
                    DocStatus,
                    TipoMovClassifica,
                    CliFor,
                    TercTaxID,
                    TercNome,
                    TercMorada,
                    TercLocalidade,
                    TercCodPostal,
                    TercPais,
                    CargaMorada,
                    CargaLocalidade,
                    CargaCodPostal,
                    CargaPais,
                    DescargaMorada,
                    DescargaLocalidade,
                    DescargaCodPostal,
                    DescargaPais,
                    IniTransporte,
                    FimTransporte,
                    Matricula
                    );

                //Passar o Certificado por parametro assim como o RequestTimeOut

                HttpWebRequest req = null;
                // Holds the parsed body of an error reply when GetResponse throws.
                XmlDocument respXML = null;


                // CreateWebRequest also opens the request stream and writes the envelope. A bad
                // URL or a connection failure at that point lands in this catch as code -200.
                try
                {
                    req = CreateWebRequest(Testes,
                        urlToUse,
                        xdoc,
                        clientCert,
                        reqtimeout,
                        0);
                }
                catch (Exception)
                {
                    Ret.ReturnCode = -200;
                    Ret.ReturnMessage = "Falha de Comunicação com o Portal da AT";
                    return Ret;
                }

                //ler a resposta
                WebResponse Response = null;

                // GetResponse throws WebException for HTTP error statuses such as 500, which SOAP
                // faults use, so the fault body has to be read from the exception.
                try
                {
                    Response = req.GetResponse();
                }
                catch (Exception exc)
                {
                    // The original message is kept for the case where the exception carries no
                    // response.
                    var m = exc.Message;

                    try
                    {
                        // A non-WebException fails this cast with InvalidCastException, which the
                        // outer catch reports as -153.
                        var ex2 = (WebException)exc;
                        var exrepsonse = ex2.Response;

                        // Response is null for failures with no HTTP reply, such as a timeout.
                        // That path sets -155 without returning and reaches the final return,
                        // because Response stays null.
                        if (exrepsonse != null)
                        {
                            var stream = exrepsonse.GetResponseStream();

                            respXML = new XmlDocument();
                            try
                            {
                                // The raw fault body is stored before parsing so that
                                // GetLastXMLResponse shows it. If the body is not valid XML, the
                                // call ends here with -151.
                                respXML.Load(stream);
                                mlastresponse = respXML.InnerXml;
                            }
                            catch (Exception exc2)
                            {
                                Ret.ReturnCode = -151;
                                Ret.ReturnMessage = $"WebException: {exc2.Message}";
                                return Ret;
                            }

                            // The stream is closed only on the successful load path.
                            stream.Close();

                            Ret.ReturnCode = -150;

                            try
                            {
                                // ProcessReponse with OnError set reads only the SOAP Fault. It
                                // returns a new result object, so nothing set on Ret before this
                                // line carries over on success.
                                Ret = ProcessReponse(respXML, true);
                            }
                            catch (Exception exc2)
                            {
                                // If parsing throws, for example on a fault element with no text
                                // child, the code is set on the earlier Ret object and returned.
                                Ret.ReturnCode = -152;
                                Ret.ReturnMessage = $"WebException (ProcessResponse): {exc2.Message}";
                                return Ret;
                            }
                        }
                        else
                        {
                            Ret.ReturnCode = -155;
                            Ret.ReturnMessage = $"WebException (ProcessResponse): {m}";
                        }

                    }
                    catch (Exception exc2)
                    {
                        // Reached when the exception was not a WebException or when an unexpected
                        // exception escaped the inner handling.
                        Ret.ReturnCode = -153;
                        Ret.ReturnMessage = $"NotWebException: {exc2.Message}";
                        return Ret;
                    }
                }

                // Response is non-null only when GetResponse succeeded, so this block and the
                // error block above never both parse a reply.
                if (Response != null)
                {
                    var stream = Response.GetResponseStream();

                    var returnString = new XmlDocument();
                    // Load is outside the try, so a success body that is not valid XML propagates
                    // as an exception to the caller.
                    returnString.Load(stream);

                    // Stored before parsing, so GetLastXMLResponse shows the body even when
                    // ProcessReponse throws.
                    mlastresponse = returnString.InnerXml;

                    try
                    {
                        // Parses both the success element and any Fault element, with OnError
                        // false.
                        Ret = ProcessReponse(returnString, false);
                    }
                    catch (Exception exc2)
                    {
                        // Here Ret is still the object created at the start, so only the code and
                        // message reflect the failure.
                        Ret.ReturnCode = -154;
                        Ret.ReturnMessage = $"NotWebException: {exc2.Message}";
                    }

                }
            }


            // Returns the ProcessReponse result, or the object carrying -155 or -154.
            return Ret;
        }

        //============================================================================	            
        //
        //  RESPOSTA AO PEDIDO DE ENVIO GUIAS ASSINADAS 
        //
        //============================================================================
        private cAtDadosTransp_Ret ProcessReponse(XmlDocument resp, bool OnError)
        {
            // Walks the SOAP reply by matching lower-cased node names with Contains, so namespace
            // prefixes do not matter, and at each level the first matching child wins. The success
            // element is read only when OnError is false, and the Fault element is scanned in both
            // cases. A matched element whose first child is missing makes ChildNodes[0] null, and
            // the resulting exception goes to the caller's catch.
            cAtDadosTransp_Ret Ret = new cAtDadosTransp_Ret();

            XmlNode mynode = null;
            XmlNode mybody = null;
            XmlNode mycontent = null;
            XmlNode mycontent2 = null;
            XmlNode DocumentNumber = null;
            XmlNode ATDocCodeID = null;

            // With OnError true the success-element search is skipped entirely, and only the fault
            // scan below fills the result.
            if (!OnError)
            {


                // Enumerating the XmlDocument visits its top-level nodes, such as an XML
                // declaration and the root element, and the root is chosen by name.
                foreach (XmlNode n in resp)
                {
                    if (n.Name.ToLower().Contains("envelope"))
                    {
                        mynode = n;
                        break;
                    }
                }

                if (mynode != null)
                {
                    foreach (XmlNode n in mynode.ChildNodes)
                    {

                        if (n.Name.ToLower().Contains("body"))
                        {
                            mybody = n;
                            break;
                        }
                    }
                }

                if (mybody != null)
                {
                    foreach (XmlNode n in mybody.ChildNodes)
                    {
                        // The success payload is expected directly under Body in the element named
                        // for the transport request. A reply whose element name does not contain
                        // this text leaves ResponseStatus, DocumentNumber and ATDocCodeID unread.
                        if (n.Name.ToLower().Contains("enviodocumentotransporteresponseelem"))
                        {
                            mycontent2 = n;
                            break;
                        }
                    }
                }

                if (mycontent2 != null)
                {
                    // Three separate scans of the same children each take the first child whose
                    // name contains the given text.
                    foreach (XmlNode nmessage in mycontent2.ChildNodes)
                    {

                        if (nmessage.Name.ToLower().Contains("responsestatus"))
                        {
                            mycontent = nmessage;
                            break;
                        }
                    }

                    foreach (XmlNode nmessage in mycontent2.ChildNodes)
                    {

                        if (nmessage.Name.ToLower().Contains("documentnumber"))
                        {
                            DocumentNumber = nmessage;
                            break;
                        }
                    }

                    foreach (XmlNode nmessage in mycontent2.ChildNodes)
                    {

                        if (nmessage.Name.ToLower().Contains("atdoccodeid"))
                        {
                            ATDocCodeID = nmessage;
                            break;
                        }
                    }
                }

                // The code, message, AT document code and document number are set only when
                // ResponseStatus was found. Without it, the two identifiers are not filled even if
                // present.
                if (mycontent != null)
                {
                    foreach (XmlNode n in mycontent)
                    {
                        if (n.Name.ToLower().Contains("returncode"))
                        {
                            // Converted through MainMod.drint from the element's first child,
                            // normally its text node.
                            Ret.ReturnCode = MainMod.drint(n.ChildNodes[0].Value);
                        }

                        // There is no break in this loop, so if several children match, the last
                        // one wins.
                        if (n.Name.ToLower().Contains("returnmessage"))
                            Ret.ReturnMessage = n.ChildNodes[0].Value.ToString();
                    }

                    // Copied as text from the first child of the element found by the earlier
                    // scan.
                    if (ATDocCodeID != null)
                        Ret.AtDocCodeID = ATDocCodeID.ChildNodes[0].Value.ToString();

                    if (DocumentNumber != null)
                        Ret.DocumentNumber = DocumentNumber.ChildNodes[0].Value.ToString();
                }
            }

            //Em caso de falha genérica repondem neste TAG

            foreach (XmlNode n in resp)
            {
                // Second pass for the fault, reusing mynode and mybody. With OnError false it
                // finds the same Envelope and Body again.
                if (n.Name.ToLower().Contains("envelope"))
                {
                    mynode = n;
                    break;
                }
            }

            if (mynode != null)
            {
                foreach (XmlNode n in mynode.ChildNodes)
                {

                    if (n.Name.ToLower().Contains("body"))
                    {
                        mybody = n;
                        break;
                    }
                }
            }

            // Only direct children of Body are checked for a name containing "fault".
            if (mybody != null)
            {
                foreach (XmlNode n in mybody.ChildNodes)
                {
                    // The match is a substring test, so a prefixed name such as one ending in
                    // ":Fault" matches.
                    if (n.Name.ToLower().Contains("fault"))
                    {
                        mycontent2 = n;
                        break;
                    }
                }
            }

            //Em caso de falha genério não responsta
            if (mycontent2 != null)
            {
                // Scans the children of mycontent2, which on the success path still refers to the
                // success element when no Fault child was found. Its child names normally contain
                // neither text tested below, so nothing changes.
                foreach (XmlNode nmessage in mycontent2)
                {

                    if (nmessage.Name.ToLower().Contains("faultcode"))
                    {
                        // drint runs twice on the same text, once for the test and once for the
                        // assignment.
                        if (MainMod.drint(nmessage.ChildNodes[0].Value) != 0)
                        {
                            Ret.ReturnCode = MainMod.drint(nmessage.ChildNodes[0].Value);
                        }
                        else
                        {
                            // When the fault code does not convert to a nonzero number, the result
                            // gets -150 and the raw code text followed by '|'. A later faultstring
                            // is appended after the bar, giving for example "Erro AT:
                            // soapenv:Client|" plus the fault text. If faultstring came before
                            // faultcode in the reply, this assignment would replace that text.
                            Ret.ReturnCode = -150;
                            Ret.ReturnMessage = $"Erro AT: {nmessage.ChildNodes[0].Value}|";
                        }
                    }

                    // Appended to the message already present, so a nonzero numeric fault code
                    // leaves the message as just the fault text.
                    if (nmessage.Name.ToLower().Contains("faultstring"))
                        Ret.ReturnMessage = $"{Ret.ReturnMessage}{nmessage.ChildNodes[0].Value}";
                }
            }

            // If neither a success element nor a Fault was recognised, the object is returned with
            // cAtDadosTransp_Ret's default values.
            return Ret;
        }

        //============================================================================	            
        //
        //  PEDIDO DE ENVIO GUIAS ASSINADAS PARA CRIAÇÃO DE HTTPREQUEST
        //
        //============================================================================			
        /// <summary>
        /// Cria o pedido HTTP com o envelope SOAP e o certificado do cliente
        /// </summary>
        /// <param name="url">Endereço do Servidor</param>
        /// <param name="xdoc">Corpo do XML</param>
        /// <param name="cert">Certificado</param>
        /// <param name="RequestTimeout">Timeout</param>
        private HttpWebRequest CreateWebRequest(bool Testes, string url,
            XmlDocument xdoc,
            X509Certificate2 cert,
            int RequestTimeout,
            int tipopedido)

        {

            // 0 falls back to 5000 ms. Negative values are passed to HttpWebRequest.Timeout
            // unchanged.
            if (RequestTimeout == 0)
                RequestTimeout = 5000;

            // WebRequest.Create throws UriFormatException for a malformed or empty URL. The
            // callers catch this as -200.
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);

            // 0 selects the transport document action and 1 the agricultural purchase action. Any
            // other value adds no SOAPAction header.
            if (tipopedido == 0)
            {
                req.Headers.Add(
                    $"SOAPAction:https://servicos.portaldasfinancas.gov.pt/sgdtws/documentosTransporte/");
            }
            else if (tipopedido == 1)
            {
                req.Headers.Add(
                    $"SOAPAction:https://servicos.portaldasfinancas.gov.pt/sgdtws/GuiasAquisicaoProdAgricola");
            }

            // The timeout applies to GetRequestStream below and to the caller's GetResponse.
            req.Timeout = RequestTimeout;

            // The content type with a charset and a text/xml Accept header match a SOAP 1.1
            // exchange.
            req.ContentType = "text/xml;charset=\"utf-8\"";
            req.Accept = "text/xml";
            req.Method = "POST";

            // The client certificate is offered during the TLS handshake. It is added before
            // GetRequestStream opens the connection.
            req.ClientCertificates.Add(cert);

            // Opening the request stream connects to the server, so connection failures and
            // timeouts surface here and reach the caller's -200 handler. Disposing the stream
            // completes the body before GetResponse.
            using (Stream stm = req.GetRequestStream())
            {
                // With a null document the POST is sent with an empty body.
                if (xdoc != null)
                {
                    xdoc.Save(stm);
                }
            }

            // The body has already been written, so the caller only needs to call GetResponse.
            return req;
        }

        /// <summary>
        /// Builds the transport document envelope as text. Username, Password, Nonce and Created go
        /// into the WS-Security header: the caller passes the encrypted password, the RSA-wrapped
        /// key and the encrypted timestamp in that order, so the wrapped key lands in Nonce and the
        /// timestamp in Created. Every appended line in mlines is included, and the text is parsed
        /// into an XmlDocument at the end.
        /// </summary>
        private XmlDocument GetXMLSoapRequest(string hUserName, string hPassword, string hNonce, string hCreated,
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
            string Matricula)
        {


            // Each body value passes through MainMod.CheckXmlString before being placed between
            // tags. Because the body is assembled as text and parsed only at LoadXml, a value that
            // still contains markup after this pass can make LoadXml throw XmlException.
            EmiContrib = MainMod.CheckXmlString(EmiContrib);
            EmiNome = MainMod.CheckXmlString(EmiNome);
            EmiMorada = MainMod.CheckXmlString(EmiMorada);
            EmiLocalidade = MainMod.CheckXmlString(EmiLocalidade);
            EmiCodPostal = MainMod.CheckXmlString(EmiCodPostal);
            EmiPais = MainMod.CheckXmlString(EmiPais);
            NumDocAT = MainMod.CheckXmlString(NumDocAT);
            ATDocCodeID = MainMod.CheckXmlString(ATDocCodeID);
            DocStatus = MainMod.CheckXmlString(DocStatus);
            TipoMovClassifica = MainMod.CheckXmlString(TipoMovClassifica);
            CliFor = MainMod.CheckXmlString(CliFor);
            TercTaxID = MainMod.CheckXmlString(TercTaxID);
            TercNome = MainMod.CheckXmlString(TercNome);
            TercMorada = MainMod.CheckXmlString(TercMorada);
            TercLocalidade = MainMod.CheckXmlString(TercLocalidade);
            TercCodPostal = MainMod.CheckXmlString(TercCodPostal);
            TercPais = MainMod.CheckXmlString(TercPais);
            CargaMorada = MainMod.CheckXmlString(CargaMorada);
            CargaLocalidade = MainMod.CheckXmlString(CargaLocalidade);
            CargaCodPostal = MainMod.CheckXmlString(CargaCodPostal);
            CargaPais = MainMod.CheckXmlString(CargaPais);
            DescargaMorada = MainMod.CheckXmlString(DescargaMorada);
            DescargaLocalidade = MainMod.CheckXmlString(DescargaLocalidade);
            DescargaCodPostal = MainMod.CheckXmlString(DescargaCodPostal);
            DescargaPais = MainMod.CheckXmlString(DescargaPais);
            IniTransporte = MainMod.CheckXmlString(IniTransporte);
            FimTransporte = MainMod.CheckXmlString(FimTransporte);
            Matricula = MainMod.CheckXmlString(Matricula);

            // The plate is cut to 8 characters, so "AB-12-CD-X" becomes "AB-12-CD".
            if (Matricula.Length > 8)
                Matricula = Matricula.Substring(0, 8);

            // Upper-cased so that "c" and "C" both select the customer branch below.
            CliFor = CliFor.ToUpper();

            var tmpNumDocAT = NumDocAT;

            // Four address blocks are built. The load (Carga) fields feed AddressFrom, the unload
            // (Descarga) fields feed AddressTo, and the third party's address is CustomerAddress.
            cAtDadosTransp_AddressStructure endsted = new cAtDadosTransp_AddressStructure("CompanyAddress",
                EmiMorada, //Address
                EmiLocalidade, //City
                EmiCodPostal, //PostalCode
                EmiPais); //Country

            cAtDadosTransp_AddressStructure endcli = new cAtDadosTransp_AddressStructure("CustomerAddress",
                TercMorada, //Address
                TercLocalidade, //City
                TercCodPostal, //PostalCode
                TercPais); //Country

            cAtDadosTransp_AddressStructure endentrega = new cAtDadosTransp_AddressStructure("AddressTo",
                DescargaMorada, //Address
                DescargaLocalidade, //City
                DescargaCodPostal, //PostalCode
                DescargaPais); //Country

            cAtDadosTransp_AddressStructure endcarga = new cAtDadosTransp_AddressStructure("AddressFrom",
                CargaMorada, //Address
                CargaLocalidade, //City
                CargaCodPostal, //PostalCode
                CargaPais); //Country

            // The elements are written in append order, and that order is the element order inside
            // the request element.
            StringBuilder SSdocument = new StringBuilder();

            // Fixed-format elements always appear, even when their value is empty.
            SSdocument.AppendFormat(@"<TaxRegistrationNumber>{0}</TaxRegistrationNumber>", EmiContrib);
            SSdocument.AppendFormat(@"<CompanyName>{0}</CompanyName>", EmiNome);
            SSdocument.Append(endsted.GetAddressStructure());
            // When called through RegistaDocTransporte, NumDocAT already holds the composed "type
            // year/number" form.
            SSdocument.AppendFormat(@"<DocumentNumber>{0}</DocumentNumber>", tmpNumDocAT); //DRGNR/ANO/NUMBER
            SSdocument.Append(new cATDadosTransp_VarTag("ATDocCodeID", ATDocCodeID).GetVarTag()); //ATnIR
            SSdocument.AppendFormat(@"<MovementStatus>{0}</MovementStatus>", DocStatus);
            SSdocument.AppendFormat(@"<MovementDate>{0}</MovementDate>", DocData);
            SSdocument.AppendFormat(@"<MovementType>{0}</MovementType>", TipoMovClassifica);

            // Only "C" writes CustomerTaxID. "F", "P" or any other value writes SupplierTaxID.
            if (CliFor == "C") //C-Cliente
                SSdocument.AppendFormat(@"<CustomerTaxID>{0}</CustomerTaxID>", TercTaxID);
            else //F-Fornecedor, P-Fornecedor Presenção de Serviço
                SSdocument.AppendFormat(@"<SupplierTaxID>{0}</SupplierTaxID>", TercTaxID);

            // The third party's address and name follow the tax ID, in that order, whatever CliFor
            // holds.
            SSdocument.Append(endcli.GetAddressStructure());
            SSdocument.AppendFormat(@"<CustomerName>{0}</CustomerName>", TercNome);

            // AddressTo is written before AddressFrom.
            SSdocument.Append(endentrega.GetAddressStructure());
            SSdocument.Append(endcarga.GetAddressStructure());

            // The end time is written before the start time, and both go through
            // cATDadosTransp_VarTag rather than a fixed format.
            SSdocument.Append(new cATDadosTransp_VarTag("MovementEndTime", FimTransporte).GetVarTag()); //Fim Transporte
            SSdocument.Append(new cATDadosTransp_VarTag("MovementStartTime", IniTransporte).GetVarTag()); //Inicio Transporte
            SSdocument.Append(new cATDadosTransp_VarTag("VehicleID", Matricula).GetVarTag());

            //Gerar as linhas 
            foreach (cAtDadosTransp_Line linha in mlines)
            {
                // Each stored line contributes its own structure, in the order AppendLine was
                // called.
                SSdocument.Append(linha.GetLineStructure());
            }

            // The header is formatted separately and then inserted into the envelope template.
            StringBuilder request_header = new StringBuilder();
            // Single quotes in the verbatim template become double quotes before formatting. The
            // values are format arguments, so braces inside them are safe, but the template itself
            // may only contain the placeholders {0} to {3}.
            request_header.AppendFormat(soap_header.Replace("'", "\""),
                                                    hUserName,
                                                    hPassword,
                                                    hNonce,
                                                    hCreated);

            // The header StringBuilder is passed as argument {0} and the body text as {1}.
            StringBuilder request_str = new StringBuilder();
            // This is the transport document template, whose request element wraps the body.
            request_str.AppendFormat(soap_request.Replace("'", "\""),
                                                    request_header,
                                                    SSdocument.ToString()
                                                   );

            // The formatted envelope is flattened to a single string before parsing.
            string str_soapreq = request_str.ToString();
            // Removing every carriage return and line feed also affects the values, so a line
            // break inside an address joins the text on either side.
            str_soapreq = str_soapreq.Replace("\r", "");
            str_soapreq = str_soapreq.Replace("\n", "");

            XmlDocument xmlenv = new XmlDocument();
            // LoadXml throws XmlException if the assembled text is not well-formed. That exception
            // is not caught by the caller.
            xmlenv.LoadXml(str_soapreq);

            return xmlenv;
        }




        /// <summary>
        /// Same flow as RegistaDocTransp_new, with three differences: it uses the agricultural
        /// endpoint and SOAPAction (request type 1), the body comes from
        /// ProdAgric_RegistaGuiaGlobAquisProdAgric_GetWebRequest, and there is no test-certificate
        /// install branch. Lines from AppendLine are not included in this document.
        /// </summary>
        public cAtDadosTransp_Ret ProdAgric_RegistaGuiaGlobAquisProdAgric(bool Testes,
            string ClientCertSN, //Número de Série do Certificado Digital do Programa validado pela AT
            string ATCertSN, // Número de Série do Certificado da AT
            string UtilizadorApp,
            string PasswordServico, //Password do Serviço AT
            string NifEmpresa,
            string NomeEmpresa,
            string MoradaEmpresa,
            string LocalidadeEmpresa,
            string CodPostalEmpresa,
            string PaisEmpresa,
            string DocTipo,
            string DocNumero,
            string DocData, //Data do Documento em Formato AAAA-MM-DD
            string ATDocCodeID,
            string DocStatus,
            string TipoMovClassifica,
            string IniTransporte, //Data/Hora do Inicio do Transporte de Mercadoria em Formato AAAA-MM-DDTHH:MM:SS
            bool InAcores,
            string NifAgricultor)
        {
            cAtDadosTransp_Ret Ret = new cAtDadosTransp_Ret();

            CAt at = new CAt();

            // The offline check returns -1000 before any store is opened, as in the transport
            // method.
            bool con = at.CheckInternetConnection();

            if (!con)
            {
                Ret.ReturnCode = -1000;
                Ret.ReturnMessage = "Ligação à internet não disponível.";
                return Ret;
            }

            bool b_version = true; //ALWAYS TRUE

            if (b_version)
            {
                var urlToUse = "";
                if (Testes)
                {
                    // The test default points to the agricultural purchase service, and the
                    // setting name is the same one used for transport documents.
                    urlToUse = ServiceSettings.Base("NORREZO_AT_URL", "https://servicos.portaldasfinancas.gov.pt:702/sgdtws/GuiasAquisicaoProdAgricola");
                }
                else
                {
                    urlToUse = "";
                }

                //Descarrega o certificado para memória
                X509Store store = new X509Store(StoreName.TrustedPeople, StoreLocation.CurrentUser);
                // The AT certificate comes from TrustedPeople and the client certificate from My,
                // both matched by exact serial string.
                store.Open(OpenFlags.ReadOnly);
                X509Certificate2 atCCert = null;

                foreach (var c in store.Certificates)
                {
                    if (c.SerialNumber == ATCertSN)
                    {
                        atCCert = c;
                        break;
                    }

                }

                store.Close();

                //Certificado do Cliente	
                X509Certificate2 clientCert = null;
                store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                store.Open(OpenFlags.ReadOnly);

                foreach (var c in store.Certificates)
                {
                    if (c.SerialNumber == ClientCertSN)
                    {
                        clientCert = c;
                        break;
                    }

                }

                store.Close();

                // The client certificate is checked first, and both failures return -1002 with
                // different messages.
                if (clientCert == null)
                {
                    Ret.ReturnCode = -1002;
                    Ret.ReturnMessage = "O Certificado da Empresa Emitente não foi detetado no sistema!";
                    return Ret;
                }
                if (atCCert == null)
                {
                    Ret.ReturnCode = -1002;
                    Ret.ReturnMessage = "O Certificado da AT não foi detetado no sistema!";
                    return Ret;
                }

                //B) Geração combinada de chave simetrica 
                //   criação de NONCE e CREATED valores dinâmicos

                //A chave pública do Certificado da AT
                var publicKey = (RSACryptoServiceProvider)atCCert.PublicKey.Key;
                // Only the public parameters are exported and reloaded for encryption.
                var rsaPublicKey = atCCert.PublicKey.Key.ToXmlString((false));

                //B.1 Geração de chave simetrica utilizando o algoritmo de encriptação simetrica AES.
                //    Enviar as chaves simétricas cifradas com a chave pública do certificado da AT.
                byte[] aesKey = null;
                byte[] aesVector = null;
                var passWord = PasswordServico;
                // The same key generation as the transport method: the key bytes serve as
                // bComboKey and as IV, with ECB mode.
                AESEncrypt.GetKeys(ref aesKey, ref aesVector);

                var bComboKey = aesKey;
                var desObj = SymmetricAlgorithm.Create();
                desObj.Key = bComboKey;
                desObj.IV = bComboKey;

                // Modo de encriptação
                desObj.Mode = CipherMode.ECB;


                // The password is encrypted into ms3, and the final block is written when the
                // writer is disposed.
                var ms3 = new MemoryStream();
                //cs1 é o Header com a Password cifrada
                var cs1 = new CryptoStream(ms3, desObj.CreateEncryptor(desObj.Key, desObj.IV), CryptoStreamMode.Write);
                using (StreamWriter sw = new StreamWriter(cs1))
                    sw.Write(passWord);

                // Unlike RegistaDocTransp_new, the colons here are format separators, so the
                // output uses the current culture's time separator.
                var S_Now = System.DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.ff") + "Z";
                var ms4 = new MemoryStream();
                //cs2 é o Header com o CREATED cifrado
                var cs2 = new CryptoStream(ms4, desObj.CreateEncryptor(desObj.Key, desObj.IV), CryptoStreamMode.Write);
                // The timestamp is encrypted with the same key. ms4 is read only after disposal
                // has written the last block.
                using (StreamWriter sw = new StreamWriter(cs2))
                    sw.Write(S_Now);

                //Base64
                var s_encPassword = Convert.ToBase64String(ms3.ToArray());
                var s_encNonce = Convert.ToBase64String(ms4.ToArray());

                //RSA public key da AT
                var rsa = new RSACryptoServiceProvider();
                rsa.FromXmlString(rsaPublicKey);

                //Encripta a comboKey com o Certificado da AT (Certificado Público da AT)
                var enc = rsa.Encrypt(bComboKey, false);
                // The wrapped key travels Base64-encoded in the Nonce slot, and the encrypted
                // timestamp in Created.
                var s_encKey = Convert.ToBase64String(enc);

                //Montar o SOAP Request
                //Create the XML soap Requirements document
                var xdoc = ProdAgric_RegistaGuiaGlobAquisProdAgric_GetWebRequest(NifEmpresa + "/" + UtilizadorApp,
                                                                                s_encPassword, //Header
                                                                                s_encKey, //Header
                                                                                s_encNonce, //Header
                                                                                NifEmpresa,
                                                                                NomeEmpresa,
                                                                                MoradaEmpresa,
                                                                                LocalidadeEmpresa,
                                                                                CodPostalEmpresa,
                                                                                PaisEmpresa,
                                                                                DocTipo,
                                                                                DocNumero,
                                                                                DocData,
                                                                                ATDocCodeID,
                                                                                DocStatus,
                                                                                TipoMovClassifica,
                                                                                IniTransporte,
                                                                                InAcores,
                                                                                NifAgricultor
                                                                                );

                //Passar o Certificado por parametro assim como o RequestTimeOut

                HttpWebRequest req = null;
                // Holds the parsed fault body when GetResponse throws.
                XmlDocument respXML = null;

                try
                {
                    // Request type 1 sets the agricultural SOAPAction header.
                    req = CreateWebRequest(Testes,
                        urlToUse,
                        xdoc,
                        clientCert,
                        reqtimeout,
                        1);
                }
                catch (Exception)
                {
                    Ret.ReturnCode = -200;
                    Ret.ReturnMessage = "Falha de Comunicação com o Portal da AT";
                    return Ret;
                }

                //ler a resposta
                WebResponse Response = null;

                try
                {
                    // HTTP error statuses raise WebException, and the fault body is read from it
                    // below.
                    Response = req.GetResponse();
                }
                catch (Exception exc)
                {
                    try
                    {
                        // A non-WebException fails this cast and is reported as -153.
                        var ex2 = (WebException)exc;
                        var exrepsonse = ex2.Response;

                        // There is no null check on the exception's response here, so failures
                        // with no HTTP reply throw at this call and end as -153 rather than -155.
                        var stream = exrepsonse.GetResponseStream();

                        respXML = new XmlDocument();
                        try
                        {
                            respXML.Load(stream);
                            mlastresponse = respXML.InnerXml;
                        }
                        catch (Exception exc2)
                        {
                            Ret.ReturnCode = -151;
                            Ret.ReturnMessage = $"WebException: {exc2.Message}";
                            return Ret;
                        }

                        stream.Close();

                        // ProcessReponse returns a new object, so on success this code does not
                        // reach the caller.
                        Ret.ReturnCode = -150;

                        try
                        {
                            // Only the Fault element is read, with OnError set.
                            Ret = ProcessReponse(respXML, true);
                        }
                        catch (Exception exc2)
                        {
                            Ret.ReturnCode = -152;
                            Ret.ReturnMessage = $"WebException (ProcessResponse): {exc2.Message}";
                            return Ret;
                        }

                    }
                    catch (Exception exc2)
                    {
                        Ret.ReturnCode = -153;
                        Ret.ReturnMessage = $"NotWebException: {exc2.Message}";
                        return Ret;
                    }
                }

                // Reached only when GetResponse succeeded.
                if (Response != null)
                {
                    var stream = Response.GetResponseStream();

                    var returnString = new XmlDocument();
                    // Not inside the try, so an unparsable success body propagates to the caller.
                    returnString.Load(stream);

                    mlastresponse = returnString.InnerXml;

                    try
                    {
                        // The reply is stored before parsing, so GetLastXMLResponse still shows it
                        // if this throws and -154 is returned.
                        Ret = ProcessReponse(returnString, false);
                    }
                    catch (Exception exc2)
                    {
                        Ret.ReturnCode = -154;
                        Ret.ReturnMessage = $"NotWebException: {exc2.Message}";
                    }

                }
            }


            return Ret;
        }

        /// <summary>
        /// Builds the envelope for the agricultural purchase registration. It uses the company's
        /// address, the composed document number, movement fields, the start time, the Azores flag
        /// and the farmer's tax ID, with no appended lines.
        /// </summary>
        private XmlDocument ProdAgric_RegistaGuiaGlobAquisProdAgric_GetWebRequest(string hUserName,
            string hPassword,
            string hNonce,
            string hCreated,
            string TaxRegistrationNumber,
            string CompanyName,
            string AddressDetail,
            string City,
            string PostalCode,
            string Country,
            string DocTipo,
            string DocNumero,
            string DocData,
            string ATDocCodeID,
            string DocStatus,
            string TipoMovClassifica,
            string MovementStartTime,
            bool InAcores,
            string FarmerTaxID
            )
        {

            // These values pass through MainMod.CheckXmlString before being embedded as text.
            TaxRegistrationNumber = MainMod.CheckXmlString(TaxRegistrationNumber);
            CompanyName = MainMod.CheckXmlString(CompanyName);
            AddressDetail = MainMod.CheckXmlString(AddressDetail);
            City = MainMod.CheckXmlString(City);
            PostalCode = MainMod.CheckXmlString(PostalCode);
            Country = MainMod.CheckXmlString(Country);
            DocTipo = MainMod.CheckXmlString(DocTipo);
            DocNumero = MainMod.CheckXmlString(DocNumero);
            DocData = MainMod.CheckXmlString(DocData);
            ATDocCodeID = MainMod.CheckXmlString(ATDocCodeID);
            DocStatus = MainMod.CheckXmlString(DocStatus);
            TipoMovClassifica = MainMod.CheckXmlString(TipoMovClassifica);

            // Composed here rather than by the caller. For example, DocTipo "GA", DocNumero "7"
            // and a DocData in AAAA-MM-DD form give "GA AAAA/7". A DocData shorter than four
            // characters makes Substring throw.
            var DocNumberFull = DocTipo + " " + DocData.Substring(0, 4) + "/" + DocNumero;

            cAtDadosTransp_AddressStructure endsted = new cAtDadosTransp_AddressStructure("CompanyAddress",
                AddressDetail, //Address
                City, //City
                PostalCode, //PostalCode
                Country); //Country

            // The body elements are written in append order.
            StringBuilder SSdocument = new StringBuilder();

            SSdocument.AppendFormat(@"<TaxRegistrationNumber>{0}</TaxRegistrationNumber>", TaxRegistrationNumber);
            SSdocument.AppendFormat(@"<CompanyName>{0}</CompanyName>", CompanyName);
            SSdocument.Append(endsted.GetAddressStructure());
            // The composed number goes into DocumentNumber.
            SSdocument.AppendFormat(@"<DocumentNumber>{0}</DocumentNumber>", DocNumberFull); //DRGNR/ANO/NUMBER
            SSdocument.Append(new cATDadosTransp_VarTag("ATDocCodeID", ATDocCodeID).GetVarTag()); //ATnIR
            SSdocument.AppendFormat(@"<MovementStatus>{0}</MovementStatus>", DocStatus);
            SSdocument.AppendFormat(@"<MovementDate>{0}</MovementDate>", DocData);
            SSdocument.AppendFormat(@"<MovementType>{0}</MovementType>", TipoMovClassifica);
            // Only the start time is sent for this document type.
            SSdocument.Append(new cATDadosTransp_VarTag("MovementStartTime", MovementStartTime).GetVarTag());
            // bool.ToString gives "True" or "False", so lower-casing yields "true" or "false".
            SSdocument.AppendFormat(@"<InAcores>{0}</InAcores>", InAcores.ToString().ToLower());
            // The farmer's tax ID is written with a fixed format after the Azores flag.
            SSdocument.AppendFormat(@"<FarmerTaxID>{0}</FarmerTaxID>", FarmerTaxID);

            StringBuilder request_header = new StringBuilder();
            // The same WS-Security header template as the transport request, with the wrapped key
            // in Nonce and the encrypted timestamp in Created.
            request_header.AppendFormat(soap_header.Replace("'", "\""),
                                                    hUserName,
                                                    hPassword,
                                                    hNonce,
                                                    hCreated);

            StringBuilder request_str = new StringBuilder();
            // Uses the template whose body element is the farmers' purchase document request.
            request_str.AppendFormat(guiaprodagricprev_soap_request_.Replace("'", "\""),
                                                    request_header,
                                                    SSdocument.ToString()
                                                   );

            // Line breaks are stripped from the whole text, values included, before parsing.
            string str_soapreq = request_str.ToString();
            str_soapreq = str_soapreq.Replace("\r", "");
            str_soapreq = str_soapreq.Replace("\n", "");

            XmlDocument xmlenv = new XmlDocument();
            // Malformed text throws XmlException here, outside the caller's try blocks.
            xmlenv.LoadXml(str_soapreq);

            return xmlenv;
        }

        /// <summary>
        /// Same flow as ProdAgric_RegistaGuiaGlobAquisProdAgric, but the body also carries load and
        /// unload addresses, end time, vehicle, an originating document reference and every line
        /// appended with AppendLine. The unload (Descarga) fields are passed as the builder's to_
        /// parameters and the load (Carga) fields as its from_ parameters.
        /// </summary>
        public cAtDadosTransp_Ret ProdAgric_RegistaGuiaAquisProdAgricPosterior(bool Testes,
            string ClientCertSN, //Número de Série do Certificado Digital do Programa validado pela AT
            string ATCertSN, // Número de Série do Certificado da AT
            string UtilizadorApp,
            string PasswordServico, //Password do Serviço AT
            string NifEmpresa,
            string NomeEmpresa,
            string MoradaEmpresa,
            string LocalidadeEmpresa,
            string CodPostalEmpresa,
            string PaisEmpresa,
            string DocTipo,
            string DocNumero,
            string DocData, //Data do Documento em Formato AAAA-MM-DD                      
            string DocStatus,
            string TipoMovClassifica,
            string NifAgricultor,
            string CargaMorada, //Morada do Local de Carga
            string CargaLocalidade, //Localidade do Local de Carga
            string CargaCodPostal, //Código Postal do Local de Carga
            string CargaPais, //País do Local de Carga
            string DescargaMorada, //Morada do Local de Descarga
            string DescargaLocalidade, //Localidade do Local de Descarga
            string DescargaCodPostal, //Código Postal do Local de Descarga
            string DescargaPais, //País do Local de Descarga
            string IniTransporte, //Data/Hora do Inicio do Transporte de Mercadoria em Formato AAAA-MM-DDTHH:MM:SS
            string FimTransporte, //Data/Hora do Fim do Transporte de Mercadoria em Formato AAAA-MM-DDTHH:MM:SS
            string Matricula, //Matrícula da Viatura
            string DocOrigem,
            string DocOrigemClassifica,
            bool InAcores
            )
        {
            // Returned as is by the early exits for connectivity and certificates.
            cAtDadosTransp_Ret Ret = new cAtDadosTransp_Ret();

            CAt at = new CAt();

            // No store is opened when offline, and -1000 is returned.
            bool con = at.CheckInternetConnection();

            if (!con)
            {
                Ret.ReturnCode = -1000;
                Ret.ReturnMessage = "Ligação à internet não disponível.";
                return Ret;
            }

            bool b_version = true; //ALWAYS TRUE

            if (b_version)
            {
                var urlToUse = "";
                if (Testes)
                {
                    // The same agricultural endpoint default as the global guide.
                    urlToUse = ServiceSettings.Base("NORREZO_AT_URL", "https://servicos.portaldasfinancas.gov.pt:702/sgdtws/GuiasAquisicaoProdAgricola");
                }
                else
                {
                    urlToUse = "";
                }

                //Descarrega o certificado para memória
                X509Store store = new X509Store(StoreName.TrustedPeople, StoreLocation.CurrentUser);
                // The AT certificate comes from TrustedPeople and the client certificate from My,
                // matched by exact serial.
                store.Open(OpenFlags.ReadOnly);
                X509Certificate2 atCCert = null;

                foreach (var c in store.Certificates)
                {
                    if (c.SerialNumber == ATCertSN)
                    {
                        atCCert = c;
                        break;
                    }

                }

                store.Close();

                //Certificado do Cliente	
                X509Certificate2 clientCert = null;
                // The personal store is searched for the client certificate that will be attached
                // to the HTTPS request.
                store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                store.Open(OpenFlags.ReadOnly);

                foreach (var c in store.Certificates)
                {
                    if (c.SerialNumber == ClientCertSN)
                    {
                        clientCert = c;
                        break;
                    }

                }

                store.Close();

                // The missing-certificate checks come in the same order and with the same codes as
                // the other registration methods.
                if (clientCert == null)
                {
                    Ret.ReturnCode = -1002;
                    Ret.ReturnMessage = "O Certificado da Empresa Emitente não foi detetado no sistema!";
                    return Ret;
                }
                if (atCCert == null)
                {
                    Ret.ReturnCode = -1002;
                    Ret.ReturnMessage = "O Certificado da AT não foi detetado no sistema!";
                    return Ret;
                }

                //B) Geração combinada de chave simetrica 
                //   criação de NONCE e CREATED valores dinâmicos

                //A chave pública do Certificado da AT
                var publicKey = (RSACryptoServiceProvider)atCCert.PublicKey.Key;
                // The AT public key is exported without private parameters and re-imported for the
                // RSA step.
                var rsaPublicKey = atCCert.PublicKey.Key.ToXmlString((false));

                //B.1 Geração de chave simetrica utilizando o algoritmo de encriptação simetrica AES.
                //    Enviar as chaves simétricas cifradas com a chave pública do certificado da AT.
                byte[] aesKey = null;
                byte[] aesVector = null;
                var passWord = PasswordServico;
                // The generated key encrypts both header values and is then wrapped with RSA.
                AESEncrypt.GetKeys(ref aesKey, ref aesVector);

                var bComboKey = aesKey;
                var desObj = SymmetricAlgorithm.Create();
                // The same bytes are used as key and IV, which requires the key length to equal
                // the block size.
                desObj.Key = bComboKey;
                desObj.IV = bComboKey;

                // Modo de encriptação
                desObj.Mode = CipherMode.ECB;


                var ms3 = new MemoryStream();
                //cs1 é o Header com a Password cifrada
                var cs1 = new CryptoStream(ms3, desObj.CreateEncryptor(desObj.Key, desObj.IV), CryptoStreamMode.Write);
                using (StreamWriter sw = new StreamWriter(cs1))
                    sw.Write(passWord);

                // The format uses ':' directly, so the separator follows the current culture.
                var S_Now = System.DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.ff") + "Z";
                var ms4 = new MemoryStream();
                //cs2 é o Header com o CREATED cifrado
                var cs2 = new CryptoStream(ms4, desObj.CreateEncryptor(desObj.Key, desObj.IV), CryptoStreamMode.Write);
                using (StreamWriter sw = new StreamWriter(cs2))
                    sw.Write(S_Now);

                //Base64
                var s_encPassword = Convert.ToBase64String(ms3.ToArray());
                var s_encNonce = Convert.ToBase64String(ms4.ToArray());

                //RSA public key da AT
                var rsa = new RSACryptoServiceProvider();
                // Only the public key is loaded, which is what Encrypt needs.
                rsa.FromXmlString(rsaPublicKey);

                //Encripta a comboKey com o Certificado da AT (Certificado Público da AT)
                var enc = rsa.Encrypt(bComboKey, false);
                // The Base64 of the PKCS#1 v1.5 wrapped key goes into the Nonce slot.
                var s_encKey = Convert.ToBase64String(enc);

                //Montar o SOAP Request
                //Create the XML soap Requirements document
                var xdoc = ProdAgric_RegistaGuiaAquisProdAgricPosterior_GetWebRequest(NifEmpresa + "/" + UtilizadorApp,
                                                                                s_encPassword, //Header
                                                                                s_encKey, //Header
                                                                                s_encNonce, //Header
                                                                                NifEmpresa,
                                                                                NomeEmpresa,
                                                                                MoradaEmpresa,
                                                                                LocalidadeEmpresa,
                                                                                CodPostalEmpresa,
                                                                                PaisEmpresa,
                                                                                DocTipo,
                                                                                DocNumero,
                                                                                DocData,
                                                                                TipoMovClassifica,
                                                                                DocStatus,
                                                                                NifAgricultor,
                                                                                DescargaMorada,
                                                                                DescargaLocalidade,
                                                                                DescargaCodPostal,
                                                                                DescargaPais,
                                                                                CargaMorada,
                                                                                CargaLocalidade,
                                                                                CargaCodPostal,
                                                                                CargaPais,
                                                                                FimTransporte,
                                                                                IniTransporte,
                                                                                Matricula,
                                                                                DocOrigem,
                                                                                DocOrigemClassifica
                                                                                );

                //Passar o Certificado por parametro assim como o RequestTimeOut

                HttpWebRequest req = null;
                // Receives the fault body parsed from a WebException.
                XmlDocument respXML = null;

                try
                {
                    // Request type 1 selects the agricultural SOAPAction. Creation or connection
                    // failures return -200.
                    req = CreateWebRequest(Testes,
                        urlToUse,
                        xdoc,
                        clientCert,
                        reqtimeout,
                        1);
                }
                catch (Exception)
                {
                    Ret.ReturnCode = -200;
                    Ret.ReturnMessage = "Falha de Comunicação com o Portal da AT";
                    return Ret;
                }

                //ler a resposta
                WebResponse Response = null;

                try
                {
                    Response = req.GetResponse();
                }
                catch (Exception exc)
                {
                    try
                    {
                        // A non-WebException fails this cast and becomes -153.
                        var ex2 = (WebException)exc;
                        var exrepsonse = ex2.Response;
                        // A WebException without a response throws here and is also reported as
                        // -153.
                        var stream = exrepsonse.GetResponseStream();

                        respXML = new XmlDocument();
                        try
                        {
                            respXML.Load(stream);
                            mlastresponse = respXML.InnerXml;
                        }
                        catch (Exception exc2)
                        {
                            Ret.ReturnCode = -151;
                            Ret.ReturnMessage = $"WebException: {exc2.Message}";
                            return Ret;
                        }

                        stream.Close();

                        // This code is replaced when ProcessReponse succeeds, because that method
                        // returns a new object.
                        Ret.ReturnCode = -150;

                        try
                        {
                            // Reads only the Fault element of the error body.
                            Ret = ProcessReponse(respXML, true);
                        }
                        catch (Exception exc2)
                        {
                            Ret.ReturnCode = -152;
                            Ret.ReturnMessage = $"WebException (ProcessResponse): {exc2.Message}";
                            return Ret;
                        }
                    }
                    catch (Exception exc2)
                    {
                        Ret.ReturnCode = -153;
                        Ret.ReturnMessage = $"NotWebException: {exc2.Message}";
                        return Ret;
                    }
                }

                if (Response != null)
                {
                    var stream = Response.GetResponseStream();

                    var returnString = new XmlDocument();
                    returnString.Load(stream);

                    // Stored before parsing, so the body is available through GetLastXMLResponse
                    // even when parsing fails with -154.
                    mlastresponse = returnString.InnerXml;

                    try
                    {
                        // With OnError false, the success element is looked for under the
                        // transport response name, and the Fault is scanned afterwards.
                        Ret = ProcessReponse(returnString, false);
                    }
                    catch (Exception exc2)
                    {
                        Ret.ReturnCode = -154;
                        Ret.ReturnMessage = $"NotWebException: {exc2.Message}";
                    }

                }
            }


            return Ret;
        }

        /// <summary>
        /// Builds the later-purchase envelope. It holds the company data, the composed document
        /// number, movement fields, the farmer's tax ID, destination and origin addresses, times,
        /// vehicle and an OrderReferences element naming the originating document, followed by
        /// every line stored in mlines.
        /// </summary>
        private XmlDocument ProdAgric_RegistaGuiaAquisProdAgricPosterior_GetWebRequest(string hUserName,
            string hPassword,
            string hNonce,
            string hCreated,
            string TaxRegistrationNumber,
            string CompanyName,
            string AddressDetail,
            string City,
            string PostalCode,
            string Country,
            string DocTipo,
            string DocNumero,
            string DocData,
            string MovementType,
            string DocStatus,
            string FarmerTaxID,
            string to_AddressDetail,
            string to_City,
            string to_PostalCode,
            string to_Country,
            string from_AddressDetail,
            string from_City,
            string from_PostalCode,
            string from_Country,
            string MovementEndTime,
            string MovementStartTime,
            string VehicleID,
            string or_OriginatingOn,
            string or_MovementType
            )
        {

            // All values, including the addresses, times and references, go through
            // MainMod.CheckXmlString before being embedded.
            TaxRegistrationNumber = MainMod.CheckXmlString(TaxRegistrationNumber);
            CompanyName = MainMod.CheckXmlString(CompanyName);
            AddressDetail = MainMod.CheckXmlString(AddressDetail);
            City = MainMod.CheckXmlString(City);
            PostalCode = MainMod.CheckXmlString(PostalCode);
            Country = MainMod.CheckXmlString(Country);
            FarmerTaxID = MainMod.CheckXmlString(FarmerTaxID);
            to_AddressDetail = MainMod.CheckXmlString(to_AddressDetail);
            to_City = MainMod.CheckXmlString(to_City);
            to_PostalCode = MainMod.CheckXmlString(to_PostalCode);
            to_Country = MainMod.CheckXmlString(to_Country);
            from_AddressDetail = MainMod.CheckXmlString(from_AddressDetail);
            from_City = MainMod.CheckXmlString(from_City);
            from_PostalCode = MainMod.CheckXmlString(from_PostalCode);
            from_Country = MainMod.CheckXmlString(from_Country);
            DocTipo = MainMod.CheckXmlString(DocTipo);
            DocNumero = MainMod.CheckXmlString(DocNumero);
            DocData = MainMod.CheckXmlString(DocData);
            DocStatus = MainMod.CheckXmlString(DocStatus);
            MovementType = MainMod.CheckXmlString(MovementType);
            MovementEndTime = MainMod.CheckXmlString(MovementEndTime);
            MovementStartTime = MainMod.CheckXmlString(MovementStartTime);
            VehicleID = MainMod.CheckXmlString(VehicleID);
            or_OriginatingOn = MainMod.CheckXmlString(or_OriginatingOn);
            or_MovementType = MainMod.CheckXmlString(or_MovementType);

            // Same composition as the global guide: type, a space, the year from DocData, a slash
            // and the number.
            var DocNumberFull = DocTipo + " " + DocData.Substring(0, 4) + "/" + DocNumero;

            cAtDadosTransp_AddressStructure endsted = new cAtDadosTransp_AddressStructure("CompanyAddress",
                AddressDetail, //Address
                City, //City
                PostalCode, //PostalCode
                Country); //Country

            // Despite its name, endcli holds the destination block, written as AddressTo.
            cAtDadosTransp_AddressStructure endcli = new cAtDadosTransp_AddressStructure("AddressTo",
                to_AddressDetail, //Address
                to_City, //City
                to_PostalCode, //PostalCode
                to_Country); //Country

            // Despite its name, endentrega holds the origin block, written as AddressFrom.
            cAtDadosTransp_AddressStructure endentrega = new cAtDadosTransp_AddressStructure("AddressFrom",
                from_AddressDetail, //Address
                from_City, //City
                from_PostalCode, //PostalCode
                from_Country); //Country

            // The body elements are written in append order.
            StringBuilder SSdocument = new StringBuilder();

            SSdocument.AppendFormat(@"<TaxRegistrationNumber>{0}</TaxRegistrationNumber>", TaxRegistrationNumber);
            SSdocument.AppendFormat(@"<CompanyName>{0}</CompanyName>", CompanyName);
            SSdocument.Append(endsted.GetAddressStructure());
            SSdocument.AppendFormat(@"<DocumentNumber>{0}</DocumentNumber>", DocNumberFull); //DRGNR/ANO/NUMBER
            SSdocument.AppendFormat(@"<MovementStatus>{0}</MovementStatus>", DocStatus);
            SSdocument.AppendFormat(@"<MovementDate>{0}</MovementDate>", DocData);
            // FarmerTaxID comes right after MovementType, and there is no ATDocCodeID in this
            // document.
            SSdocument.AppendFormat(@"<MovementType>{0}</MovementType>", MovementType);
            SSdocument.AppendFormat(@"<FarmerTaxID>{0}</FarmerTaxID>", FarmerTaxID);

            // AddressTo is written before AddressFrom.
            SSdocument.Append(endcli.GetAddressStructure());
            SSdocument.Append(endentrega.GetAddressStructure());

            // The end time goes through cATDadosTransp_VarTag and comes before the start time.
            SSdocument.Append(new cATDadosTransp_VarTag("MovementEndTime", MovementEndTime).GetVarTag()); //Fim Transporte
            // The start time is written with a fixed format, so the element appears even when the
            // value is empty.
            SSdocument.AppendFormat(@"<MovementStartTime>{0}</MovementStartTime>", MovementStartTime);
            SSdocument.Append(new cATDadosTransp_VarTag("VehicleID", VehicleID).GetVarTag());
            // For example, or_OriginatingOn "GA AAAA/7" and or_MovementType "GA" produce one
            // OrderReferences element containing OriginatingON and MovementType with those texts.
            SSdocument.AppendFormat(@"<OrderReferences><OriginatingON>{0}</OriginatingON><MovementType>{1}</MovementType></OrderReferences>", or_OriginatingOn, or_MovementType);

            //Gerar as linhas 
            foreach (cAtDadosTransp_Line linha in mlines)
            {
                // Appended lines follow the references, in AppendLine order.
                SSdocument.Append(linha.GetLineStructure());
            }

            StringBuilder request_header = new StringBuilder();
            request_header.AppendFormat(soap_header.Replace("'", "\""),
                                                    hUserName,
                                                    hPassword,
                                                    hNonce,
                                                    hCreated);

            StringBuilder request_str = new StringBuilder();
            // Uses the template whose body element is the partial farmers' purchase document
            // request.
            request_str.AppendFormat(guiaprodagricpost_soaprequest.Replace("'", "\""),
                                                    request_header,
                                                    SSdocument.ToString()
                                                   );

            // The text is flattened before parsing, so line breaks inside values disappear.
            string str_soapreq = request_str.ToString();
            str_soapreq = str_soapreq.Replace("\r", "");
            str_soapreq = str_soapreq.Replace("\n", "");

            XmlDocument xmlenv = new XmlDocument();
            // Malformed text throws XmlException, which reaches the caller uncaught.
            xmlenv.LoadXml(str_soapreq);

            return xmlenv;
        }


        /// <summary>
        /// Valida uma expressão regular
        /// </summary>
        /// <param name="Input">A string a ser analisada</param>
        /// <param name="RegExpression">A expressão regular</param>
        /// <param name="IgnoreCase">Ignorar ou não maiusculas/minusculas</param>
        /// <returns>true ou false</returns>
        public bool ValidateRegEx(string Input, string RegExpression, bool IgnoreCase)
        {
            // Returns true when the pattern matches anywhere in Input, because Regex.Match is not
            // anchored unless the pattern uses ^ or $. For example, "\d{3}" matches inside
            // "AB1234". A null Input or pattern throws ArgumentNullException, and an invalid
            // pattern throws ArgumentException.
            bool Ret = false;
            System.Text.RegularExpressions.RegexOptions Options = System.Text.RegularExpressions.RegexOptions.None;

            if (IgnoreCase)
            {
                Options |= System.Text.RegularExpressions.RegexOptions.IgnoreCase;
            }

            // Only IgnoreCase is ever added to the options.
            System.Text.RegularExpressions.Match M = System.Text.RegularExpressions.Regex.Match(Input, RegExpression, Options);

            if (!M.Success)
            {
                Ret = false;
            }
            else
            {
                Ret = true;
            }

            return Ret;
        }

        /// <summary>
        /// Transport document envelope: {0} receives the security header and {1} the body elements.
        /// Single quotes become double quotes before formatting, and any other braces would break
        /// AppendFormat.
        /// </summary>
        private static string soap_request = @"<soapenv:Envelope xmlns:soapenv='http://schemas.xmlsoap.org/soap/envelope/' xmlns:doc='https://servicos.portaldasfinancas.gov.pt/sgdtws/documentosTransporte/'>
    <soapenv:Header>{0}</soapenv:Header>
        <soapenv:Body>
            <doc:envioDocumentoTransporteRequestElem>
{1}
            </doc:envioDocumentoTransporteRequestElem>
        </soapenv:Body>
    </soapenv:Envelope>";

        /// <summary>
        /// WS-Security UsernameToken header using the 2002/12 secext namespace, with slots for user
        /// name, encrypted password, nonce and created value in that order.
        /// </summary>
        private static string soap_header = @"<wss:Security xmlns:wss='http://schemas.xmlsoap.org/ws/2002/12/secext'>
        <wss:UsernameToken>
            <wss:Username>{0}</wss:Username>
            <wss:Password>{1}</wss:Password>
            <wss:Nonce>{2}</wss:Nonce>
            <wss:Created>{3}</wss:Created>
        </wss:UsernameToken>
    </wss:Security>";

        /// <summary>
        /// Envelope for the farmers' purchase guide, with the same {0} header and {1} body slots
        /// under the gui prefix.
        /// </summary>
        private static string guiaprodagricprev_soap_request_ = @"<soapenv:Envelope xmlns:soapenv='http://schemas.xmlsoap.org/soap/envelope/' xmlns:gui='https://servicos.portaldasfinancas.gov.pt/sgdtws/GuiasAquisicaoProdAgricola/'>
   <soapenv:Header>{0}</soapenv:Header>
   <soapenv:Body>
      <gui:registerFarmersPurchaseDocRequestElem>
{1}
      </gui:registerFarmersPurchaseDocRequestElem>
   </soapenv:Body>
</soapenv:Envelope>";

        /// <summary>
        /// Envelope for the partial farmers' purchase guide. Its slots and quote handling are the
        /// same as the other templates.
        /// </summary>
        private static string guiaprodagricpost_soaprequest = @"<soapenv:Envelope xmlns:soapenv='http://schemas.xmlsoap.org/soap/envelope/' xmlns:gui='https://servicos.portaldasfinancas.gov.pt/sgdtws/GuiasAquisicaoProdAgricola/'>
   <soapenv:Header>{0}</soapenv:Header>
   <soapenv:Body>
      <gui:registerFarmersPurchasePartialDocRequestElem>
{1}
      </gui:registerFarmersPurchasePartialDocRequestElem>
   </soapenv:Body>
</soapenv:Envelope>";


        //=================================================================================

    }
}
