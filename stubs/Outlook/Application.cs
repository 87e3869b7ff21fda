// Stand-in for the Outlook COM server ("Outlook.Application"), a Windows host that can't be had
// here; 007 creates it by ProgId. Only the members cOutlookMail calls: the session's accounts
// and a mail item sent through a chosen account. The accounts are listed in OUTLOOK_ACCOUNTS
// ("Name <address>;address2;...", none when unset). Send builds the message with MimeKit and
// delivers it as an .eml file into <OUTLOOK_OUTBOX>/<account address>/Outbox (default outbox:
// <temp>/outlook-outbox), with a copy in "Sent Items" unless DeleteAfterSubmit; like Outlook,
// it refuses an item with no recipients.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using MimeKit;

namespace Outlook
{
    [ProgId("Outlook.Application")]
    public class Application
    {
        public NameSpace Session { get; } = new NameSpace();

        public MailItem CreateItem(int itemType)
        {
            if (itemType != 0) { throw new ArgumentException("Só são suportadas mensagens (olMailItem)."); }
            return new MailItem();
        }

        public void Quit() { }
    }

    public class NameSpace
    {
        public Accounts Accounts { get; } = new Accounts();
    }

    public class Accounts : IEnumerable
    {
        private readonly List<Account> mList = new List<Account>();

        public Accounts()
        {
            foreach (string a in (Environment.GetEnvironmentVariable("OUTLOOK_ACCOUNTS") ?? "").Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                MailboxAddress m = MailboxAddress.Parse(a.Trim());
                mList.Add(new Account { DisplayName = string.IsNullOrEmpty(m.Name) ? m.Address : m.Name, SmtpAddress = m.Address });
            }
        }

        public int Count { get { return mList.Count; } }

        /// <summary>One-based, as in Outlook.</summary>
        public Account this[int index] { get { return mList[index - 1]; } }

        public IEnumerator GetEnumerator() { return mList.GetEnumerator(); }
    }

    public class Account
    {
        public string DisplayName { get; set; }
        public string SmtpAddress { get; set; }
    }

    public class Attachments
    {
        internal readonly List<string> Files = new List<string>();

        public void Add(string path) { Files.Add(path); }
    }

    public class MailItem
    {
        public string To { get; set; } = "";
        public string CC { get; set; } = "";
        public string Bcc { get; set; } = "";
        public string Subject { get; set; } = "";
        public string Body { get; set; } = "";
        public string HTMLBody { get; set; } = "";
        public bool ReadReceiptRequested { get; set; }
        public bool DeleteAfterSubmit { get; set; }
        public Account SendUsingAccount { get; set; }
        public Attachments Attachments { get; } = new Attachments();

        public void Save() { }

        public void Send()
        {
            if (SendUsingAccount == null) { throw new InvalidOperationException("Sem conta para o envio."); }
            MimeMessage msg = new MimeMessage();
            msg.From.Add(new MailboxAddress(SendUsingAccount.DisplayName, SendUsingAccount.SmtpAddress));
            AddList(msg.To, To);
            AddList(msg.Cc, CC);
            AddList(msg.Bcc, Bcc);
            if (msg.To.Count + msg.Cc.Count + msg.Bcc.Count == 0) { throw new InvalidOperationException("Tem de existir pelo menos um nome ou lista de distribuição nas caixas Para, Cc ou Bcc."); }
            msg.Subject = Subject;
            if (ReadReceiptRequested) { msg.Headers[HeaderId.DispositionNotificationTo] = SendUsingAccount.SmtpAddress; }
            BodyBuilder body = new BodyBuilder { TextBody = Body };
            if (HTMLBody.Length > 0) { body.HtmlBody = HTMLBody; }
            foreach (string f in Attachments.Files) { body.Attachments.Add(f); }
            msg.Body = body.ToMessageBody();
            msg.Date = DateTimeOffset.Now;
            string box = Path.Combine(Environment.GetEnvironmentVariable("OUTLOOK_OUTBOX") ?? Path.Combine(Path.GetTempPath(), "outlook-outbox"), SendUsingAccount.SmtpAddress);
            foreach (string folder in DeleteAfterSubmit ? new[] { "Outbox" } : new[] { "Outbox", "Sent Items" })
            {
                Directory.CreateDirectory(Path.Combine(box, folder));
                msg.WriteTo(Path.Combine(box, folder, msg.MessageId + ".eml"));
            }
        }

        private static void AddList(InternetAddressList list, string addresses)
        {
            foreach (string a in (addresses ?? "").Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (a.Trim().Length > 0) { list.Add(MailboxAddress.Parse(a.Trim())); }
            }
        }
    }
}
