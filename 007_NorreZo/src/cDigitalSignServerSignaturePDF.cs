/*
 * Signs PDF content for iText through a remote signing server. iText calls Sign with the bytes to
 * be signed, and the class hashes them with SHA-256 and posts the base64 hash to the server's
 * sigCompleteTOTP endpoint with a fresh TOTP code and a bearer token. The decoded signature from
 * the reply goes back to iText, which embeds it under the algorithm names returned by
 * GetHashAlgorithm and GetEncryptionAlgorithm. All settings come from the constructor and are only
 * read afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;

using iText.Kernel.Crypto;
using iText.Kernel.Pdf;
using iText.Signatures;
using System.Security.Cryptography.Pkcs;
using iText.Kernel.Font;
using iText.IO.Font;
using iText.Kernel.Pdf.Extgstate;
using iText.Kernel.Pdf.Xobject;
using iText.Kernel.Utils;
using iText.Forms;
using iText.Forms.Fields;
using iText.Kernel.Geom;
using iText.Kernel.Pdf.Canvas;
using iText.Kernel.Pdf.Canvas.Wmf;
using iText.Kernel;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Script.Serialization;
using System.Runtime.Serialization.Json;
using System.Threading;
using OtpNet;

namespace Norrezo
{
    public class cDigitalSignServerSignaturePDF : IExternalSignature
    {
        private string _sourcePlainPdf;
        private string _authenticationToken;
        private string _qscdServerBaseAddress;
        private string _certificateAlias;
        private string _seed;
        private string _secret;
        private string _hashAlgorithmOID;
        private string _numdocat;

        /// <summary>
        /// sourcePlainPdf only supplies the file name sent as docAlias; a path ending in
        /// contract.pdf sends contract.pdf.
        /// </summary>
        public cDigitalSignServerSignaturePDF(string NumDocAT, string sourcePlainPdf, string authenticationToken, string qscdServerBaseAddress, string certificateAlias, string seed, string secret, string hashAlgorithmOID)
        {
            _sourcePlainPdf = sourcePlainPdf;
            _authenticationToken = authenticationToken;
            _qscdServerBaseAddress = qscdServerBaseAddress;
            _certificateAlias = certificateAlias;
            _seed = seed;
            _secret = secret;
            _hashAlgorithmOID = hashAlgorithmOID;
            _numdocat = NumDocAT;
        }

        /// <summary>
        /// iText records this as the digest algorithm of the signature; it matches the SHA-256 hash
        /// that Sign computes.
        /// </summary>
        public string GetHashAlgorithm()
        {
            return "SHA-256";
        }

        /// <summary>
        /// Tells iText to embed the bytes returned by Sign as an RSA signature value.
        /// </summary>
        public string GetEncryptionAlgorithm()
        {
            return "RSA";
        }

        public byte[] Sign(byte[] message)
        {
            byte[] signatureValue = null;
            try
            {
                string hashToSign = null;
                // The local hash is SHA-256 regardless of _hashAlgorithmOID, which is passed to
                // the server unchanged; 32 bytes become 44 base64 characters.
                using (var sha256Hasher = new SHA256Managed())
                {
                    byte[] res = sha256Hasher.ComputeHash(message);
                    hashToSign = Convert.ToBase64String(res);
                }

                // This setting is process-wide and affects every later connection, not just this
                // request.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                HttpClientHandler httpclienthandler = new HttpClientHandler { UseCookies = false };
                HttpClient httpclient = new HttpClient(httpclienthandler);

                // The request names the certificate, describes the request with _numdocat,
                // identifies the TOTP by _seed and lists one document carrying the hash.
                cDigitalSign.Digitalsign_sigCompleteTOTP_Body digitalsign_signRequestCloudQSCD_Body = new cDigitalSign.Digitalsign_sigCompleteTOTP_Body();
                digitalsign_signRequestCloudQSCD_Body.certAlias = _certificateAlias;
                digitalsign_signRequestCloudQSCD_Body.sigReqDescr = _numdocat;
                digitalsign_signRequestCloudQSCD_Body.totpID = _seed;

                cDigitalSign.Digitalsign_sigCompleteTOTP_Body_DocsToSign to = new cDigitalSign.Digitalsign_sigCompleteTOTP_Body_DocsToSign();
                to.docAlias = System.IO.Path.GetFileName(_sourcePlainPdf);
                to.hashAlg = _hashAlgorithmOID;
                to.hashToSign_64 = hashToSign;

                List<cDigitalSign.Digitalsign_sigCompleteTOTP_Body_DocsToSign> tos = new List<cDigitalSign.Digitalsign_sigCompleteTOTP_Body_DocsToSign>();
                tos.Add(to);
                digitalsign_signRequestCloudQSCD_Body.docsToSign = tos;
                // Error code 021003 is retried after one second while tentativas is at most 5,
                // giving six retries and seven requests in all. Any other code, or a seventh
                // 021003, throws.
                int tentativas = 0;
                while (true)
                {
                    // The TOTP code is recomputed from the current UTC time on every pass, so each
                    // retry sends a current code.
                    Totp totp = new Totp(Base32Encoding.ToBytes(_secret));
                    digitalsign_signRequestCloudQSCD_Body.totpValue = totp.ComputeTotp(DateTime.UtcNow);
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    serializer.MaxJsonLength = Int32.MaxValue;
                    string sData = serializer.Serialize(digitalsign_signRequestCloudQSCD_Body);

                    // A new message is built on each pass because HttpClient will not send the
                    // same HttpRequestMessage twice.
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

                    using (var requestTask = httpclient.SendAsync(httpRequestMessage))
                    {
                        var taskContent = requestTask.Result.Content.ReadAsStringAsync();
                        // Any body containing the text errorCode is parsed as an error object; any
                        // other body is parsed as a JSON array of results.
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
                        // Only the first result's hashSig is used; an empty array makes Sign
                        // return null to iText.
                        if (objResponse.Count > 0)
                        {
                            signatureValue = Convert.FromBase64String(objResponse[0].hashSig);
                        }
                    }
                    // The loop repeats only through continue; a parsed success or an empty result
                    // ends it here.
                    break;
                }
                return signatureValue;
            }
            catch (IOException e)
            {
                // Only IOException is wrapped as a PdfException. Other exceptions, including
                // AggregateException from Result and the error-code exceptions, pass through
                // unchanged.
                throw new iText.Kernel.PdfException(e);
            }
        }

    }
}
