/*
 * Signs a PDF in place with a visible CMS signature, using the key and certificate from a
 * password-protected certificate file. SignPDF writes the signed copy to the input name plus
 * "_signed.pdf", then puts that copy in place of the input and deletes it. On success only the
 * original path remains, now signed. Any exception makes the call return false.
 */
#region

using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Security.Cryptography;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.security;
using Org.BouncyCastle.Security;
using iTextSharp.text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.X509;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;

#endregion

namespace NorreZo
{
    #region

    [ComVisible(true)]
    [Guid("86D10C63-1D72-49C4-BB51-1AAF2BE3B276")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof (ICImageConv_Events))]

    #endregion

    public class CPDFSign : iCPDFSign
    {
        /// <summary>
        /// Localizacao and MotivoAssinatura become the signature's Location and Reason. Returns
        /// true only once the signed copy has replaced the original.
        /// </summary>
        public bool SignPDF(string PDFFileName, string CertificateFile, string CertificatePassword, String Localizacao,
                            String MotivoAssinatura)
        {
            bool retorno = false;
            FileStream os = null;

            try
            {
                PdfReader reader = new PdfReader(PDFFileName);
                os = new FileStream(PDFFileName + "_signed.pdf", FileMode.Create);

                // The '\0' version argument keeps the PDF version of the source file.
                PdfStamper stamper = PdfStamper.CreateSignature(reader, os, '\0');

                // Exportable lets the private key be read out so the next line can turn it into a
                // BouncyCastle key.
                X509Certificate2 cert = new X509Certificate2(CertificateFile, CertificatePassword,
                                                             X509KeyStorageFlags.Exportable);

                AsymmetricKeyParameter akp = DotNetUtilities.GetKeyPair(cert.PrivateKey).Private;

                X509Certificate x509certificate = DotNetUtilities.FromX509Certificate(cert);

                //Chain com a cadeia de certificados públicos

                List<X509Certificate> chain = new List<X509Certificate>
                                                  {
                                                      x509certificate
                                                  };

                //Cria a assinatura essa classe contem a chave privada e o digest algorithm

                IExternalSignature pks = new PrivateKeySignature(akp, "SHA-256");

                PdfSignatureAppearance signatureAppeareance = stamper.SignatureAppearance;

                // Only the description text is drawn, inside the box with corners (0,100) and
                // (200,0) on page 1, in a field named "signature".
                signatureAppeareance.SignatureRenderingMode =
                    PdfSignatureAppearance.RenderingMode.DESCRIPTION;

                signatureAppeareance.Reason = MotivoAssinatura;

                signatureAppeareance.Location = Localizacao;

                //Posição da assinatura no documento número e coordernadas

                signatureAppeareance.SetVisibleSignature(new Rectangle(0, 100, 200, 0), 1, "signature");

                // Faz a assinatura CMS

                MakeSignature.SignDetached(signatureAppeareance, pks, chain, null, null, null, 0,
                                           CryptoStandard.CMS);

                // The nulls passed to SignDetached mean no CRL, OCSP response or timestamp is
                // embedded. The chain holds only the signer's own certificate.
                stamper.Close();

                // The original is deleted first because File.Copy without overwrite fails when the
                // target exists.
                File.Delete(PDFFileName);
                File.Copy(PDFFileName + "_signed.pdf", PDFFileName);
                File.Delete(PDFFileName + "_signed.pdf");

                retorno = true;
            }
            catch (Exception)
            {
                // The signed copy stays open otherwise, and the next call cannot write it.
                if (os != null) os.Close();
            }

            return retorno;
        }
    }
}
