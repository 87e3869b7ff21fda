// Stand-in for iTextSharp 5's iTextSharp.text / iTextSharp.text.pdf / .pdf.security API
// (not served here), with only what 007's cPDFSign.cs calls: PdfReader, PdfStamper.CreateSignature,
// PdfSignatureAppearance, Rectangle, PrivateKeySignature and MakeSignature.SignDetached. It hands
// on to the iText 7 stand-in's PdfSigner, which signs with PDFsharp 6.2.4 and BouncyCastle. As in
// iTextSharp, LocationCaption is only the caption of the location line, which shows when Location is set.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using iTextSharp.text.pdf.security;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;

namespace iTextSharp.text
{
    /// <summary>A rectangle by two corners (lower-left and upper-right, in any order).</summary>
    public class Rectangle
    {
        internal readonly float Llx, Lly, Urx, Ury;

        public Rectangle(float llx, float lly, float urx, float ury)
        {
            Llx = Math.Min(llx, urx);
            Lly = Math.Min(lly, ury);
            Urx = Math.Max(llx, urx);
            Ury = Math.Max(lly, ury);
        }
    }
}

namespace iTextSharp.text.pdf
{
    public class PdfReader
    {
        internal readonly iText.Kernel.Pdf.PdfReader Inner;

        public PdfReader(string filename)
        {
            Inner = new iText.Kernel.Pdf.PdfReader(filename);
        }
    }

    public class PdfStamper
    {
        internal Stream Output;
        internal bool Signed;
        public PdfSignatureAppearance SignatureAppearance { get; private set; }

        /// <summary>A stamper whose output will be the signed copy of the reader's document.</summary>
        public static PdfStamper CreateSignature(PdfReader reader, Stream os, char pdfVersion)
        {
            var stamper = new PdfStamper { Output = os };
            stamper.SignatureAppearance = new PdfSignatureAppearance(stamper,
                new iText.Signatures.PdfSigner(reader.Inner, os, new iText.Kernel.Pdf.StampingProperties()));
            return stamper;
        }

        /// <summary>After MakeSignature.SignDetached the output is already written and closed.</summary>
        public void Close()
        {
            if (!Signed)
                Output.Close();
        }
    }

    public class PdfSignatureAppearance
    {
        public enum RenderingMode
        {
            DESCRIPTION
        }

        internal readonly PdfStamper Stamper;
        internal readonly iText.Signatures.PdfSigner Signer;
        internal iTextSharp.text.Rectangle Rect;
        internal int Page = 1;

        internal PdfSignatureAppearance(PdfStamper stamper, iText.Signatures.PdfSigner signer)
        {
            Stamper = stamper;
            Signer = signer;
        }

        public RenderingMode SignatureRenderingMode { get; set; }
        public string Reason { get; set; }
        public string Location { get; set; }
        public string ReasonCaption { get; set; } = "Reason: ";
        public string LocationCaption { get; set; } = "Location: ";

        public void SetVisibleSignature(iTextSharp.text.Rectangle pageRect, int page, string fieldName)
        {
            Rect = pageRect;
            Page = page;
            Signer.SetFieldName(fieldName);
        }
    }
}

namespace iTextSharp.text.pdf.security
{
    public enum CryptoStandard
    {
        CMS
    }

    public interface IExternalSignature : iText.Signatures.IExternalSignature
    {
    }

    public interface ICrlClient : iText.Signatures.ICrlClient
    {
    }

    public interface IOcspClient : iText.Signatures.IOcspClient
    {
    }

    public interface ITSAClient : iText.Signatures.ITSAClient
    {
    }

    /// <summary>Signs with a private key held here (BouncyCastle).</summary>
    public class PrivateKeySignature : IExternalSignature
    {
        readonly ICipherParameters pk;
        readonly string hashAlgorithm;
        readonly string encryptionAlgorithm;

        public PrivateKeySignature(ICipherParameters pk, string hashAlgorithm)
        {
            this.pk = pk;
            this.hashAlgorithm = DigestUtilities.GetAlgorithmName(DigestUtilities.GetObjectIdentifier(hashAlgorithm));
            encryptionAlgorithm = pk is RsaKeyParameters ? "RSA" : pk is ECPrivateKeyParameters ? "ECDSA" : pk is DsaPrivateKeyParameters ? "DSA"
                : throw new ArgumentException("Unknown key algorithm: " + pk.GetType().Name);
        }

        public string GetHashAlgorithm() { return hashAlgorithm; }
        public string GetEncryptionAlgorithm() { return encryptionAlgorithm; }

        public byte[] Sign(byte[] message)
        {
            ISigner signer = SignerUtilities.GetSigner(hashAlgorithm + "with" + encryptionAlgorithm);
            signer.Init(true, pk);
            signer.BlockUpdate(message, 0, message.Length);
            return signer.GenerateSignature();
        }
    }

    public static class MakeSignature
    {
        /// <summary>Signs the stamper's document and writes (and closes) its output, with the
        /// description text of iTextSharp's DESCRIPTION mode in the visible rectangle.</summary>
        public static void SignDetached(iTextSharp.text.pdf.PdfSignatureAppearance sap, IExternalSignature externalSignature,
                                        ICollection<X509Certificate> chain, ICollection<ICrlClient> crlList, IOcspClient ocspClient,
                                        ITSAClient tsaClient, int estimatedSize, CryptoStandard sigtype)
        {
            X509Certificate[] certs = chain.ToArray();
            var cn = certs[0].SubjectDN.GetValueList(Org.BouncyCastle.Asn1.X509.X509Name.CN);
            string text = "Digitally signed by " + (cn.Count > 0 ? cn[0].ToString() : certs[0].SubjectDN.ToString())
                          + "\nDate: " + DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss zzz");
            if (!string.IsNullOrEmpty(sap.Reason)) text += "\n" + sap.ReasonCaption + sap.Reason;
            if (sap.Location != null) text += "\n" + sap.LocationCaption + sap.Location;

            var app = sap.Signer.GetSignatureAppearance()
                .SetReason(sap.Reason)
                .SetLocation(sap.Location)
                .SetPageNumber(sap.Page)
                .SetLayer2Text(text);
            if (sap.Rect != null)
                app.SetPageRect(new iText.Kernel.Geom.Rectangle(sap.Rect.Llx, sap.Rect.Lly, sap.Rect.Urx - sap.Rect.Llx, sap.Rect.Ury - sap.Rect.Lly));

            sap.Signer.SignDetached(externalSignature, certs,
                crlList?.Cast<iText.Signatures.ICrlClient>().ToList(), ocspClient, tsaClient, estimatedSize,
                iText.Signatures.PdfSigner.CryptoStandard.CMS);
            sap.Stamper.Signed = true;
        }
    }
}
