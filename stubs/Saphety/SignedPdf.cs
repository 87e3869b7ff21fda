// Shared by the Saphety and SignStash stand-ins: signs a PDF as those services do (PAdES, detached
// CMS, optional visible stamp) with the stand-in's key, through the iText stand-in's PdfSigner.
using System.IO;
using System.Security.Cryptography;
using iText.Kernel.Geom;
using iText.Kernel.Pdf;
using iText.Signatures;

namespace StandIns
{
    public static class SignedPdf
    {
        class KeySignature : IExternalSignature
        {
            readonly StandInKey key;
            public KeySignature(StandInKey key) { this.key = key; }
            public string GetHashAlgorithm() { return "SHA-256"; }
            public string GetEncryptionAlgorithm() { return "RSA"; }
            public byte[] Sign(byte[] message)
            {
                using (var sha = SHA256.Create()) return key.SignDigest(sha.ComputeHash(message));
            }
        }

        /// <summary>The signed copy of pdf; stamp (x, y, width, height on page 1) and its text when given.</summary>
        public static byte[] Sign(byte[] pdf, StandInKey key, string reason, string location, Rectangle stamp = null, string stampText = null)
        {
            string src = Path.GetTempFileName();
            File.WriteAllBytes(src, pdf);
            var output = new MemoryStream();
            var reader = new PdfReader(src);
            var signer = new PdfSigner(reader, output, new StampingProperties());
            var app = signer.GetSignatureAppearance().SetReason(reason).SetLocation(location);
            if (stamp != null)
                app.SetPageNumber(1).SetPageRect(stamp).SetLayer2Text(stampText);
            signer.SignDetached(new KeySignature(key), key.Chain, null, null, null, 0, PdfSigner.CryptoStandard.CMS);
            reader.Close();
            File.Delete(src);
            return output.ToArray();
        }
    }
}
