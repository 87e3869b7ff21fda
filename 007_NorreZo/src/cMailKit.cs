using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Norrezo
{
    /// <summary>
    /// SMTP sender of CSendMail: queues messages (AppendReceipient) and sends them in one
    /// connection through E_MailKitCom's MailKit code, reporting each step through onMailSend.
    /// </summary>
    [ComVisible(true), Guid("0E6F3C0B-5D3A-4C55-9B1E-6C2F1B7A8D41"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(IcMailKitEvents))]
    public class cMailKit : IcMailKit
    {
        private readonly E_MailKit mBase = new E_MailKit();
        private readonly E_MailKitCom mCom = new E_MailKitCom();
        private readonly List<string[]> mReceipients = new List<string[]>();
        private bool mCancel = false;
        private string mPath = "";

        public event onMailKitSend_EvHandler onMailSend;

        public string Server { get; set; } = "";
        public string Login { get; set; } = "";
        public string Pwd { get; set; } = "";
        public string From { get; set; } = "";
        public int PortNumber { get; set; }
        public string ReceiptTo { get; set; } = "";
        /// <summary>
        /// With SSL asked for, the E_MailKit_SSLOptions value (0 takes Auto); without, None.
        /// </summary>
        public int SSLInitiationMode { get; set; }
        public string CertificatePassword { get; set; } = "";
        public string CertificatePath { get; set; } = "";
        public string CertificateSerialNumber { get; set; } = "";
        public bool HTMLBody { get; set; }
        public bool SignUsingApplicationPkcs7Mime { get { return mCom.SignUsingApplicationPkcs7Mime; } set { mCom.SignUsingApplicationPkcs7Mime = value; } }
        public int SignAlg { get { return mCom.SignAlg; } set { mCom.SignAlg = value; } }

        public cMailKit()
        {
            mCom.Init(E_MailKit_ComType.comSMTP, mBase);
            mCom.onMailSend += (string Operation, int TotalCount, int CurrentCount, ref bool Cancel) =>
            {
                if (onMailSend != null) { onMailSend(Operation, TotalCount, CurrentCount); }
                Cancel = mCancel;
            };
        }

        public string Errors()
        {
            return mCom.Errors();
        }

        public string GetListaSignAlg()
        {
            return mCom.GetListaSignAlg();
        }

        public void AppendReceipient(string To, string CC, string BCC, string Subject, string Text)
        {
            mReceipients.Add(new string[] { To ?? "", CC ?? "", BCC ?? "", Subject ?? "", Text ?? "" });
        }

        public void ClearReceipients()
        {
            mReceipients.Clear();
        }

        public bool SendMail(bool SSL, string To, string CC, string BCC, string Subject, string Text, string AttachCRLF)
        {
            ClearReceipients();
            AppendReceipient(To, CC, BCC, Subject, Text);
            return SendMailVarious(SSL, AttachCRLF);
        }

        /// <summary>
        /// Every queued message goes with the same attachments; a name without folder is taken
        /// from the folder given by SetPath. The queue empties once sent.
        /// </summary>
        public bool SendMailVarious(bool SSL, string AttachCRLF)
        {
            mCancel = false;
            mCom.SMTPServer = Server ?? "";
            mCom.SMTPPort = PortNumber;
            mCom.SMTPLogin = Login ?? "";
            mCom.SMTPPassword = Pwd ?? "";
            mCom.FromAddress = From ?? "";
            mCom.SSLOptions = !SSL ? E_MailKit_SSLOptions.None : SSLInitiationMode == 0 ? E_MailKit_SSLOptions.Auto : (E_MailKit_SSLOptions)SSLInitiationMode;
            mBase.mCertTempFile = CertificatePath ?? "";
            mBase.mCertPwd = CertificatePassword ?? "";
            mBase.mSign = File.Exists(mBase.mCertTempFile) ? 1 : 0;
            mCom.SignCertificatePath = mBase.mCertTempFile;
            mCom.SignCertificatePassword = mBase.mCertPwd;

            StringBuilder attach = new StringBuilder();
            foreach (string f in (AttachCRLF ?? "").Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                attach.AppendFormat("{0}\r\n", mPath.Length > 0 && !Path.IsPathRooted(f) ? Path.Combine(mPath, f) : f);
            }
            mCom.Messages.Clear();
            foreach (string[] r in mReceipients)
            {
                mCom.Messages.Add(new E_MailKitMessage(mCom, mCom.FromAddress, r[0], r[1], r[2], r[3], r[4], HTMLBody, attach.ToString(), ReceiptTo ?? "", mBase.mSign == 1));
            }
            bool ret = mCom.SendMailVarious(false);
            if (ret) { mReceipients.Clear(); }
            return ret;
        }

        public void Cancel()
        {
            mCancel = true;
        }

        public void SetPath(string Path)
        {
            mPath = Path ?? "";
        }

        public string GetPath()
        {
            return mPath;
        }
    }
}
