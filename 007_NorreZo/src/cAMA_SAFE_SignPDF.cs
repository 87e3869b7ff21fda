using System;
using System.IO;
using System.Security.Cryptography;
using iText.Signatures;

namespace NorreZo
{
    /// <summary>
    /// iText external signature for AMA SAFE: the SHA-256 of the bytes iText passes in is signed by
    /// the service with the credential (cAMA_SAFE.GetSignedHash); the key never leaves it.
    /// </summary>
    class cAMA_SAFE_SignPDF : IExternalSignature
    {
        private string _NumDocAT;
        private string _SourceFILE;
        private string _Token;
        private string _EndPoint;
        private string _Username;
        private string _Password;
        private string _Clientname;
        private string _CredentialID;
        private AMA_SAFE_Credentials_Info_Response _Cert_Info;

        public cAMA_SAFE_SignPDF(string NumDocAT, string SourceFILE, string Token, string EndPoint, string Username, string Password, string Clientname, string CredentialID, AMA_SAFE_Credentials_Info_Response Cert_Info)
        {
            _NumDocAT = NumDocAT;
            _SourceFILE = SourceFILE;
            _Token = Token;
            _EndPoint = EndPoint;
            _Username = Username;
            _Password = Password;
            _Clientname = Clientname;
            _CredentialID = CredentialID;
            _Cert_Info = Cert_Info;
        }

        public string GetHashAlgorithm()
        {
            return "SHA-256";
        }

        public string GetEncryptionAlgorithm()
        {
            return "RSA";
        }

        public byte[] Sign(byte[] message)
        {
            try
            {
                using (SHA256Managed sha = new SHA256Managed())
                {
                    return SignHash(sha.ComputeHash(message));
                }
            }
            catch (IOException e)
            {
                throw new iText.Kernel.PdfException(e);
            }
        }

        /// <summary>The service's signature of a SHA-256 digest (also used by cAMA_SAFE_SignXML).</summary>
        internal byte[] SignHash(byte[] digest)
        {
            return cAMA_SAFE.GetSignedHash(Convert.ToBase64String(digest), _SourceFILE, _Token, _EndPoint, _Username, _Password, _Clientname, _CredentialID, _Cert_Info);
        }
    }
}
