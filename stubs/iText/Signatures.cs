// Stand-in for iText 7's iText.Signatures (not served here): PdfSigner with an external signature,
// the revocation and timestamp clients, signature policy, and reading signatures back. The PDF
// side (signature field and dictionary, byte range, visible stamp) is done by PDFsharp 6.2.4's
// digital signature support (PdfSharp.Pdf.Signatures); the CMS container is built here with
// BouncyCastle around the value the IExternalSignature returns, as iText does (signed attributes
// content type, message digest, revocation info archival, signature policy; the TSA token as
// unsigned attribute). Differences from iText: PDFsharp 6.2.4 names the field "Signature1", and
// append mode writes the whole document after the original bytes (see PdfReader.Save).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using iText.Kernel;
using iText.Kernel.Geom;
using iText.Kernel.Pdf;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Asn1.Esf;
using Org.BouncyCastle.Asn1.Ocsp;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Asn1.X9;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Ocsp;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Tsp;
using PdfSharp.Drawing;
using PdfSharp.Pdf.Annotations;
using PdfDocumentOpenMode = PdfSharp.Pdf.IO.PdfDocumentOpenMode;
using PdfSharp.Pdf.Signatures;
using Attribute = Org.BouncyCastle.Asn1.Cms.Attribute;
using ContentInfo = Org.BouncyCastle.Asn1.Cms.ContentInfo;
using IssuerAndSerialNumber = Org.BouncyCastle.Asn1.Cms.IssuerAndSerialNumber;
using SignedData = Org.BouncyCastle.Asn1.Cms.SignedData;
using SignerInfo = Org.BouncyCastle.Asn1.Cms.SignerInfo;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;

namespace iText.Signatures
{
    /// <summary>Signs the bytes iText hands over (the DER of the signed attributes).</summary>
    public interface IExternalSignature
    {
        string GetHashAlgorithm();
        string GetEncryptionAlgorithm();
        byte[] Sign(byte[] message);
    }

    public interface IOcspClient
    {
        /// <summary>The encoded basic OCSP response for checkCert, or null.</summary>
        byte[] GetEncoded(X509Certificate checkCert, X509Certificate issuerCert, string url);
    }

    public interface ICrlClient
    {
        ICollection<byte[]> GetEncoded(X509Certificate checkCert, string url);
    }

    public interface ITSAClient
    {
        int GetTokenSizeEstimate();
        IDigest GetMessageDigest();
        byte[] GetTimeStampToken(byte[] imprint);
    }

    internal static class Http
    {
        internal static byte[] Get(string url)
        {
            using (var wc = new WebClient())
                return wc.DownloadData(url);
        }

        internal static byte[] Post(string url, string contentType, byte[] body)
        {
            var req = (HttpWebRequest)WebRequest.Create(url);
            req.Method = "POST";
            req.ContentType = contentType;
            using (Stream s = req.GetRequestStream())
                s.Write(body, 0, body.Length);
            using (var resp = (HttpWebResponse)req.GetResponse())
            using (var ms = new MemoryStream())
            {
                resp.GetResponseStream().CopyTo(ms);
                return ms.ToArray();
            }
        }
    }

    /// <summary>Asks the OCSP responder named in the certificate (or url) about checkCert.</summary>
    public class OcspClientBouncyCastle : IOcspClient
    {
        // iText takes an OCSPVerifier; the callers pass null, and no verification is done here.
        public OcspClientBouncyCastle(object verifier)
        {
        }

        public virtual byte[] GetEncoded(X509Certificate checkCert, X509Certificate issuerCert, string url)
        {
            try
            {
                if (checkCert == null || issuerCert == null)
                    return null;
                url = url ?? OcspUrl(checkCert);
                if (url == null)
                    return null;
                var gen = new OcspReqGenerator();
                gen.AddRequest(new CertificateID(CertificateID.HashSha1, issuerCert, checkCert.SerialNumber));
                var nonce = new DerOctetString(new DerOctetString(BigInteger.ValueOf(DateTime.Now.Ticks).ToByteArray()).GetEncoded());
                gen.SetRequestExtensions(new X509Extensions(new Dictionary<DerObjectIdentifier, X509Extension>
                    { { OcspObjectIdentifiers.PkixOcspNonce, new X509Extension(false, nonce) } }));
                var resp = new OcspResp(Http.Post(url, "application/ocsp-request", gen.Generate().GetEncoded()));
                if (resp.Status != OcspRespStatus.Successful)
                    return null;
                var basic = (BasicOcspResp)resp.GetResponseObject();
                foreach (SingleResp s in basic.Responses)
                    if (s.GetCertStatus() == null) // null is "good"
                        return basic.GetEncoded();
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        static string OcspUrl(X509Certificate cert)
        {
            var ext = cert.GetExtensionValue(X509Extensions.AuthorityInfoAccess);
            if (ext == null)
                return null;
            var aia = AuthorityInformationAccess.GetInstance(Asn1Object.FromByteArray(ext.GetOctets()));
            foreach (AccessDescription ad in aia.GetAccessDescriptions())
                if (ad.AccessMethod.Equals(AccessDescription.IdADOcsp) && ad.AccessLocation.TagNo == GeneralName.UniformResourceIdentifier)
                    return DerIA5String.GetInstance(ad.AccessLocation.Name).GetString();
            return null;
        }
    }

    /// <summary>Downloads the CRLs named in the distribution points of the given certificates.</summary>
    public class CrlClientOnline : ICrlClient
    {
        readonly List<string> urls = new List<string>();

        public CrlClientOnline(params X509Certificate[] chain)
        {
            foreach (X509Certificate c in chain)
                foreach (string u in CrlUrls(c))
                    if (!urls.Contains(u))
                        urls.Add(u);
        }

        public virtual ICollection<byte[]> GetEncoded(X509Certificate checkCert, string url)
        {
            if (checkCert == null)
                return null;
            var list = urls.Count > 0 ? urls : (url != null ? new List<string> { url } : CrlUrls(checkCert));
            var result = new List<byte[]>();
            foreach (string u in list)
            {
                try { result.Add(Http.Get(u)); }
                catch (Exception) { }
            }
            return result;
        }

        static List<string> CrlUrls(X509Certificate cert)
        {
            var result = new List<string>();
            var ext = cert.GetExtensionValue(X509Extensions.CrlDistributionPoints);
            if (ext == null)
                return result;
            var points = CrlDistPoint.GetInstance(Asn1Object.FromByteArray(ext.GetOctets()));
            foreach (DistributionPoint dp in points.GetDistributionPoints())
            {
                if (dp.DistributionPointName == null || dp.DistributionPointName.PointType != DistributionPointName.FullName)
                    continue;
                foreach (GeneralName gn in GeneralNames.GetInstance(dp.DistributionPointName.Name).GetNames())
                    if (gn.TagNo == GeneralName.UniformResourceIdentifier)
                        result.Add(DerIA5String.GetInstance(gn.Name).GetString());
            }
            return result;
        }
    }

    /// <summary>Asks an RFC 3161 time-stamp server at url for a token (SHA-256 imprint).</summary>
    public class TSAClientBouncyCastle : ITSAClient
    {
        readonly string url;

        public TSAClientBouncyCastle(string url)
        {
            this.url = url;
        }

        public virtual int GetTokenSizeEstimate() { return 4096; }

        public virtual IDigest GetMessageDigest() { return DigestUtilities.GetDigest("SHA-256"); }

        public virtual byte[] GetTimeStampToken(byte[] imprint)
        {
            var gen = new TimeStampRequestGenerator();
            gen.SetCertReq(true);
            TimeStampRequest req = gen.Generate(TspAlgorithms.Sha256, imprint, BigInteger.ValueOf(DateTime.Now.Ticks));
            var resp = new TimeStampResponse(Http.Post(url, "application/timestamp-query", req.GetEncoded()));
            resp.Validate(req);
            if (resp.TimeStampToken == null)
                throw new PdfException(string.Format("Invalid TSA {0} response: {1}", url, resp.GetStatusString()));
            return resp.TimeStampToken.GetEncoded();
        }
    }

    /// <summary>The signature policy put into the signed attributes (id-aa-ets-sigPolicyId).</summary>
    public class SignaturePolicyInfo
    {
        internal readonly string Identifier, Hash, DigestAlgorithm, Uri;

        public SignaturePolicyInfo(string policyIdentifier, string policyHashBase64, string policyDigestAlgorithm, string policyUri)
        {
            Identifier = policyIdentifier;
            Hash = policyHashBase64;
            DigestAlgorithm = policyDigestAlgorithm;
            Uri = policyUri;
        }

        internal Attribute ToAttribute()
        {
            var hash = new OtherHashAlgAndValue(new AlgorithmIdentifier(DigestUtilities.GetObjectIdentifier(DigestAlgorithm)),
                                                new DerOctetString(Convert.FromBase64String(Hash ?? "")));
            var qualifiers = string.IsNullOrEmpty(Uri) ? new SigPolicyQualifierInfo[0]
                : new[] { new SigPolicyQualifierInfo(PkcsObjectIdentifiers.IdSpqEtsUri, new DerIA5String(Uri)) };
            var id = new SignaturePolicyIdentifier(new SignaturePolicyId(new DerObjectIdentifier(Identifier), hash, qualifiers));
            return new Attribute(PkcsObjectIdentifiers.IdAAEtsSigPolicyID, new DerSet(id));
        }
    }

    /// <summary>What the visible stamp shows and where (1-based page; an empty rectangle makes the
    /// signature invisible).</summary>
    public class PdfSignatureAppearance
    {
        internal string Reason = "", Location = "", Layer2Text;
        internal int PageNumber = 1;
        internal Rectangle PageRect;

        public PdfSignatureAppearance SetReason(string reason) { Reason = reason ?? ""; return this; }
        public PdfSignatureAppearance SetLocation(string location) { Location = location ?? ""; return this; }
        public PdfSignatureAppearance SetPageNumber(int pageNumber) { PageNumber = pageNumber; return this; }
        public PdfSignatureAppearance SetPageRect(Rectangle pageRect) { PageRect = pageRect; return this; }
        public PdfSignatureAppearance SetLayer2Text(string text) { Layer2Text = text; return this; }
    }

    public class PdfSigner
    {
        public enum CryptoStandard
        {
            CMS
        }

        readonly PdfReader reader;
        readonly Stream output;
        readonly PdfSignatureAppearance appearance = new PdfSignatureAppearance();
        string fieldName = "Signature1";
        readonly bool append;
        bool closed;

        public PdfSigner(PdfReader reader, Stream outputStream, StampingProperties properties)
        {
            this.reader = reader;
            output = outputStream;
            append = properties.AppendMode;
        }

        /// <summary>Kept for the caller; PDFsharp 6.2.4 always names the new field "Signature1".</summary>
        public void SetFieldName(string fieldName)
        {
            if (fieldName != null)
                this.fieldName = fieldName;
        }

        public PdfSignatureAppearance GetSignatureAppearance()
        {
            return appearance;
        }

        public void SignDetached(IExternalSignature externalSignature, X509Certificate[] chain, ICollection<ICrlClient> crlList,
                                 IOcspClient ocspClient, ITSAClient tsaClient, int estimatedSize, CryptoStandard sigtype)
        {
            SignDetached(externalSignature, chain, crlList, ocspClient, tsaClient, estimatedSize, sigtype, null);
        }

        public void SignDetached(IExternalSignature externalSignature, X509Certificate[] chain, ICollection<ICrlClient> crlList,
                                 IOcspClient ocspClient, ITSAClient tsaClient, int estimatedSize, CryptoStandard sigtype,
                                 SignaturePolicyInfo signaturePolicy)
        {
            // Revocation data as iText gathers it: CRLs for each certificate of the chain, OCSP for the signer.
            var crls = new List<byte[]>();
            if (crlList != null)
                foreach (X509Certificate c in chain)
                    foreach (ICrlClient client in crlList)
                    {
                        var got = client.GetEncoded(c, null);
                        if (got != null)
                            crls.AddRange(got);
                    }
            byte[] ocsp = ocspClient != null && chain.Length > 1 ? ocspClient.GetEncoded(chain[0], chain[1], null) : null;

            var cms = new CmsBuilder(externalSignature, chain, crls, ocsp, tsaClient, signaturePolicy);
            if (estimatedSize == 0)
            {
                estimatedSize = 8192 + chain.Sum(c => c.GetEncoded().Length) + crls.Sum(c => c.Length + 10) + (ocsp != null ? ocsp.Length + 300 : 0);
                if (tsaClient != null)
                    estimatedSize += tsaClient.GetTokenSizeEstimate() + 96;
            }
            Write(new Signer(estimatedSize, Subject(chain[0]), cms.Build), false);
        }

        /// <summary>Adds a document timestamp (ETSI.RFC3161) made by the TSA over the file.</summary>
        public void Timestamp(ITSAClient tsa, string signatureName)
        {
            if (signatureName != null)
                fieldName = signatureName;
            appearance.PageRect = null;
            Write(new Signer(tsa.GetTokenSizeEstimate(), "", content =>
            {
                IDigest d = tsa.GetMessageDigest();
                d.BlockUpdate(content, 0, content.Length);
                byte[] imprint = new byte[d.GetDigestSize()];
                d.DoFinal(imprint, 0);
                return tsa.GetTimeStampToken(imprint);
            }), true);
        }

        void Write(Signer signer, bool documentTimestamp)
        {
            if (closed)
                throw new PdfException("This instance of PdfSigner has been already closed.");
            closed = true;
            var doc = reader.Open(PdfDocumentOpenMode.Modify);
            Rectangle r = appearance.PageRect;
            var options = new DigitalSignatureOptions
            {
                Reason = appearance.Reason,
                Location = appearance.Location,
                PageIndex = appearance.PageNumber - 1,
                // PDFsharp calls the stamp only for a non-empty rectangle; a document timestamp gets
                // a 1-point one, since the stamp is where its signature dictionary is re-typed.
                Rectangle = documentTimestamp ? new XRect(0, 0, 1, 1)
                          : r == null ? new XRect(0, 0, 0, 0) : new XRect(r.GetLeft(), r.GetTop() - r.GetHeight(), r.GetWidth(), r.GetHeight()),
                AppearanceHandler = new Stamp(doc, appearance, signer.CertificateName, documentTimestamp)
            };
            DigitalSignatureHandler.ForDocument(doc, signer, options);
            byte[] signedPdf = reader.Save(doc, append);
            output.Write(signedPdf, 0, signedPdf.Length);
            output.Close();
        }

        static string Subject(X509Certificate cert)
        {
            var cn = cert.SubjectDN.GetValueList(Org.BouncyCastle.Asn1.X509.X509Name.CN);
            return cn.Count > 0 ? cn[0].ToString() : cert.SubjectDN.ToString();
        }

        /// <summary>PDFsharp asks this for the /Contents value over the byte ranges.</summary>
        class Signer : IDigitalSigner
        {
            readonly int size;
            readonly Func<byte[], byte[]> sign;

            public Signer(int size, string name, Func<byte[], byte[]> sign)
            {
                this.size = size;
                CertificateName = name;
                this.sign = sign;
            }

            public string CertificateName { get; }

            public Task<byte[]> GetSignatureAsync(Stream stream)
            {
                // PDFsharp's ranged stream can neither seek nor be read piecewise from the start:
                // it is read whole, in one call.
                var content = new byte[stream.Length];
                stream.Read(content, 0, content.Length);
                return Task.FromResult(sign(content));
            }

            public Task<int> GetSignatureSizeAsync()
            {
                return Task.FromResult(size);
            }
        }

        /// <summary>The visible stamp: the layer-2 text, or iText's description (signer, date,
        /// reason, location), in a font size that fits the rectangle.</summary>
        class Stamp : IAnnotationAppearanceHandler
        {
            readonly PdfSharp.Pdf.PdfDocument doc;
            readonly PdfSignatureAppearance app;
            readonly string signerName;
            readonly bool documentTimestamp;

            public Stamp(PdfSharp.Pdf.PdfDocument doc, PdfSignatureAppearance app, string signerName, bool documentTimestamp)
            {
                this.doc = doc;
                this.app = app;
                this.signerName = signerName;
                this.documentTimestamp = documentTimestamp;
            }

            public void DrawAppearance(XGraphics gfx, XRect rect)
            {
                if (documentTimestamp)
                {
                    // The signature dictionary PDFsharp has just made becomes a document timestamp.
                    foreach (var o in doc.Internals.GetAllObjects().OfType<PdfSignature2>())
                    {
                        o.Elements.SetName("/Type", "/DocTimeStamp");
                        o.Elements.SetName("/SubFilter", "/ETSI.RFC3161");
                        o.Elements.Remove("/Reason");
                        o.Elements.Remove("/Location");
                    }
                    return;
                }
                if (rect.Width <= 0 || rect.Height <= 0)
                    return;
                string text = app.Layer2Text;
                if (text == null)
                {
                    text = "Digitally signed by " + signerName + "\nDate: " + DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss zzz");
                    if (app.Reason.Length > 0) text += "\nReason: " + app.Reason;
                    if (app.Location.Length > 0) text += "\nLocation: " + app.Location;
                }
                string[] lines = text.Split('\n');
                double size = Math.Min(12, rect.Height / (lines.Length * 1.2));
                var font = new XFont(Fonts.Family, size);
                double widest = lines.Max(l => gfx.MeasureString(l, font).Width);
                if (widest > rect.Width)
                    font = new XFont(Fonts.Family, size * rect.Width / widest);
                double y = 0;
                foreach (string line in lines)
                {
                    gfx.DrawString(line, font, XBrushes.Black, new XPoint(0, y + font.Size));
                    y += font.Size * 1.2;
                }
            }
        }
    }

    /// <summary>The stamp's font: Arial where the platform has it, else PDFsharp's fail-safe fonts.</summary>
    internal static class Fonts
    {
        internal static string Family
        {
            get
            {
                try
                {
                    if (PdfSharp.Fonts.GlobalFontSettings.FontResolver == null && PdfSharp.Fonts.GlobalFontSettings.FallbackFontResolver == null)
                        PdfSharp.Fonts.GlobalFontSettings.FallbackFontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
                }
                catch (InvalidOperationException)
                {
                }
                return "Arial";
            }
        }
    }

    /// <summary>Builds the detached CMS SignedData around the external signature.</summary>
    internal class CmsBuilder
    {
        static readonly DerObjectIdentifier AdbeRevocation = new DerObjectIdentifier("1.2.840.113583.1.1.8");
        readonly IExternalSignature ext;
        readonly X509Certificate[] chain;
        readonly List<byte[]> crls;
        readonly byte[] ocsp;
        readonly ITSAClient tsa;
        readonly SignaturePolicyInfo policy;

        internal CmsBuilder(IExternalSignature ext, X509Certificate[] chain, List<byte[]> crls, byte[] ocsp, ITSAClient tsa, SignaturePolicyInfo policy)
        {
            this.ext = ext;
            this.chain = chain;
            this.crls = crls;
            this.ocsp = ocsp;
            this.tsa = tsa;
            this.policy = policy;
        }

        internal byte[] Build(byte[] content)
        {
            string hash = ext.GetHashAlgorithm();
            DerObjectIdentifier digestOid = DigestUtilities.GetObjectIdentifier(hash);
            byte[] digest = DigestUtilities.CalculateDigest(digestOid, content);

            var attrs = new Asn1EncodableVector(
                new Attribute(CmsAttributes.ContentType, new DerSet(CmsObjectIdentifiers.Data)),
                new Attribute(CmsAttributes.MessageDigest, new DerSet(new DerOctetString(digest))));
            if (crls.Count > 0 || ocsp != null)
            {
                var rev = new Asn1EncodableVector();
                if (crls.Count > 0)
                    rev.Add(new DerTaggedObject(true, 0, new DerSequence(crls.Select(c => (Asn1Encodable)Asn1Object.FromByteArray(c)).ToArray())));
                if (ocsp != null)
                {
                    var response = new OcspResponse(new OcspResponseStatus(OcspResponseStatus.Successful),
                        new ResponseBytes(OcspObjectIdentifiers.PkixOcspBasic, new DerOctetString(ocsp)));
                    rev.Add(new DerTaggedObject(true, 1, new DerSequence(response)));
                }
                attrs.Add(new Attribute(AdbeRevocation, new DerSet(new DerSequence(rev))));
            }
            if (policy != null)
                attrs.Add(policy.ToAttribute());
            var signedAttrs = new DerSet(attrs);

            byte[] signature = ext.Sign(signedAttrs.GetEncoded(Asn1Encodable.Der));

            Asn1Set unsigned = null;
            if (tsa != null)
            {
                IDigest d = tsa.GetMessageDigest();
                d.BlockUpdate(signature, 0, signature.Length);
                byte[] imprint = new byte[d.GetDigestSize()];
                d.DoFinal(imprint, 0);
                byte[] token = tsa.GetTimeStampToken(imprint);
                unsigned = new DerSet(new Attribute(PkcsObjectIdentifiers.IdAASignatureTimeStampToken, new DerSet(Asn1Object.FromByteArray(token))));
            }

            var digestAlg = new AlgorithmIdentifier(digestOid, DerNull.Instance);
            var signer = new SignerInfo(
                new SignerIdentifier(new IssuerAndSerialNumber(chain[0].IssuerDN, chain[0].SerialNumber)),
                digestAlg, signedAttrs, EncryptionAlgorithm(digestOid), new DerOctetString(signature), unsigned);
            var certs = new DerSet(chain.Select(c => (Asn1Encodable)c.CertificateStructure).ToArray());
            var signedData = new SignedData(new DerSet(digestAlg), new ContentInfo(CmsObjectIdentifiers.Data, null), certs, null, new DerSet(signer));
            return new ContentInfo(CmsObjectIdentifiers.SignedData, signedData).GetEncoded(Asn1Encodable.Der);
        }

        AlgorithmIdentifier EncryptionAlgorithm(DerObjectIdentifier digestOid)
        {
            string enc = ext.GetEncryptionAlgorithm().ToUpperInvariant();
            if (enc == "RSA")
                return new AlgorithmIdentifier(PkcsObjectIdentifiers.RsaEncryption, DerNull.Instance);
            if (enc == "ECDSA" || enc == "EC")
            {
                string d = DigestUtilities.GetAlgorithmName(digestOid).Replace("-", "");
                var oid = d == "SHA1" ? X9ObjectIdentifiers.ECDsaWithSha1 : d == "SHA384" ? X9ObjectIdentifiers.ECDsaWithSha384
                        : d == "SHA512" ? X9ObjectIdentifiers.ECDsaWithSha512 : X9ObjectIdentifiers.ECDsaWithSha256;
                return new AlgorithmIdentifier(oid);
            }
            throw new PdfException("Unknown key algorithm: " + enc);
        }
    }
}
