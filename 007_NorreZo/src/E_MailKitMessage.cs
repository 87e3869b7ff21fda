/*
 * Builds a ready-to-send MimeKit message from plain strings: addresses, subject, body text, a
 * CRLF-separated list of attachment paths, an optional read-receipt address and a signing flag.
 * PrepareMimeMessage first lets System.Net.Mail parse every address and load the attachments. It
 * then converts that message to a MimeMessage with MimeKit's explicit conversion and rebuilds the
 * address headers. When the certificate held by the E_MailKitCom object matches the sender, it
 * also wraps the body in an S/MIME signature. ProcessAddresses splits address lists, and the
 * static ProcessHtmlBody wraps the text in a fixed HTML layout with a numbered notice and a
 * confidentiality footer.
 */
using MimeKit;
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace Norrezo
{
    /// <summary>
    /// One outgoing message whose values are all fixed by the constructor; PrepareMimeMessage turns
    /// it into a MimeMessage, and E_MailKitCom supplies the signing material.
    /// </summary>
    internal class E_MailKitMessage
    {
        private string mFrom = "";
        private string mTo = "";
        /// <summary>
        /// May be null or empty, because ProcessAddresses returns an empty list for both; the same
        /// holds for mBCC.
        /// </summary>
        private string mCC = "";
        private string mBCC = "";
        private string mSubject = "";
        /// <summary>
        /// Plain text with CRLF line breaks. PrepareMimeMessage overwrites it with the HTML from
        /// ProcessHtmlBody, so MessageText returns that HTML after the first call, and a second
        /// call wraps the already wrapped text again.
        /// </summary>
        private string mMessageText = "";
        /// <summary>
        /// Does not change the body type, which is always HTML. It only decides whether each
        /// attachment gets a Content-ID equal to its name, so that the HTML can refer to it.
        /// </summary>
        private bool mHtmlBody = false;
        /// <summary>
        /// Attachment file paths separated by CRLF; empty lines and paths that do not exist are
        /// skipped without error.
        /// </summary>
        private string mAttachCRLF = "";
        /// <summary>
        /// A request to sign that is honoured only when the base object has a SignContext and its
        /// certificate's simple name or e-mail name equals From.
        /// </summary>
        private bool mSign = false;
        /// <summary>
        /// Written to the Disposition-Notification-To header when it is not blank; it must not be
        /// null, because PrepareMimeMessage trims it.
        /// </summary>
        private string mReceiptTo = "";

        /// <summary>
        /// Shared, not owned. It provides the signing context, the certificate as DotNetCert, the
        /// certificate file path and password, the digest choice and the signing format.
        /// </summary>
        private E_MailKitCom mBaseObj;

        /// <summary>
        /// Gets To
        /// </summary>
        public string To { get => mTo;  }
        /// <summary>
        /// Gets CC
        /// </summary>
        public string CC { get => mCC;  }
        /// <summary>
        /// Gets BCC
        /// </summary>
        public string BCC { get => mBCC;  }
        /// <summary>
        /// Gets Subject
        /// </summary>
        public string Subject { get => mSubject;  }
        /// <summary>
        /// Gets MessageText
        /// </summary>
        public string MessageText { get => mMessageText; }
        /// <summary>
        /// Gets AttachCRLF
        /// </summary>
        public string AttachCRLF { get => mAttachCRLF;  }
        /// <summary>
        /// Gets HtmlBody
        /// </summary>
        public bool HtmlBody { get => mHtmlBody;  }

        /// <summary>
        /// Only stores the values; nothing is checked here. From, To, MessageText, AttachCRLF and
        /// ReceiptTo are later dereferenced without null checks, so a null in any of them makes
        /// PrepareMimeMessage throw, while CC and BCC may be null.
        /// </summary>
        public E_MailKitMessage(E_MailKitCom baseObj, string From,string To,string CC,string BCC,string Subject,string MessageText,bool HtmlBody,string AttachCRLF,string ReceiptTo,bool Sign)
        {
            mFrom = From;
            mTo = To;
            mCC = CC;
            mBCC = BCC;
            mSubject = Subject;
            mMessageText = MessageText;
            mHtmlBody = HtmlBody;
            mAttachCRLF = AttachCRLF;
            mSign = Sign;
            mReceiptTo = ReceiptTo;

            mBaseObj = baseObj;
        }
        public MimeMessage PrepareMimeMessage()
        {
            string tTo = mTo;
            if (tTo.Trim().Length == 0)
            {
                tTo = mFrom;
            }

            // Each list is parsed once and used twice: first to have System.Net.Mail validate
            // every address, then to rebuild the MimeKit headers.
            List<string> sTo = new List<string>();
            if (mTo.Length>0)
            {
                sTo = ProcessAddresses(mTo);
            }
            List<string> sCC = ProcessAddresses(mCC);
            List<string> sBCC = ProcessAddresses(mBCC);

            mMessageText = ProcessHtmlBody(mMessageText, mFrom);

            System.Net.Mail.MailMessage localMailMessage = null;

            try
            {
                // The sender is passed as both from and to only so that System.Net.Mail parses it.
                // Any failure is reported as a wrong origin address, and the temporary recipient
                // is cleared right below.
                localMailMessage = new System.Net.Mail.MailMessage(mFrom, mFrom, mSubject, mMessageText);
            }
            catch 
            {
                throw new Exception(string.Format("O endereço [Origem] {0} está errado!",mFrom));
            }
            localMailMessage.To.Clear();
            localMailMessage.CC.Clear();
            localMailMessage.Bcc.Clear();

            // Adding each address makes System.Net.Mail parse it; the first one that fails stops
            // the build with an exception naming the field and the address.
            foreach (string A in sTo)
            {
                try
                {
                    localMailMessage.To.Add(A);
                }
                catch (Exception)
                {
                    throw new Exception(string.Format("O endereço [Para] {0} está errado!", A));
                }
            }
            foreach (string A in sCC)
            {
                try
                {
                    localMailMessage.CC.Add(A);
                }
                catch (Exception)
                {
                    throw new Exception(string.Format("O endereço [CC] {0} está errado!", A));
                }
            }
            foreach (string A in sBCC)
            {
                try
                {
                    localMailMessage.Bcc.Add(A);
                }
                catch (Exception)
                {
                    throw new Exception(string.Format("O endereço [BCC] {0} está errado!", A));
                }
            }


            // Set to HTML unconditionally because ProcessHtmlBody always produces HTML markup.
            localMailMessage.IsBodyHtml = true;
            {
                List<string> tempInFiles = new List<string>();
                string[] Files = mAttachCRLF.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                for (int nFile = 0; nFile < Files.Length; nFile++)
                {
                    if (File.Exists(Files[nFile]))
                    {
                        string newFile = MainMod.ReplacePortChars(Files[nFile]);
                        System.Net.Mail.Attachment Att;
                        // ReplacePortChars may return a path with a different file name. In that
                        // case the file is copied to the temp folder under the new name so the
                        // attachment carries it, and any earlier copy there is deleted first
                        // because File.Copy refuses to overwrite.
                        if (!Path.GetFileName(newFile).Equals(Path.GetFileName(Files[nFile])))
                        {
                            string newfileName = Path.GetFileName(newFile);
                            newFile = string.Format("{0}\\{1}",Path.GetTempPath(),newfileName);
                            if (File.Exists(newFile))
                            {
                                File.Delete(newFile);
                            }
                            File.Copy(Files[nFile], newFile);
                            Att = new System.Net.Mail.Attachment(newFile);
                            tempInFiles.Add(newFile);
                        }
                        else
                        {
                            Att = new System.Net.Mail.Attachment(Files[nFile]);
                        }
                        if (mHtmlBody)
                        {
                            // With an HTML body, setting Content-ID to the attachment name lets
                            // the markup reference the file through a cid: link.
                            Att.ContentId = Att.Name;
                        }
                        localMailMessage.Attachments.Add(Att);
                    }
                }
            }
            // MimeKit's explicit conversion builds the MimeMessage, including body and
            // attachments, from the System.Net.Mail message, which is disposed straight after.
            MimeMessage mimeMsgTosend = (MimeMessage)localMailMessage;
            localMailMessage.Dispose();

            // The converted address headers are discarded and rebuilt below from the parsed
            // strings; every display name is empty except possibly the sender's.
            mimeMsgTosend.From.Clear();
            mimeMsgTosend.To.Clear();
            mimeMsgTosend.Bcc.Clear();
            mimeMsgTosend.Cc.Clear();

            bool UseSign = mSign;
            // Signing requires the certificate to name the sender. For example, a certificate
            // whose simple name is a display name and whose e-mail name equals From passes the
            // second check, keeps UseSign true, and puts that display name on the From header.
            if (mBaseObj.SignContext != null & UseSign)
            {
                string sName = "";
                try
                {
                    sName = mBaseObj.DotNetCert.GetNameInfo(X509NameType.SimpleName, false);
                }
                catch { }
                if (!sName.Trim().ToLower().Equals(mFrom.Trim().ToLower(), StringComparison.InvariantCultureIgnoreCase))
                {
                    string nName = mBaseObj.DotNetCert.GetNameInfo(X509NameType.EmailName,false);
                    if (!nName.ToLower().Trim().Equals(mFrom.Trim().ToLower(), StringComparison.InvariantCultureIgnoreCase))
                    {
                        UseSign = false;
                    }
                }
                if (UseSign)
                {
                    //  Sign
                    if (sName.Trim().Length > 0)
                    {
                        mimeMsgTosend.From.Add(new MailboxAddress(sName, mFrom));
                    }
                    else
                    {
                        mimeMsgTosend.From.Add(new MailboxAddress("", mFrom));
                    }
                }
                else
                {
                    mimeMsgTosend.From.Add(new MailboxAddress("", mFrom));
                }
            }
            else
            {
                mimeMsgTosend.From.Add(new MailboxAddress("", mFrom));
            }

            if (mTo.Trim().Length > 0)
            {
                foreach (string A in sTo)
                {
                    mimeMsgTosend.To.Add(new MailboxAddress("", A));
                }
            }
            foreach (string A in sCC)
            {
                mimeMsgTosend.Cc.Add(new MailboxAddress("", A));
            }
            foreach (string A in sBCC)
            {
                mimeMsgTosend.Bcc.Add(new MailboxAddress("", A));
            }

            mimeMsgTosend.Subject = mSubject;
            // A non-blank ReceiptTo asks the recipient's client for a read receipt sent to that
            // address.
            if (mReceiptTo.Trim().Length > 0)
            {
                mimeMsgTosend.Headers[MimeKit.HeaderId.DispositionNotificationTo] = mReceiptTo;
            }
            // The Date header uses local time with the machine's current offset.
            mimeMsgTosend.Date = new DateTimeOffset(DateTime.Now);

            // Any exception while signing is swallowed, so the message is still returned, only
            // with the body unsigned.
            try
            {
                if (UseSign)
                {
                    if (mBaseObj.SignContext != null && mSign)
                    {
                        // The signer loads the certificate and private key from the file path and
                        // password kept on the base object.
                        MimeKit.Cryptography.CmsSigner cs = new MimeKit.Cryptography.CmsSigner(mBaseObj.SignCertificatePath, mBaseObj.SignCertificatePassword);
                        MimeKit.Cryptography.DigestAlgorithm dg = MimeKit.Cryptography.DigestAlgorithm.Sha1;
                        try
                        {
                            // The digest comes from SignAlg, and SHA-1 is used if the cast throws.
                            dg = (MimeKit.Cryptography.DigestAlgorithm)mBaseObj.SignAlg;
                        }
                        catch
                        {
                            dg = MimeKit.Cryptography.DigestAlgorithm.Sha1;
                        }
                        cs.DigestAlgorithm = dg;
                        // Chooses a detached multipart/signed body, which clients without S/MIME
                        // can still read, or an opaque application/pkcs7-mime body.
                        if (!mBaseObj.SignUsingApplicationPkcs7Mime)
                        {
                            mimeMsgTosend.Body = MimeKit.Cryptography.MultipartSigned.Create(mBaseObj.SignContext, cs, mimeMsgTosend.Body);
                        }
                        else
                        {
                            mimeMsgTosend.Body = MimeKit.Cryptography.ApplicationPkcs7Mime.Sign(mBaseObj.SignContext, cs, mimeMsgTosend.Body);
                        }
                    }
                }
            }
            catch
            {
            }
            // These headers are added after signing, so they sit outside the signed body and do
            // not affect the signature.
            mimeMsgTosend.Headers.Add(new Header("X-Mailer", "Jalridor Smtp Client"));
            mimeMsgTosend.Headers.Add(new Header("Content-Language", "pt"));

            return mimeMsgTosend;
        }

        /// <summary>
        /// Commas are treated like semicolons, and entries are trimmed with blanks dropped; for
        /// example, "A, B;;C" yields A, B and C, and null or blank input yields an empty list.
        /// </summary>
        private List<string> ProcessAddresses(string Address)
        {
            List<string> List = new List<string>();

            if (Address == null)
            {
                return List;
            }
            if (Address.Trim().Length == 0)
            {
                return List;
            }
            Address = Address.Replace(",", ";");
            if (Address.Contains(";"))
            {
                string[] Addresses = Address.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                for (int I = 0; I < Addresses.Length; I++)
                {
                    if (Addresses[I].Trim().Length > 0)
                    {
                        List.Add(Addresses[I].Trim());
                    }
                }
            }
            else
            {
                if (Address.Trim().Length > 0)
                {
                    List.Add(Address.Trim());
                }
            }
            return List;
        }

        /// <summary>
        /// Wraps the text in HTML paragraphs, then appends a notice with a random message number,
        /// the sender and today's date, followed by fixed confidentiality and personal-data
        /// paragraphs.
        /// </summary>
        public static string ProcessHtmlBody(string MessageBody,string from)
        {
            int n1 = 0;
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                // Five random bytes are drawn, but ToInt32 reads only the first four; Math.Abs
                // keeps the printed message number free of a minus sign.
                byte[] a = new byte[5];
                rng.GetBytes(a);
                n1 = BitConverter.ToInt32(a, 0);
            }
            // Only CRLF is converted, to br tags; the rest of the text goes in unchanged, so any
            // markup it contains stays active.
            MessageBody = MessageBody.Replace("\r\n", "<br/>");
            DateTime dt = DateTime.Now;
            StringBuilder strBody = new StringBuilder();
            strBody.Append("<p class=\"MsoNormal\" style=\"text-align: justify; box-sizing: border-box; margin-top: 0px; margin-bottom: 1rem;\"><font color=\"#232323\" face=\"Arial\">");
            strBody.Append(MessageBody);
            strBody.Append("<br/></font></p><p class=\"MsoNormal\" style=\"text-align: justify; box-sizing: border-box; margin-top: 0px; margin-bottom: 0px;\"><font color=\"#232323\" face=\"Arial\" size=\"2\">");
            strBody.Append("<b>Aviso:</b></font></p><p class=\"MsoNormal\" style=\"text-align: justify; box-sizing: border-box; margin-top: 0px; margin-bottom: 1rem;\"><font color=\"#232323\" face=\"Arial\" size=\"2\">");
            // The date shows the day, the month name from MainMod.Meses and the year, all taken
            // from local time.
            strBody.AppendFormat("Mensagem {0}, enviada por {1} pelo processo automático de envio de mensagens no dia {2} de {3} de {4} aos respetivos destinatários.</font></p>", Math.Abs(n1),from,dt.Day,MainMod.Meses(dt.Month),dt.Year);
            strBody.Append("<p class=\"MsoNormal\" style=\"text-align: justify; box-sizing: border-box; margin-top: 0px; margin-bottom: 1rem;\">");
            strBody.Append("<font face=\"Arial\" size=\"2\" color=\"#555555\"><i style=\"\">");
            strBody.Append("A informação contida nesta mensagem, assim como os eventuais ficheiros anexos, é privilegiada e confidencial, destinando-se exclusivamente ao(s) seu(s) destinatário(s). ");
            strBody.Append("Se não é o destinatário (ou o responsável pela sua entrega ao destinatário) e recebeu a mesma por engano, informamos que é estritamente proibido reproduzir, guardar, distribuir ou utilizar por qualquer forma toda ou parte desta mensagem e ficheiros anexos. Solicitamos que nos comunique imediatamente via email e a destrua.");
            strBody.Append("</i></font></p><p class=\"MsoNormal\" style=\"text-align: justify; box-sizing: border-box; margin-top: 0px; margin-bottom: 1rem;\">");
            strBody.Append("<font face=\"Arial\" size=\"2\" color=\"#555555\"><i style=\"\">");
            strBody.Append("Qualquer dado pessoal fornecido por si é utilizado por nós para o propósito para o qual nos forneceu esses mesmos dados. Ao efetuar o contacto, está a dar o seu consentimento para a recolha e utilização dos seus dados pessoais.");
            strBody.Append("</i></font></p>");
            return strBody.ToString();
        }
    }
}
