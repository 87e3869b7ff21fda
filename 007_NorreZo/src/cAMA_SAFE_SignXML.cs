using System;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace NorreZo
{
    /// <summary>
    /// SignedXml whose SignatureValue is made by AMA SAFE: the digest of the canonical SignedInfo
    /// goes to the service as cAMA_SAFE_SignPDF sends it; references, prefix and GetXml(prefix) as in
    /// cDigitalSignCustomSignedXML.
    /// </summary>
    class cAMA_SAFE_SignXML : Norrezo.cDigitalSignCustomSignedXML
    {
        private cAMA_SAFE_SignPDF _signer;

        public cAMA_SAFE_SignXML(string NumDocAT, XmlDocument document, string SourceFILE, string Token, string EndPoint, string Username, string Password, string Clientname, string CredentialID, AMA_SAFE_Credentials_Info_Response Cert_Info)
            : base(document.DocumentElement)
        {
            _signer = new cAMA_SAFE_SignPDF(NumDocAT, SourceFILE, Token, EndPoint, Username, Password, Clientname, CredentialID, Cert_Info);
        }

        public new void ComputeSignature(string prefix)
        {
            this.BuildDigestedReferences();

            SignatureDescription description = CryptoConfig.CreateFromName(this.SignedInfo.SignatureMethod) as SignatureDescription;
            HashAlgorithm hash = description.CreateDigest();
            this.GetC14NDigest(hash, prefix);

            this.m_signature.SignatureValue = _signer.SignHash(hash.Hash);
        }
    }
}
