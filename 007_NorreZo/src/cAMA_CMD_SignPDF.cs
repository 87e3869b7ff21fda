using iText.Kernel.Pdf;
using iText.Signatures;

using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Linq;
using System.Net.Mime;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using Newtonsoft.Json;

namespace NorreZo {
    /// <summary>
    /// iText calls Sign with the content to be signed and embeds the returned bytes. The two
    /// algorithm names below must match what the remote key produces.
    /// </summary>
    public class cAMA_CMD_SignPDF : IExternalSignature {
        private string _SourcePDF;
        private string _Token;
        private string _Endpoint;
        private string _userID;
        private string _Username;
        private string _applicationID;
        private string _Password;
        private byte[] _cryptcert;
        private string _ssl_pwd;
        /// <summary>
        /// The certificate bytes and their password are kept as given and only forwarded to the
        /// signing call.
        /// </summary>
        internal cAMA_CMD_SignPDF(string sourcePDF, string EndPoint, string Username, string Password, string userID, string applicationID, byte[] cryptcert, string ssl_pwd)
        {
            _SourcePDF = sourcePDF;
            _Endpoint = EndPoint;
            _Username = Username;
            _Password = Password;
            _applicationID = applicationID;
            _userID = userID;
            _cryptcert = cryptcert;
            _ssl_pwd = ssl_pwd;
        }

        public String GetHashAlgorithm() {
            // We hash with SHA-256
            return "SHA-256";
        }

        public String GetEncryptionAlgorithm() {
            // Signing uses RSA
            return "RSA";
        }

        public byte[] Sign(byte[] message)
        {
            byte[] signed = null;
            try
            {
                //produce the sha256 hash of the document
                string hashBase64;
                /*
                 * 
                 * Quando si sottoscrive con firma multipla, l’impronta è prodotta su una struttura dati 
                 * (algoritmo DER) il cui primo elemento è l’algoritmo di hash utilizzato, individuato, 
                 * in funzione della scelta dell’utente, da uno dei tre seguenti tre OID (object identifier):
                 * sha1        1.3.14.3.2.26 
                 * sha256    	2.16.840.1.101.3.4.2.1 
                 * sha512    	2.16.840.1.101.3.4.2.3
                 * 
                 */
                using (SHA256Managed shaEngine = new SHA256Managed())
                {
                    // This fixed prefix goes in front of the raw digest, so the value sent for
                    // signing carries its algorithm identifier as the header comment describes.
                    byte[] sha256_digest = { 0x30, 0x31,  0x30, 0x0d, 0x06, 0x09, 0x60, 0x86, 0x48, 0x01, 0x65, 0x03, 0x04, 0x02, 0x01, 0x05, 0x00, 0x04, 0x20 };
                    
                    byte[] base64_digest = shaEngine.ComputeHash(message);
                    // The prefix must come first and the 32-byte digest last. Swapping them gives
                    // a structure the service cannot read as a hash.
                    base64_digest = sha256_digest.Concat(base64_digest).ToArray();
                    // The service takes the prefixed digest as Base64 text, not raw bytes.
                    hashBase64 = Convert.ToBase64String(base64_digest.ToArray());
                }

                // All credentials and the source path are passed on each call. This instance keeps
                // no session between signatures.
                signed = cAMA_CMD.GetSignedHash(hashBase64, _SourcePDF, _Endpoint, _Username, _Password, _userID, _applicationID, _cryptcert, _ssl_pwd);

                return signed;
            }
            catch (IOException e)
            {
                // iText expects failures from an external signature to come out as PdfException.
                throw new PdfException(e);
            }
        }
    }
}
