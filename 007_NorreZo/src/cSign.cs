using System;
using iText.Kernel.Geom;
using iText.Signatures;

namespace Norrezo
{
    /// <summary>
    /// The signing object the remote signers (cDigitalSign, cAMA_SAFE, cSignStash) are handed: which
    /// stamp to draw (Carimbo_Numero) and the visible stamp itself. The stamp is 150 x 20 points on
    /// page 1; x and y are millimetres from the page's lower-left corner, y giving the stamp's upper
    /// edge (as cSignStash sends it to SignStash).
    /// </summary>
    public class cSign
    {
        private const float Carimbo_Largura = 150;
        private const float Carimbo_Altura = 20;

        /// <summary>2: the stamp that names the certificate's holder (Carimbo_2); any other: Carimbo.</summary>
        public int Carimbo_Numero { get; set; }

        /// <summary>Millimetres to PDF points (1/72 inch).</summary>
        public static int convertMMtoPx(int mm)
        {
            return (int)Math.Round(mm * 72 / 25.4);
        }

        /// <summary>
        /// Visible stamp: with imprime, the reason, place and date are written in it; without, only
        /// "Contém Assinatura Digital".
        /// </summary>
        public static void Carimbo(PdfSigner signer, string reason, string local, int x, int y, bool imprime)
        {
            Carimbo(signer, reason, local, x, y, imprime, "Assinado digitalmente");
        }

        /// <summary>As Carimbo, headed by the name of the certificate's holder.</summary>
        public static void Carimbo_2(PdfSigner signer, string reason, string local, int x, int y, bool imprime, Org.BouncyCastle.X509.X509Certificate cert)
        {
            var cn = cert.SubjectDN.GetValueList(Org.BouncyCastle.Asn1.X509.X509Name.CN);
            string titular = cn.Count > 0 ? cn[0].ToString() : cert.SubjectDN.ToString();
            Carimbo(signer, reason, local, x, y, imprime, "Assinado digitalmente por " + titular);
        }

        private static void Carimbo(PdfSigner signer, string reason, string local, int x, int y, bool imprime, string titulo)
        {
            string texto = "Contém Assinatura Digital";
            if (imprime)
            {
                texto = titulo + "\nData: " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss");
                if (!string.IsNullOrEmpty(reason)) texto += "\nMotivo: " + reason;
                if (!string.IsNullOrEmpty(local)) texto += "\nLocal: " + local;
            }

            signer.GetSignatureAppearance()
                .SetPageNumber(1)
                .SetPageRect(new Rectangle(convertMMtoPx(x), convertMMtoPx(y) - Carimbo_Altura, Carimbo_Largura, Carimbo_Altura))
                .SetReason(reason)
                .SetLocation(local)
                .SetLayer2Text(texto);
        }
    }
}
