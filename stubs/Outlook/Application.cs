// Stand-in for the Outlook COM server ("Outlook.Application"), a Windows host that can't be had
// here; 007 creates it by ProgId. Only the members cOutlookMail and cMAPI call: the session's
// accounts and a mail item sent through a chosen account (cMAPI's late-bound names BCC/HtmlBody
// too: Outlook's COM names are case-insensitive). The accounts are listed in OUTLOOK_ACCOUNTS
// ("Name <address>;address2;...", none when unset). Send builds the message with MimeKit and
// delivers it as an .eml file into <OUTLOOK_OUTBOX>/<account address>/Outbox (default outbox:
// <temp>/outlook-outbox), with a copy in "Sent Items" unless DeleteAfterSubmit; like Outlook,
// it refuses an item with no recipients. Display, with no window to show, saves the item into the
// account's Drafts (SendUsingAccount, else the first account); Close(1) (olDiscard) drops it again.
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

        public void Add(string path, object type = null, object position = null, object displayName = null) { Files.Add(path); }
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
        public string BCC { get { return Bcc; } set { Bcc = value; } }
        public string HtmlBody { get { return HTMLBody; } set { HTMLBody = value; } }
        private string mDraft;

        public void Save() { }

        public void Send()
        {
            if (SendUsingAccount == null) { throw new InvalidOperationException("Sem conta para o envio."); }
            MimeMessage msg = Build(SendUsingAccount);
            if (msg.To.Count + msg.Cc.Count + msg.Bcc.Count == 0) { throw new InvalidOperationException("Tem de existir pelo menos um nome ou lista de distribuição nas caixas Para, Cc ou Bcc."); }
            foreach (string folder in DeleteAfterSubmit ? new[] { "Outbox" } : new[] { "Outbox", "Sent Items" })
            {
                Write(msg, SendUsingAccount, folder);
            }
        }

        /// <summary>modal: true/false or 0/1, as callers pass it.</summary>
        public void Display(object modal = null)
        {
            Accounts all = new Accounts();
            Account acc = SendUsingAccount ?? (all.Count > 0 ? all[1] : null);
            if (acc == null) { throw new InvalidOperationException("Sem conta para o envio."); }
            mDraft = Write(Build(acc), acc, "Drafts");
        }

        /// <summary>saveMode: 0 olSave, 1 olDiscard, 2 olPromptForSaveChanges (kept).</summary>
        public void Close(int saveMode)
        {
            if (saveMode == 1 && mDraft != null) { File.Delete(mDraft); mDraft = null; }
        }

        private MimeMessage Build(Account acc)
        {
            MimeMessage msg = new MimeMessage();
            msg.From.Add(new MailboxAddress(acc.DisplayName, acc.SmtpAddress));
            AddList(msg.To, To);
            AddList(msg.Cc, CC);
            AddList(msg.Bcc, Bcc);
            msg.Subject = Subject;
            if (ReadReceiptRequested) { msg.Headers[HeaderId.DispositionNotificationTo] = acc.SmtpAddress; }
            BodyBuilder body = new BodyBuilder { TextBody = Body };
            if (HTMLBody.Length > 0) { body.HtmlBody = HTMLBody; }
            foreach (string f in Attachments.Files) { body.Attachments.Add(f); }
            msg.Body = body.ToMessageBody();
            msg.Date = DateTimeOffset.Now;
            return msg;
        }

        private static string Write(MimeMessage msg, Account acc, string folder)
        {
            string dir = Path.Combine(Environment.GetEnvironmentVariable("OUTLOOK_OUTBOX") ?? Path.Combine(Path.GetTempPath(), "outlook-outbox"), acc.SmtpAddress, folder);
            Directory.CreateDirectory(dir);
            msg.WriteTo(Path.Combine(dir, msg.MessageId + ".eml"));
            return Path.Combine(dir, msg.MessageId + ".eml");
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
