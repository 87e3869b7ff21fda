// Stand-in for the MAPI wrapper classes 007's cMAPI uses (LorraDor.NetMAPI, MAPIMessage,
// MAPIObject) and for Simple MAPI behind them (MAPISendMail through the default profile), which
// is a Windows host that can't be had here. Only the members cMAPI calls. A message is built with
// MimeKit and Send delivers it as an .eml file into the outbox folder named by the MAPI_OUTBOX
// environment variable (default: <temp>/mapi-outbox), from the profile's address MAPI_FROM
// (default: mapi@localhost); ShowForm leaves it in <outbox>/Drafts for the user to finish.
// OpenMessageStore fails when the outbox folder can't be made; Send refuses a message without
// recipients or with an attachment that does not exist, as MAPISendMail does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using MimeKit;

namespace LorraDor
{
    public class NetMAPI
    {
        internal string Outbox { get; private set; }
        internal string From { get; private set; }

        public static bool Init() { return true; }
        public static void Term() { }

        public bool Login()
        {
            From = Environment.GetEnvironmentVariable("MAPI_FROM") ?? "mapi@localhost";
            Outbox = Environment.GetEnvironmentVariable("MAPI_OUTBOX") ?? Path.Combine(Path.GetTempPath(), "mapi-outbox");
            return true;
        }

        public void GetProfileName(StringBuilder profile)
        {
            profile.Append(From);
        }

        public bool OpenMessageStore()
        {
            try
            {
                Directory.CreateDirectory(Outbox);
                return true;
            }
            catch (IOException) { return false; }
            catch (UnauthorizedAccessException) { return false; }
        }

        public void Logout() { }
    }

    public class MAPIObject : IDisposable
    {
        public enum MessageEditorFormat { EDITOR_FORMAT_DONTKNOW = 0, EDITOR_FORMAT_PLAINTEXT = 1, EDITOR_FORMAT_HTML = 2, EDITOR_FORMAT_RTF = 3 }

        public virtual void Dispose() { }
    }

    public class MAPIMessage : MAPIObject
    {
        public enum Importance { IMPORTANCE_LOW = 0, IMPORTANCE_NORMAL = 1, IMPORTANCE_HIGH = 2 }
        public enum RecipientType { TO = 1, CC = 2, BCC = 3 }

        private NetMAPI mMapi;
        private MimeMessage mMessage;
        private MessageEditorFormat mFormat = MessageEditorFormat.EDITOR_FORMAT_PLAINTEXT;
        private string mText = "";
        private readonly List<string> mAttachments = new List<string>();

        public bool Create(NetMAPI mapi, Importance importance, bool saveToSentFolder)
        {
            mMapi = mapi;
            mMessage = new MimeMessage();
            mMessage.From.Add(MailboxAddress.Parse(mapi.From));
            mMessage.Importance = importance == Importance.IMPORTANCE_HIGH ? MessageImportance.High : importance == Importance.IMPORTANCE_LOW ? MessageImportance.Low : MessageImportance.Normal;
            return true;
        }

        public void SetMessageEditorFormat(MessageEditorFormat format) { mFormat = format; }
        public void SetSubject(string subject) { mMessage.Subject = subject; }
        public void SetHTML(string html) { mText = html ?? ""; }
        public void AddAttachment(string path) { mAttachments.Add(path); }

        public void AddRecipient(string email, RecipientType type = RecipientType.TO)
        {
            InternetAddressList list = type == RecipientType.CC ? mMessage.Cc : type == RecipientType.BCC ? mMessage.Bcc : mMessage.To;
            list.Add(MailboxAddress.Parse(email));
        }

        public void SetReadReceipt(bool on)
        {
            if (on) { mMessage.Headers[HeaderId.DispositionNotificationTo] = mMapi.From; }
        }

        public void SetDeliveryReceipt(bool on)
        {
            if (on) { mMessage.Headers[HeaderId.ReturnReceiptTo] = mMapi.From; }
        }

        public bool Send()
        {
            if (mMessage.To.Count + mMessage.Cc.Count + mMessage.Bcc.Count == 0) { return false; }
            return Write(mMapi.Outbox);
        }

        public void ShowForm(NetMAPI mapi)
        {
            Write(Path.Combine(mapi.Outbox, "Drafts"));
        }

        private bool Write(string folder)
        {
            BodyBuilder body = new BodyBuilder();
            if (mFormat == MessageEditorFormat.EDITOR_FORMAT_HTML) { body.HtmlBody = mText; } else { body.TextBody = mText; }
            foreach (string a in mAttachments)
            {
                if (!File.Exists(a)) { return false; }
                body.Attachments.Add(a);
            }
            mMessage.Body = body.ToMessageBody();
            mMessage.Date = DateTimeOffset.Now;
            Directory.CreateDirectory(folder);
            mMessage.WriteTo(Path.Combine(folder, mMessage.MessageId + ".eml"));
            return true;
        }
    }
}
