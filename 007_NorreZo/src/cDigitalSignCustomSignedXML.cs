/*
 * Produces an XML digital signature whose value comes from a remote signing server rather than
 * from a local private key. ComputeSignature lets the base SignedXml fill in the reference
 * digests, then hashes the canonicalized SignedInfo with every element given the chosen prefix. It
 * posts that hash, base64-encoded, to the server's sigCompleteTOTP endpoint along with a freshly
 * computed TOTP code and a bearer token. The returned signature bytes go into the base class's
 * Signature. GetXml must then be called with the same prefix, because the digest was taken over
 * the prefixed form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Script.Serialization;
using System.Runtime.Serialization.Json;
using System.Threading;
using OtpNet;

namespace Norrezo
{
    class cDigitalSignCustomSignedXML : System.Security.Cryptography.Xml.SignedXml
    {
        private string _sourcePlainPdf;
        private string _authenticationToken;
        /// <summary>
        /// The endpoint is built as this value followed by /totp/sigCompleteTOTP, so a base address
        /// ending in a slash produces a doubled slash.
        /// </summary>
        private string _qscdServerBaseAddress;
        private string _certificateAlias;
        /// <summary>
        /// _seed is sent as totpID, while _secret is the Base32 key used locally to compute each
        /// TOTP code; only the computed code is sent.
        /// </summary>
        private string _seed;
        private string _secret;
        /// <summary>
        /// Sent to the server as hashAlg exactly as given; nothing here derives it from the
        /// SignatureMethod chosen in ComputeSignature.
        /// </summary>
        private string _hashAlgorithmOID;
        private string _numdocat;
        /// <summary>
        /// Only the file-name part of this path is sent, as docAlias.
        /// </summary>
        private string _filename;

        /// <summary>
        /// Stores the remote-signing settings and hands the document to SignedXml, which resolves
        /// references against it. The other two constructors leave all of these fields null.
        /// </summary>
        public cDigitalSignCustomSignedXML(string filename, string NumDocAT, XmlDocument document, string authenticationToken, string qscdServerBaseAddress, string certificateAlias, string seed, string secret, string hashAlgorithmOID) : base(document)
        {
            _authenticationToken = authenticationToken;
            _qscdServerBaseAddress = qscdServerBaseAddress;
            _certificateAlias = certificateAlias;
            _seed = seed;
            _secret = secret;
            _hashAlgorithmOID = hashAlgorithmOID;
            _numdocat = NumDocAT;
            _filename = filename;
        }

        

        /// <summary>
        /// Constructor that takes a signed XMLElement
        /// </summary>
        public cDigitalSignCustomSignedXML(XmlElement element) : base(element) { }

        /// <summary>
        /// Constructor
        /// </summary>
        public cDigitalSignCustomSignedXML() : base() { }

        /// <summary>
        /// Computes the signature
        /// </summary>
        /// <param name="prefix">Prefix</param>
        public void ComputeSignature(string prefix)
        {
            // Fills in each Reference's DigestValue before SignedInfo is serialized; without this
            // step the SignedInfo hash would not cover the referenced content.
            this.BuildDigestedReferences();
            // SigningKey must still be set by the caller, even though signing happens remotely. It
            // is used only to pick a default SignatureMethod, and a null key throws here.
            AsymmetricAlgorithm signingKey = this.SigningKey;

            if (signingKey == null)
            {
                // Throw an exception
                throw new CryptographicException("Cryptography_Xml_LoadKeyFailed");
            }

            // With no SignatureMethod set, a DSA key selects the DSA URI and an RSA key selects
            // the RSA-SHA1 URI; any other key type throws.
            if (this.SignedInfo.SignatureMethod == null)
            {
                if (signingKey is DSA)
                {
                    this.SignedInfo.SignatureMethod = SignedXml.XmlDsigDSAUrl;
                }

                else
                {
                    if (!(signingKey is RSA))
                    {
                        // Throw an exception
                        throw new CryptographicException("Cryptography_Xml_CreatedKeyFailed");
                    }

                    if (this.SignedInfo.SignatureMethod == null)
                    {
                        this.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA1Url;
                    }
                }
            }

            // CryptoConfig maps the SignatureMethod URI to a SignatureDescription, whose
            // CreateDigest gives the hash for SignedInfo; for example, the RSA-SHA1 URI yields
            // SHA-1.
            SignatureDescription description = CryptoConfig.CreateFromName(this.SignedInfo.SignatureMethod) as SignatureDescription;

            if (description == null)
            {
                // Throw an exception
                throw new CryptographicException("Cryptography_Xml_SignatureDescriptionNotCreated");
            }

            HashAlgorithm verHash = description.CreateDigest();

            if (verHash == null)
            {
                // Throw an exception
                throw new CryptographicException("Cryptography_Xml_CreateHashAlgorithmFailed");
            }

            // The returned bytes are ignored; the digest is read back from verHash.Hash, which the
            // HashAlgorithm keeps after computing.
            this.GetC14NDigest(verHash, prefix);

            string hashToSign = null;
            using (var sha256Hasher = new SHA256Managed())
            {
                // The digest is sent as base64; a 20-byte SHA-1 digest becomes 28 characters.
                hashToSign = Convert.ToBase64String(verHash.Hash);
            }

            byte[] signatureValue = null;

            // ServicePointManager is process-wide, so this TLS 1.2 setting affects every later
            // connection in the process.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            // With cookies off, no server cookie is stored or sent back between the retry
            // requests.
            HttpClientHandler httpclienthandler = new HttpClientHandler { UseCookies = false };
            HttpClient httpclient = new HttpClient(httpclienthandler);

            // A single request body names the certificate, describes the request with _numdocat,
            // identifies the TOTP by _seed and carries one document entry holding the hash.
            cDigitalSign.Digitalsign_sigCompleteTOTP_Body digitalsign_signRequestCloudQSCD_Body = new cDigitalSign.Digitalsign_sigCompleteTOTP_Body();
            digitalsign_signRequestCloudQSCD_Body.certAlias = _certificateAlias;
            digitalsign_signRequestCloudQSCD_Body.sigReqDescr = _numdocat;
            digitalsign_signRequestCloudQSCD_Body.totpID = _seed;

            cDigitalSign.Digitalsign_sigCompleteTOTP_Body_DocsToSign to = new cDigitalSign.Digitalsign_sigCompleteTOTP_Body_DocsToSign();
            to.docAlias = System.IO.Path.GetFileName(_filename); ;
            to.hashAlg = _hashAlgorithmOID;
            to.hashToSign_64 = hashToSign;

            List<cDigitalSign.Digitalsign_sigCompleteTOTP_Body_DocsToSign> tos = new List<cDigitalSign.Digitalsign_sigCompleteTOTP_Body_DocsToSign>();
            tos.Add(to);
            digitalsign_signRequestCloudQSCD_Body.docsToSign = tos;
            // tentativas counts retries of error code 021003. A retry is allowed while it is at
            // most 5, so there are up to six one-second retries and seven requests; the seventh
            // such error throws. Any other error code throws at once.
            int tentativas = 0;
            while (true)
            {
                // A new TOTP code is computed from the current UTC time on every pass, so a retry
                // made a second later may carry a newer code.
                Totp totp = new Totp(Base32Encoding.ToBytes(_secret));
                digitalsign_signRequestCloudQSCD_Body.totpValue = totp.ComputeTotp(DateTime.UtcNow);
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                serializer.MaxJsonLength = Int32.MaxValue;
                string sData = serializer.Serialize(digitalsign_signRequestCloudQSCD_Body);

                // A fresh HttpRequestMessage is built on every pass because HttpClient refuses to
                // send the same message instance twice.
                HttpRequestMessage httpRequestMessage = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(string.Format("{0}/totp/sigCompleteTOTP", _qscdServerBaseAddress)),
                    Headers =
                    {
                        { "Authorization", string.Format("Bearer {0}", _authenticationToken) },
                    },
                    Content = new StringContent(sData)
                    {
                        Headers =
                        {
                            ContentType = new MediaTypeHeaderValue("application/json")
                        }
                    }
                };
                try
                {
                    // Result blocks until the response arrives, and transport failures surface as
                    // AggregateException.
                    using (var requestTask = httpclient.SendAsync(httpRequestMessage))
                    {
                        var taskContent = requestTask.Result.Content.ReadAsStringAsync();
                        // Any body that contains the text errorCode is parsed as an error object;
                        // any other body is read as a JSON array of results.
                        if (taskContent.Result.Contains("errorCode"))
                        {
                            DataContractJsonSerializer s = new DataContractJsonSerializer(typeof(cDigitalSign.Digitalsign_sigCompleteTOTP_Response_Error));
                            MemoryStream memStream = new MemoryStream(Encoding.UTF8.GetBytes(taskContent.Result));
                            cDigitalSign.Digitalsign_sigCompleteTOTP_Response_Error ret = (cDigitalSign.Digitalsign_sigCompleteTOTP_Response_Error)s.ReadObject(memStream);
                            if (tentativas <= 5)
                            {
                                if (ret.errorCode.Equals("021003"))
                                {
                                    Thread.Sleep(1000);
                                    tentativas++;
                                    continue;
                                }
                                {
                                    throw new Exception(string.Format("{0}-{1}", ret.errorCode, ret.error_description));
                                }
                            }
                            else
                            {
                                throw new Exception(string.Format("{0}-{1}", ret.errorCode, ret.error_description));
                            }
                        }

                        DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(IList<cDigitalSign.Digitalsign_sigCompleteTOTP_Response>));
                        MemoryStream memStream2 = new MemoryStream(Encoding.UTF8.GetBytes(taskContent.Result));
                        IList<cDigitalSign.Digitalsign_sigCompleteTOTP_Response> objResponse = (IList<cDigitalSign.Digitalsign_sigCompleteTOTP_Response>)ser.ReadObject(memStream2);
                        // Only the first result's hashSig is used; an empty array leaves
                        // signatureValue null.
                        if (objResponse.Count > 0)
                        {
                            signatureValue = Convert.FromBase64String(objResponse[0].hashSig);
                        }
                    }
                }
                catch (Exception)
                {
                    throw;
                }
                break;
            }
            // m_signature is the base class's Signature, so GetXml serializes this remote value.
            this.m_signature.SignatureValue = signatureValue;
        }

        /// <summary>
        /// Gets the Xml representation with prefix
        /// </summary>
        /// <param name="prefix">Prefix</param>
        /// <returns>The Xml representation with prefix</returns>
        public XmlElement GetXml(string prefix)
        {
            // The base GetXml builds the Signature element, and SetPrefix then applies the prefix
            // to every element, matching the form hashed in ComputeSignature.
            XmlElement xmlElement = this.GetXml();

            this.SetPrefix(prefix, xmlElement);

            return xmlElement;
        }

        /// <summary>
        /// Invokes the non-public SignedXml.BuildDigestedReferences through reflection, so the
        /// reference digests come from the base class's own logic.
        /// </summary>
        protected void BuildDigestedReferences()
        {
            Type type = typeof(SignedXml);

            MethodInfo method = type.GetMethod("BuildDigestedReferences", BindingFlags.NonPublic | BindingFlags.Instance);

            method.Invoke(this, new object[] { });
        }


        /// <summary>
        /// Computes the digest of the Signed Xml
        /// </summary>
        /// <param name="hash">Hash algorithm object</param>
        /// <param name="prefix">Prefix to add</param>
        protected byte[] GetC14NDigest(HashAlgorithm hash, String prefix)
        {
            // SignedInfo is deep-copied into a new document so that prefixing leaves the real
            // SignedInfo untouched. PreserveWhitespace keeps whitespace intact for
            // canonicalization.
            XmlDocument document = new XmlDocument();
            document.PreserveWhitespace = true;

            XmlElement element = this.SignedInfo.GetXml();
            document.AppendChild(document.ImportNode(element, true));

            // The hashed bytes follow whatever canonicalization method SignedInfo names.
            Transform canonicalizationMethodObject = this.SignedInfo.CanonicalizationMethodObject;

            this.SetPrefix(prefix, document.DocumentElement);

            canonicalizationMethodObject.LoadInput(document);

            // GetDigestedOutput runs the hash over the canonical bytes, leaving the result in
            // hash.Hash as well.
            return canonicalizationMethodObject.GetDigestedOutput(hash);
        }

        private void SetPrefix(string prefix, XmlNode node)
        {
            // Works depth-first, prefixing children before the node itself. ChildNodes excludes
            // attributes, so attribute prefixes are left unchanged.
            foreach (XmlNode node2 in node.ChildNodes) this.SetPrefix(prefix, node2);

            node.Prefix = prefix;
        }
    }
}
