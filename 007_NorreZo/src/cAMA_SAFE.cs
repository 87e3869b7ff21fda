/*
 * Signs PDF and XML files with a remotely held credential: the document's digest goes to a signing
 * service over HTTPS, and the signature that comes back is embedded in the file. SignFile drives
 * the flow in a fixed order. It resolves a credential ID, falling back to the first listed one and
 * saving it to ECU4_Sign_Configura. It refreshes and persists the access/refresh token pair
 * whenever a service reply contains "token is expired". It fetches the credential's certificate
 * chain, then picks SignXML or SignPDF by file extension. Every service call sends the access
 * token in a SAFEAuthorization bearer header plus Basic credentials, and reports failure through a
 * ref error string, an expiry flag or an exception. Both signing paths write a "_sig" sibling file
 * first and then put it in place of the original.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using System.Xml;
using System.Xml.Serialization;

using iText.Kernel.Pdf;
using iText.Signatures;

namespace NorreZo
{
    class cAMA_SAFE
    {
        public const string Client_Username_LORDELOR = "ENCRYPTED_CLIENT_USERNAME_PLACEHOLDER";
        public const string Client_Password_LORDELOR = "ENCRYPTED_CLIENT_PASSWORD_PLACEHOLDER";

        public const string Client_Username_WelraNor = "ENCRYPTED_CLIENT_USERNAME_PLACEHOLDER";
        public const string Client_Password_WelraNor = "ENCRYPTED_CLIENT_PASSWORD_PLACEHOLDER";

        public const string Client_Username_Dalnefen = "ENCRYPTED_CLIENT_USERNAME_PLACEHOLDER";
        public const string Client_Password_Dalnefen = "ENCRYPTED_CLIENT_PASSWORD_PLACEHOLDER";

        public static string Client_Username = "";
        public static string Client_Password = "";

        /// <summary>
        /// Returns the raw signature bytes for one digest through two POSTs on a single HttpClient.
        /// First, /credentials/authorize returns a SAD. That SAD then goes to /signatures/signHash
        /// together with the same credential ID and digest. The signing algorithm is taken from
        /// Cert_Info.key.algo, so the credential info must already have been fetched. Any non-OK
        /// status throws, with the response body as the message. An OK reply with an empty
        /// signatures list returns null.
        /// </summary>
        public static byte[] GetSignedHash(string DigestToSign, string SourceFILE, string Token, string EndPoint, string Username, string Password, string Clientname, string CredentialID, AMA_SAFE_Credentials_Info_Response Cert_Info)
        {
            byte[] ret = null;

            // These ServicePointManager settings are process-wide and apply to every later
            // connection, not only this request. With Expect100Continue off, POST bodies are sent
            // at once instead of waiting for a 100 Continue reply.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            System.Net.ServicePointManager.Expect100Continue = false;

            // The Basic credential is "user:password" in UTF-8, then base64; for example, user "a"
            // and password "b" give "a:b", which becomes "YTpi".
            string basicAuth = Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Format("{0}:{1}", Username, Password)));

            // With cookies off, each request is authenticated only by the two headers set below.
            HttpClientHandler httpClientHandler = new HttpClientHandler
            {
                UseCookies = false
            };


            AMA_SAFE_Authorize_ClientData clientData = new AMA_SAFE_Authorize_ClientData();
            clientData.clientName = Clientname;
            clientData.documentNames = new List<string>();
            // Only the file name is sent as the document name, never the directory; for example,
            // C:\in\fat.pdf is sent as "fat.pdf".
            clientData.documentNames.Add(Path.GetFileName(SourceFILE));
            // Each request gets its own GUID, so the signHash call below uses a different
            // processId from this authorize call.
            clientData.processId = Guid.NewGuid().ToString();

            AMA_SAFE_Authorize_Request s = new AMA_SAFE_Authorize_Request();
            s.clientData    = clientData;
            s.credentialID  = CredentialID;
            s.hashes        = new List<string>();
            s.hashes.Add(DigestToSign);
            // One signature is requested to match the single digest in hashes.
            s.numSignatures = 1;

            JavaScriptSerializer js = new JavaScriptSerializer();
            string res = js.Serialize(s);

            using (HttpClient httpClient = new HttpClient(httpClientHandler))
            {
                HttpRequestMessage request = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(string.Format("{0}/credentials/authorize", EndPoint)),
                    Headers =
                            {
                            { "SAFEAuthorization", string.Format("Bearer {0}", Token) },
                            { "Authorization"    , string.Format("Basic {0}",  basicAuth   ) }
                        },
                    Content = new StringContent(res)
                    {
                        Headers =
                        {
                            ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json")
                        }
                    }
                };

                string SAD = "";

                // The call blocks on Result. The body is read before the status is checked so that
                // it can serve as the exception text on failure.
                using (var response = httpClient.SendAsync(request))
                {
                    var apiResponse = response.Result.Content.ReadAsStringAsync();

                    if (response.Result.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(AMA_SAFE_Authorize_Response));
                        MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(apiResponse.Result));
                        AMA_SAFE_Authorize_Response resp = (AMA_SAFE_Authorize_Response)ser.ReadObject(ms);
                        // The SAD returned here is what authorizes the signHash request that
                        // follows.
                        SAD = resp.sad;
                    }
                    else
                    {
                        throw new Exception(apiResponse.Result);
                    }
                }

                
                AMA_SAFE_SignHash_Request SignHashRequest = new AMA_SAFE_SignHash_Request();
                SignHashRequest.clientData = new AMA_SAFE_ClientData();
                SignHashRequest.clientData.clientName = Clientname;
                SignHashRequest.clientData.processId = Guid.NewGuid().ToString();
                SignHashRequest.credentialID = CredentialID;
                SignHashRequest.hashes = new List<string>();
                SignHashRequest.hashes.Add(DigestToSign);
                SignHashRequest.sad = SAD;
                // The algorithm must match the credential's key, which is why the credential info
                // is a parameter.
                SignHashRequest.signAlgo = Cert_Info.key.algo;

                js = new JavaScriptSerializer();
                res = js.Serialize(SignHashRequest);

                request = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(string.Format("{0}/signatures/signHash", EndPoint)),
                    Headers =
                        {
                            { "SAFEAuthorization", string.Format("Bearer {0}", Token) },
                            { "Authorization"    , string.Format("Basic {0}",  basicAuth  ) }
                        },
                    Content = new StringContent(res)
                    {
                        Headers =
                        {
                            ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json")
                        }
                    }
                };

                
                

                using (var response = httpClient.SendAsync(request))
                {
                    var apiResponse = response.Result.Content.ReadAsStringAsync();

                    if (response.Result.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(AMA_SAFE_SignHash_Response));
                        MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(apiResponse.Result));
                        AMA_SAFE_SignHash_Response resp = (AMA_SAFE_SignHash_Response)ser.ReadObject(ms);

                        // Only the first returned signature is decoded from base64; ret stays null
                        // when the list is empty.
                        if (resp.signatures.Count > 0)
                        {
                            ret = Convert.FromBase64String(resp.signatures[0]);
                        }
                    }
                    else
                    {
                        throw new Exception(apiResponse.Result);
                    }
                } 
            }

            return ret;
        }

        /// <summary>
        /// Runs the whole signing job for one file. It resolves the credential ID, refreshes tokens
        /// if the list call reported expiry, then fetches certificate info, retrying after each
        /// refresh. Finally it dispatches on extension. Refreshed tokens are written back to the
        /// database, encrypted with ssl_pwd, before they are used further. Errors from the service
        /// or the database are raised as exceptions with the reported text.
        /// </summary>
        public void SignFile(cSign csignobj, string endpoint, string token, string refreshtoken, string username, string password, string clientname,
                                                string sqlServer, string sqlDatabase, string sqlLogin, string sqlPWD, string credentialID, FileInfo file2Sign, 
                                                string numdocat, string reason, string local, string ssl_pwd, bool stampvisible, int carimbo_x, int carimbo_y,
                                                bool carimbo_imprime, bool enable_ltv)

        {
            bool updateDB = false;
            string error = "";

            string newCredentialID = "";

            // A blank or whitespace-only configured ID triggers a lookup of the account's
            // credentials.
            if (credentialID.Trim().Length == 0)
            {
                // When the token is expired, this returns "" with updateDB set to true. The lookup
                // is then repeated after the refresh further down.
                newCredentialID = GetCredentialList(endpoint, token, username, password, clientname, ref updateDB, ref error);
            

            
                if (newCredentialID.Trim().Length>0)
                {
                    // UpdateDBCredentialID reports success as an empty string. Only then does the
                    // local credentialID change, but newCredentialID is used for the token, info
                    // and signing calls either way.
                    string ret = UpdateDBCredentialID(sqlServer, sqlDatabase, sqlLogin, sqlPWD, newCredentialID);
                    
                    if (ret.Trim().Length == 0)
                    {
                        credentialID = newCredentialID;
                    }
                }
            }
            else
            {
                // With a configured ID, updateDB stays false and error stays "", so the else
                // branch below does not throw.
                newCredentialID = credentialID;
            }

            // UpdateTokens clears error first, so only a failure of the refresh itself is raised
            // here.
            if (updateDB == true)
            {
                string new_accesstoken = "";
                string new_refreshtoken = "";

                UpdateTokens(endpoint, refreshtoken, username, password, clientname, newCredentialID, ref new_accesstoken, ref new_refreshtoken, ref error);
                if (error.Trim().Length > 0) { throw new Exception(error); }

                // If the service answers OK but either token comes back empty, nothing is stored
                // and the old token is kept.
                if (new_accesstoken.Trim().Length > 0 && new_refreshtoken.Trim().Length > 0)
                {
                    token = new_accesstoken;
                    refreshtoken = new_refreshtoken;
                    error = UpdateDBTokens(sqlServer, sqlDatabase, sqlLogin, sqlPWD, new_accesstoken, new_refreshtoken, ssl_pwd);
                    if (error.Trim().Length > 0) { throw new Exception(error); }

                    // The list is fetched again only when the first attempt gave no ID, which is
                    // the expiry case.
                    if (newCredentialID.Trim().Length == 0)
                    {
                        newCredentialID = GetCredentialList(endpoint, token, username, password, clientname, ref updateDB, ref error);
                        if (error.Trim().Length > 0) { throw new Exception(error); }

                        if (newCredentialID.Trim().Length > 0 && UpdateDBCredentialID(sqlServer, sqlDatabase, sqlLogin, sqlPWD, newCredentialID).Trim().Length == 0)
                        {
                            credentialID = newCredentialID;
                        }
                    }
                }
            }

            else
            {
                // Reached when no refresh was needed; a non-expiry failure from GetCredentialList
                // is raised here.
                if (error.Trim().Length > 0) { throw new Exception(error); }
            }

            AMA_SAFE_Credentials_Info_Response Cert_Info;
            // Each pass fetches the certificate info. When the reply reports expiry, the pass
            // refreshes and stores the token pair and tries again. The loop ends when a fetch does
            // not report expiry, or when a refresh returns an empty token pair.
            while (true)
            {
                // GetCredentialInfo sets updateDB to false before its request, so the flag left by
                // the earlier stage does not carry over.
                Cert_Info = GetCredentialInfo(endpoint, token, username, password, clientname, newCredentialID, ref updateDB, ref error);

                if(updateDB==true)
                {
                    string new_accesstoken = "";
                    string new_refreshtoken = "";

                    UpdateTokens(endpoint, refreshtoken, username, password, clientname, newCredentialID, ref new_accesstoken, ref new_refreshtoken, ref error);
                    if (error.Trim().Length > 0) { throw new Exception(error); }

                    if (new_accesstoken.Trim().Length > 0 && new_refreshtoken.Trim().Length > 0)
                    {
                        token = new_accesstoken;
                        refreshtoken = new_refreshtoken;
                        error = UpdateDBTokens(sqlServer, sqlDatabase, sqlLogin, sqlPWD, new_accesstoken, new_refreshtoken, ssl_pwd);
                        if (error.Trim().Length > 0) { throw new Exception(error); }
                    }
                    else
                    {
                        // Leaving here means the last fetch reported expiry, so Cert_Info holds
                        // that fetch's null result.
                        break;
                    }
                }

                else
                {
                    if (error.Trim().Length > 0) { throw new Exception(error); }
                    break;
                }
            }


            // The extension is matched case-insensitively. Files that are neither .xml nor .pdf
            // fall through without any signing.
            if (file2Sign.Extension.ToLower().EndsWith(".xml"))
            {
                // For example, C:\in\fat.xml gives C:\in\fat_sig.xml; this is a working file that
                // SignXML copies over the original.
                string new_filename = Path.Combine(file2Sign.DirectoryName, Path.GetFileNameWithoutExtension(file2Sign.FullName) + "_sig" + file2Sign.Extension);

                // The false argument is the stampVisible flag, which the XML path takes but does
                // not use.
                SignXML(endpoint, token, username, password, clientname, newCredentialID, numdocat, file2Sign.FullName, new_filename, reason, local, Cert_Info, false, ref error);

            }
            else if (file2Sign.Extension.ToLower().EndsWith(".pdf"))
            {
                string new_filename = Path.Combine(file2Sign.DirectoryName, Path.GetFileNameWithoutExtension(file2Sign.FullName) + "_sig" + file2Sign.Extension);

                // The PDF path also gets the stamp settings and the LTV switch; the original file
                // is replaced once signing succeeds.
                SignPDF(csignobj, endpoint, token, username, password, clientname, newCredentialID, numdocat, file2Sign.FullName, new_filename, reason, local, Cert_Info, ref error, stampvisible, 
                                                                carimbo_x, carimbo_y, carimbo_imprime, enable_ltv);
            }
        }

        /// <summary>
        /// Adds long-term validation data to a signed PDF and then timestamps it. The source is
        /// opened in append mode, and the name at the end of the signature list is read. If that
        /// signature is a document timestamp, only it receives OCSP/CRL data; otherwise every
        /// signature does. After Merge writes the validation data, a new stream on dest appends a
        /// document timestamp from the TSA client.
        /// </summary>
        private void addLTV______(string src, string dest, IOcspClient ocsp, ICrlClient crl, ITSAClient itsaClient)
        {
            // Creating the reader and the stamper
            PdfReader reader = new PdfReader(src);
            PdfWriter writer = new PdfWriter(dest);
            PdfDocument pdfDoc = new PdfDocument(reader, writer, new StampingProperties().UseAppendMode());
            LtvVerification v = new LtvVerification(pdfDoc);

            // Getting the signature
            SignatureUtil signUtil = new SignatureUtil(pdfDoc);
            IList<String> names = signUtil.GetSignatureNames();
            // Takes the last name in the list that GetSignatureNames returns.
            String sigName = names[names.Count - 1];
            PdfPKCS7 pkcs7 = signUtil.ReadSignatureData(sigName);
            // Adding validation data for the signature in LTV mode
            if (pkcs7.IsTsp())
            {
                // WHOLE_CHAIN asks for revocation data for every certificate in the chain,
                // OCSP_CRL includes both kinds, and CertificateInclusion.NO does not add the
                // certificates themselves.
                v.AddVerification(sigName, ocsp, crl,
                		LtvVerification.CertificateOption.WHOLE_CHAIN,
                		LtvVerification.Level.OCSP_CRL,
                		LtvVerification.CertificateInclusion.NO);
            }
            else
            {
                foreach (String nm in names)
                {
                    v.AddVerification(nm, ocsp, crl,
                		LtvVerification.CertificateOption.WHOLE_CHAIN,
                		LtvVerification.Level.OCSP_CRL,
                		LtvVerification.CertificateInclusion.NO);
                }
            }

            v.Merge();
            // adding timestamp for the ltv-enabled document
            FileStream os = new FileStream(dest, FileMode.Create);
            PdfSigner signer = new PdfSigner(reader, os, new StampingProperties().UseAppendMode());

            signer.Timestamp(itsaClient, null);
		}

        /// <summary>
        /// Produces a detached CMS signature in append mode, so earlier revisions and signatures
        /// are kept. The chain is built from certinfo.cert.certificates, whose first entry is
        /// treated as the signing certificate. An optional visible stamp is drawn.
        /// cAMA_SAFE_SignPDF is passed as the external signature, and the signed output then
        /// replaces the original file. It returns without doing anything when the credential info
        /// carries no certificates.
        /// </summary>
        public void SignPDF(cSign csignobj, string endpoint, string token, string username, string password, string clientname, string credentialID, string NumDocAT, string filename_ori, string filename_dest,
                            string reason, string local, AMA_SAFE_Credentials_Info_Response certinfo, ref string error, bool stampVisible,
                            int carimbo_x, int carimbo_y, bool carimbo_imprime, bool enable_ltv)
        {
            byte[] certificateBytes = null;
            if (certinfo.cert.certificates.Count > 0)
            {
                certificateBytes = MainMod.Base642Byte(certinfo.cert.certificates[0]);
            }
            else
            {
                return;
            }
            
            // The first certificate is converted to its BouncyCastle form, because the second
            // stamp layout receives it.
            X509Certificate2 certificate = new System.Security.Cryptography.X509Certificates.X509Certificate2(certificateBytes);

            Org.BouncyCastle.X509.X509CertificateParser cp = new Org.BouncyCastle.X509.X509CertificateParser();
            Org.BouncyCastle.X509.X509Certificate cert = Org.BouncyCastle.Security.DotNetUtilities.FromX509Certificate(certificate);

            List<Org.BouncyCastle.X509.X509Certificate> chain = new List<Org.BouncyCastle.X509.X509Certificate>();

            // The chain keeps the order in which the service listed the certificates, and it
            // includes the signing certificate again.
            foreach (string x in certinfo.cert.certificates)
            {
                byte[] certstore = MainMod.Base642Byte(x);
                chain.Add(cp.ReadCertificate(certstore));
            }

            PdfReader r = null;
            FileStream fos = null;

            try
            {
                r = new PdfReader(filename_ori);
                StampingProperties sp = new StampingProperties();
                sp.UseAppendMode();
                
                fos = new FileStream(filename_dest, FileMode.OpenOrCreate);

                PdfSigner signer = new PdfSigner(r, fos, sp);

                // The signature field always gets this fixed name.
                signer.SetFieldName("Signature_Field_1");

                if (stampVisible)
                {
                    // Carimbo_Numero 2 selects the layout that also receives the certificate; any
                    // other value uses the plain layout.
                    if (csignobj.Carimbo_Numero == 2)
                    {
                        cSign.Carimbo_2(signer, reason, local, carimbo_x, carimbo_y, carimbo_imprime, cert);
                    }
                    else
                    {
                        cSign.Carimbo(signer, reason, local, carimbo_x, carimbo_y, carimbo_imprime);
                    }
                }

                PdfSignatureAppearance appearance = signer.GetSignatureAppearance();
                appearance.SetReason(reason);
                appearance.SetLocation(local);

                // The signature policy is given by a fixed identifier and URL, with SHA-256 named
                // as its hash algorithm and an empty policy hash value.
                SignaturePolicyInfo signPolicy = new SignaturePolicyInfo("2.16.620.2.1.2.2.2", "", "SHA-256", "https://www.autenticacao.gov.pt/cmd-assinatura");

                // The external signature receives the same connection values and certificate info
                // that the rest of this class uses.
                IExternalSignature pk = new cAMA_SAFE_SignPDF(NumDocAT, filename_ori, token, endpoint, username, password, clientname, credentialID, certinfo);

                if (enable_ltv)
                {
                    // The OCSP client is built without a response verifier, and the CRL client
                    // fetches revocation lists online for the certificates in the chain.
                    IOcspClient ocsp = new OcspClientBouncyCastle(null);
                    IList<ICrlClient> crlList = new List<ICrlClient>
                    { 
                        new CrlClientOnline(chain.ToArray())
                    };

                    // The TSA URL comes from the NORREZO_AMASAFE_TSA_URL setting, with a built-in
                    // default.
                    TSAClientBouncyCastle itsaClient = new TSAClientBouncyCastle(ServiceSettings.Get("NORREZO_AMASAFE_TSA_URL", "http://ts.cartaodecidadao.pt/tsa/server"));

                    // An estimated size of 0 leaves the size of the signature container to iText.
                    signer.SignDetached(pk, chain.ToArray(), crlList, ocsp, itsaClient, 0, PdfSigner.CryptoStandard.CMS, signPolicy);
                }
                else
                {
                    signer.SignDetached(pk, chain.ToArray(), null, null, null, 0, PdfSigner.CryptoStandard.CMS, signPolicy);
                }

                // The reader is closed before the delete, because it still holds the original file
                // open.
                r.Close();

                // The original is replaced in three steps: delete it, copy the signed file to its
                // name, then remove the signed copy.
                File.Delete(filename_ori);
                File.Copy(filename_dest, filename_ori);
                File.Delete(filename_dest);

                return;
            }
            catch (Exception ex)
            {
                // On failure, the partial output is closed and removed, with deletion errors
                // ignored. The reader is closed and the exception is raised again.
                if (fos != null)
                {
                    fos.Close();
                    fos.Dispose();
                    try
                    {
                        File.Delete(fos.Name);
                    }
                    catch (Exception)
                    { }
                }

                if (r != null) { r.Close(); }
                throw ex;
            } 
        }

        /// <summary>
        /// Adds an enveloped XML signature to the file. The reference covers the whole document
        /// with an enveloped transform and a SHA-256 digest, uses exclusive canonicalization and
        /// RSA-SHA256, and carries the certificate in KeyInfo. The Signature element, with a "ds"
        /// prefix, is inserted as the first child of the root element. The result goes to
        /// filename_dest and is then copied over the original. Returns false when there is no
        /// certificate, and true once the copy succeeds.
        /// </summary>
        public bool SignXML(string endpoint, string token, string username, string password, string clientname, string credentialID, string NumDocAT, string filename_ori,
            string filename_dest, string reason, string local, AMA_SAFE_Credentials_Info_Response certinfo, bool stampVisible, ref string error)
        {
            bool ret = false;

            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            try
            {
                byte[] certificateBytes = null;
                if (certinfo.cert.certificates.Count > 0)
                {
                    certificateBytes = MainMod.Base642Byte(certinfo.cert.certificates[0]);
                }
                else
                {
                    // With no certificates nothing is written, and the method returns false
                    // without setting error.
                    return ret;
                }

                X509Certificate2 certificate = new X509Certificate2(certificateBytes);

                Org.BouncyCastle.X509.X509Certificate bcCert = Org.BouncyCastle.Security.DotNetUtilities.FromX509Certificate(certificate);

                List<Org.BouncyCastle.X509.X509Certificate> chain = new List<Org.BouncyCastle.X509.X509Certificate>();
                chain.Add(bcCert);

                string SignatureMethod;
                SignatureMethod = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";

                string Canonicalizationmethod = "http://www.w3.org/2001/10/xml-exc-c14n#";
                
                string DigestMethod = "http://www.w3.org/2001/04/xmlenc#sha256";


                // The certificate is converted from the BouncyCastle form back to .NET types: as
                // X509Certificate for the issuer/serial clause, and as X509Certificate2 for the
                // public key.
                X509Certificate itextCert = Org.BouncyCastle.Security.DotNetUtilities.ToX509Certificate(chain[0]);

                X509Certificate2 x509cert = new X509Certificate2(itextCert);

                // Only the public key is available here. The cast to RSA below throws for a
                // certificate whose key is not RSA.
                System.Security.Cryptography.AsymmetricAlgorithm key = x509cert.PublicKey.Key;

                // Create a new XML document.
                XmlDocument xmlDocument = new XmlDocument();

                XmlTextReader xml = new XmlTextReader(filename_ori);
                // A null resolver keeps the reader from fetching external DTDs or entities while
                // the file loads.
                xml.XmlResolver = null;

                // Load an XML file into the XmlDocument object.
                xmlDocument.Load(xml);

                xml.Close();

                // The signing object is given the parsed document, the file name and all
                // connection values for this credential.
                cAMA_SAFE_SignXML signedXml = new cAMA_SAFE_SignXML(NumDocAT, xmlDocument, filename_ori, token, endpoint, username, password, clientname, credentialID, certinfo);

                // Add the key to the SignedXml document
                signedXml.SigningKey = key;

                // Create a reference to be signed
                Reference reference = new Reference();
                // An empty URI makes the reference cover the whole document. The enveloped
                // transform then removes the Signature element itself before digesting.
                reference.Uri = "";

                // Add an enveloped transformation to the reference
                XmlDsigEnvelopedSignatureTransform env = new XmlDsigEnvelopedSignatureTransform();
                reference.AddTransform(env);

                reference.DigestMethod = DigestMethod;

                signedXml.AddReference(reference);

                // Adicionar  Certificado X509 em formato XML à assinatura
                // Adicionar KeyInfo do tipo KeyInfoX509Data () ao objeto signedXml
                KeyInfo keyInfo = new KeyInfo();
                // KeyInfo ends up with three clauses: the RSA public key, an X509Data holding the
                // certificate, and a second X509Data holding the end certificate plus its issuer
                // name and serial number.
                keyInfo.AddClause(new RSAKeyValue((RSA)key));

                KeyInfoX509Data _sKeyInfoData = new KeyInfoX509Data(itextCert, X509IncludeOption.EndCertOnly);
                _sKeyInfoData.AddIssuerSerial(itextCert.Issuer, itextCert.GetSerialNumberString());

                keyInfo.AddClause(new KeyInfoX509Data(x509cert));
                keyInfo.AddClause(_sKeyInfoData);

                signedXml.KeyInfo = keyInfo;
                signedXml.SignedInfo.CanonicalizationMethod = Canonicalizationmethod;
                signedXml.SignedInfo.SignatureMethod = SignatureMethod;

                // Compute the signature.
                signedXml.ComputeSignature("ds");

                // Get the XML representation of the signature and save
                // it to an XmlElement object.
                XmlElement xmlDigitalSignature = signedXml.GetXml("ds");

                // Append the element to the XML document.
                xmlDocument.DocumentElement.InsertBefore(xmlDigitalSignature, xmlDocument.DocumentElement.FirstChild);

                // Overwrite the original file, without the BOM (Byte order mark)
                XmlTextWriter XMLTW = new XmlTextWriter(filename_dest, new UTF8Encoding(false));
                xmlDocument.WriteTo(XMLTW);
                XMLTW.Close(); 

                try
                {
                    // The copy overwrites in place, so the original name always exists, unlike the
                    // delete-then-copy used in SignPDF.
                    File.Copy(filename_dest, filename_ori, true);
                    File.Delete(filename_dest);

                    ret = true;
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ret;
        }

        /// <summary>
        /// Posts to /credentials/info, asking for the full certificate chain, and deserializes the
        /// reply. On failure it returns null. An expired token is reported through updateTokens;
        /// any other failure puts the reply body in error. The error argument is never cleared
        /// here, so on success it keeps whatever value the caller passed in.
        /// </summary>
        public AMA_SAFE_Credentials_Info_Response GetCredentialInfo(string endpoint, string token, string username, string password, string clientname, string credentialID, ref bool updateTokens, ref string error)
        {
            updateTokens = false;
            AMA_SAFE_Credentials_Info_Response ret = null;

            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            System.Net.ServicePointManager.Expect100Continue = false;

            string basicAuth = Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Format("{0}:{1}", username, password)));

            HttpClientHandler httpClientHandler = new HttpClientHandler
            {
                UseCookies = false
            };


            AMA_SAFE_ClientData clientData      = new AMA_SAFE_ClientData();
            clientData.clientName               = clientname;
            clientData.processId                = Guid.NewGuid().ToString();


            Credentials_Info_Request s          = new Credentials_Info_Request();
            s.clientData                        = clientData;
            s.credentialID                      = credentialID;
            // The value "chain" asks the service to return the whole certificate chain rather than
            // only the end certificate.
            s.certificates                      = "chain";

            JavaScriptSerializer js             = new JavaScriptSerializer();
            string res                          = js.Serialize(s);

            using (HttpClient httpClient        = new HttpClient(httpClientHandler))
            {
                HttpRequestMessage request      = new HttpRequestMessage
                {
                    Method                      = HttpMethod.Post,
                    RequestUri                  = new Uri(string.Format("{0}/credentials/info", endpoint)  ),
                    Headers =
                    {
                        { "SAFEAuthorization"   , string.Format("Bearer {0}", token)                       },
                        { "Authorization"       , string.Format("Basic {0}",  basicAuth)                         }
                    },
                    Content = new StringContent(res)
                    {
                        Headers =
                        {
                            ContentType         = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json")
                        }
                    }
                };

                using (var response = httpClient.SendAsync(request))
                {
                    var apiResponse = response.Result.Content.ReadAsStringAsync(); 

                    if (response.Result.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(AMA_SAFE_Credentials_Info_Response));
                        MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(apiResponse.Result));
                        ret = (AMA_SAFE_Credentials_Info_Response)ser.ReadObject(ms);
                    }
                    else
                    {
                        // Expiry is recognised by this text in the body, not by the status code.
                        if (apiResponse.Result.Contains("token is expired"))
                        {
                            updateTokens = true;
                        }
                        else
                        { 
                            error = apiResponse.Result; 
                        }
                    }
                }
            }

            return ret; 
        }

        /// <summary>
        /// This type is serialized with JavaScriptSerializer, which uses the property names; those
        /// match the DataMember names, so the JSON keys come out the same.
        /// </summary>
        [DataContract]
        class Credentials_Info_Request
        {
            [DataMember(Name = "clientData")]
            public AMA_SAFE_ClientData clientData { get; set; }

            [DataMember(Name = "credentialID")]
            public string credentialID { get; set; }

            [DataMember(Name = "certificates")]
            public string certificates { get; set; }
        }

        /// <summary>
        /// Posts to /credentials/list and returns the first credential ID. It returns "" when the
        /// list is empty, when the token has expired (updateTokens set to true) or on any other
        /// failure (the body goes to error).
        /// </summary>
        public string GetCredentialList(string endpoint, string token, string username, string password, string clientname, ref bool updateTokens, ref string error)
        {
            updateTokens = false;

            string ret = "";

            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            System.Net.ServicePointManager.Expect100Continue = false;

            string basicAuth = Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Format("{0}:{1}", username, password)));

            HttpClientHandler httpClientHandler = new HttpClientHandler
            {
                UseCookies = false
            };


            AMA_SAFE_ClientData clientData      = new AMA_SAFE_ClientData();
            clientData.clientName               = clientname;
            clientData.processId                = Guid.NewGuid().ToString();


            Credentials_List s                  = new Credentials_List();
            s.clientData                        = clientData;

            JavaScriptSerializer js = new JavaScriptSerializer();
            string res = js.Serialize(s);

            using (HttpClient httpClient        = new HttpClient(httpClientHandler))
            {
                HttpRequestMessage request      = new HttpRequestMessage
                {
                    Method                      = HttpMethod.Post,
                    RequestUri                  = new Uri(string.Format("{0}/credentials/list", endpoint)  ),
                    Headers =
                    {
                        { "SAFEAuthorization"   , string.Format("Bearer {0}", token) },
                        { "Authorization"       , string.Format("Basic {0}",  basicAuth  ) }
                    },
                    Content = new StringContent(res)
                    {
                        Headers =
                        {
                            ContentType         = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json")
                        }
                    }
                };

                using (var response             = httpClient.SendAsync(request))
                {
                    var apiResponse             = response.Result.Content.ReadAsStringAsync(); 

                    if (response.Result.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(CredentialID_Response));
                        MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(apiResponse.Result));
                        CredentialID_Response resp = (CredentialID_Response)ser.ReadObject(ms);

                        if (resp.credentialIDs.Count > 0)
                        {
                            // When the account has several credentials, only the first one is
                            // used.
                            ret = resp.credentialIDs[0];
                        }
                    }
                    else
                    {
                        if (apiResponse.Result.Contains("token is expired"))
                        {
                            updateTokens = true;
                        }
                        else
                        {
                            error = apiResponse.Result;
                        }
                    }
                }
            }

            return ret; 
        }

        [DataContract]
        class Credentials_List
        {
            [DataMember(Name = "clientData")]
            public AMA_SAFE_ClientData clientData { get; set; }
        }

        /// <summary>
        /// This type is read with DataContractJsonSerializer, so the DataMember name has to match
        /// the JSON key "credentialIDs".
        /// </summary>
        [DataContract]
        public class CredentialID_Response
        {
            [DataMember(Name = "credentialIDs")]
            public IList<string> credentialIDs { get; set; }
        }

        /// <summary>
        /// Stores the refreshed token pair, each value encrypted with ssl_pwd through AESEncryptor.
        /// It returns "" on success or the exception message on failure, which callers treat as an
        /// error. The connection is closed and disposed in finally, whether or not the update
        /// succeeds.
        /// </summary>
        public string UpdateDBTokens(string sqlServer, string sqlDatabase, string sqlLogin, string sqlPWD, string new_accesstoken, string new_refreshtoken, string ssl_pwd)
        {
            string ret = "";
            SqlConnection CONN = new SqlConnection();
            SqlCommand CMD = new SqlCommand();
            CONN.ConnectionString = MainMod.ConnStrManual(sqlServer, sqlDatabase, sqlLogin, sqlPWD);

            try
            {
                EncDec.clsEncripta objEncripta;
                objEncripta = new EncDec.clsEncripta();

                CONN.Open();
                CMD.Connection = CONN;
                // The UPDATE has no WHERE clause, so the tokens are written to every row of the
                // table.
                CMD.CommandText = "Update ECU4_Sign_Configura set SAFE_Token=@SAFE_Token, SAFE_RefreshToken=@SAFE_RefreshToken ";
                CMD.Parameters.Add("@SAFE_Token", System.Data.SqlDbType.Text).Value = AESEncryptor.EncryptString(new_accesstoken, ssl_pwd);
                CMD.Parameters.Add("@SAFE_RefreshToken", System.Data.SqlDbType.Text).Value = AESEncryptor.EncryptString(new_refreshtoken, ssl_pwd);
                CMD.ExecuteNonQuery();

            }

            catch (Exception ex)
            {
                ret = ex.Message;
            }

            finally
            {
                CMD.Dispose();
                if (CONN.State == System.Data.ConnectionState.Open) { CONN.Close(); }
                CONN.Dispose();
            }

            return ret;
        }

        /// <summary>
        /// Saves the credential ID found by GetCredentialList, in plain text and to every row of
        /// the table. It returns "" on success or the exception message, which SignFile checks
        /// before using the ID as the local credentialID.
        /// </summary>
        public string UpdateDBCredentialID(string sqlServer, string sqlDatabase, string sqlLogin, string sqlPWD, string credentialID)
        {
            string ret = "";
            SqlConnection CONN = new SqlConnection();
            SqlCommand CMD = new SqlCommand();
            CONN.ConnectionString = MainMod.ConnStrManual(sqlServer, sqlDatabase, sqlLogin, sqlPWD);

            try
            {
                CONN.Open();
                CMD.Connection = CONN;
                CMD.CommandText = "Update ECU4_Sign_Configura SET SAFE_CredentialID=@SAFE_CredentialID ";
                CMD.Parameters.Add("@SAFE_CredentialID", System.Data.SqlDbType.Text).Value = credentialID;
                CMD.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                ret = ex.Message;
            }

            finally
            {
                CMD.Dispose();
                if (CONN.State == System.Data.ConnectionState.Open) { CONN.Close(); }
                CONN.Dispose();
            }

            return ret;
        }

        /// <summary>
        /// Exchanges the refresh token for a new access/refresh pair at
        /// /signatureAccount/updateToken, sending the refresh token as the bearer. The three
        /// outputs are cleared first, so callers can see failure from a non-empty error or from
        /// empty tokens. A non-OK reply, including an expired refresh token, puts the body in
        /// error. Transport exceptions dispose the client and handler and are raised again.
        /// </summary>
        public void UpdateTokens(string endpoint, string refreshtoken, string username, string password, string clientname, string credentialID, ref string new_accesstoken, ref string new_refreshtoken, ref string error)
        {
            error               = "";
            new_accesstoken     = "";
            new_refreshtoken    = "";

            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            System.Net.ServicePointManager.Expect100Continue = false;

            string basicAuth = Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Format("{0}:{1}", username, password)));

            HttpClientHandler httpClientHandler = new HttpClientHandler
            {
                UseCookies = false
            }; 


            AMA_SAFE_ClientData clientData      = new AMA_SAFE_ClientData();
            clientData.clientName               = clientname;
            clientData.processId                = Guid.NewGuid().ToString();


            UpdateAccountToken s                = new UpdateAccountToken();
            s.clientData                        = clientData;
            s.credentialID                      = credentialID;

            JavaScriptSerializer js = new JavaScriptSerializer();
            string res = js.Serialize(s);

            HttpClient httpClient = new HttpClient(httpClientHandler);

            try
            {
                HttpRequestMessage request = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(string.Format("{0}/signatureAccount/updateToken", endpoint)),
                    Headers =
                        {
                            { "SAFEAuthorization", string.Format("Bearer {0}", refreshtoken) },
                            { "Authorization",     string.Format("Basic {0}",  basicAuth)          }
                        },
                    Content = new StringContent(res)
                    {
                        Headers =
                        {
                            ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json")
                        }
                    }
                };

                using (var response = httpClient.SendAsync(request))
                {
                    var apiResponse = response.Result.Content.ReadAsStringAsync();

                    if (response.Result.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(UpdateToken_Response));
                        MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(apiResponse.Result));
                        UpdateToken_Response resp = (UpdateToken_Response)ser.ReadObject(ms);

                        new_accesstoken = resp.newAccessToken;
                        new_refreshtoken = resp.newRefreshToken;
                    }
                    else
                    {
                        error = apiResponse.Result;
                    }
                }
            }
            catch (Exception ex)
            {
                httpClient.Dispose();
                httpClientHandler.Dispose();
                throw ex;
            }

            httpClient.Dispose();
            httpClientHandler.Dispose();
        }

        /// <summary>
        /// The request body names the credential, along with the client data, whose token pair is
        /// being renewed.
        /// </summary>
        [DataContract]
        class UpdateAccountToken
        {
            [DataMember(Name = "clientData")]
            public AMA_SAFE_ClientData clientData { get; set; }

            [DataMember(Name = "credentialID")]
            public string credentialID { get; set; }
        }

        /// <summary>
        /// DataContractJsonSerializer maps the "newAccessToken" and "newRefreshToken" keys; a
        /// missing key leaves its property null.
        /// </summary>
        [DataContract]
        public class UpdateToken_Response
        {
            [DataMember(Name = "newAccessToken")]
            public string newAccessToken { get; set; }

            [DataMember(Name = "newRefreshToken")]
            public string newRefreshToken { get; set; }
        }
    }
}
