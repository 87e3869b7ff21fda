/*
 * Exposes an SMTP sender to COM clients by keeping connection settings locally and handing
 * recipient queuing, sending and cancellation to a cMailKit object created in the constructor.
 * Callers set the server, port, credentials, sender, ReceiptTo and SSLInitiationMode. They queue
 * messages with AppendReceipient, or use SendMail for a single message, then call SendMailVarious,
 * which copies the settings onto the cMailKit object just before sending. Progress notifications
 * from cMailKit are relayed through onMailSend, and error text from the latest send is kept for
 * Errors().
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Http;
using System.Net.Http.Headers;

using MailKit.Net.Smtp;
using MimeKit;


namespace NorreZo
{
    /// <summary>
    /// ClassInterfaceType.None means COM clients reach members only through iCSendMail, while
    /// ComSourceInterfaces publishes iCSendMailEvents as the event interface COM clients can sink.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("1D7A90AD-CF14-4753-A527-41D41ADE84B2")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(iCSendMailEvents))]
    public class CSendMail : iCSendMail
    {

        /// <summary>
        /// These settings reach smtp only inside SendMailVarious, so a change made between sends
        /// takes effect on the next send.
        /// </summary>
        private string m_Server = "";
        private string m_Login = "";
        private string m_Pwd = "";
        private string m_From = "";
        private int m_PortNumber = -1;
        private string m_ReceiptTo = "";

        cMailKit smtp;
        List<MailMessage> mReceipients;
        /// <summary>
        /// Replaced with a new builder on each SendMailVarious call, so it holds only the latest
        /// send's errors.
        /// </summary>
        StringBuilder mErrors = null;
        bool mCancel = false;

        int mSSLInitiationMode = 0;


        public event onMailSend_EvHandler onMailSend;


        public string Server

        {
            get
            {
                return m_Server;
            }
            set
            {
                m_Server = value;
            }
        }

        public string Login

        {
            get
            {
                return m_Login;
            }
            set
            {
                m_Login = value;
            }
        }

        public string Pwd

        {
            get
            {
                return m_Pwd;
            }
            set
            {
                m_Pwd = value;
            }
        }

        public string From

        {
            get
            {
                return m_From;
            }
            set
            {
                m_From = value;
            }
        }


        public int PortNumber

        {
            get
            {
                return m_PortNumber;
            }
            set
            {
                m_PortNumber = value;
            }
        }

        public string ReceiptTo

        {
            get
            {
                return m_ReceiptTo;
            }
            set
            {
                m_ReceiptTo = value;
            }
        }



        /// <summary>
        /// Returns an empty string before any send, because the constructor creates an empty
        /// builder.
        /// </summary>
        public string Errors()
        {
            return mErrors.ToString();
        }


        public int SSLInitiationMode
        {
            get
            {
                return mSSLInitiationMode;
            }
            set
            {
                mSSLInitiationMode = value;
            }
        }


        public CSendMail()
        {
            smtp = new cMailKit();
            // Subscribing once here routes every progress notification from smtp through
            // smtp_onMailSend to this object's own event.
            smtp.onMailSend += new onMailKitSend_EvHandler(smtp_onMailSend);

            mErrors = new StringBuilder();
            mCancel = false;
        }



        /// <summary>
        /// Entries stay queued on smtp until ClearReceipients or SendMail clears them, and the next
        /// SendMailVarious sends them.
        /// </summary>
        public void AppendReceipient(string To, string CC, string BCC, string Subject, string Text)
        {
            smtp.AppendReceipient(To, CC, BCC, Subject, Text);
        }


        public void ClearReceipients()
        {
            smtp.ClearReceipients();
        }


        public bool SendMail(bool SSL,
                             string To,
                             string CC,
                             string BCC,
                             string Subject, 
                             string Text,
                             string AttachCRLF)
        {
            // Clearing first discards anything queued with AppendReceipient, so only the message
            // built from these arguments stays queued.
            smtp.ClearReceipients();
            smtp.AppendReceipient(To, CC, BCC, Subject, Text);

            return SendMailVarious(SSL, AttachCRLF);
        }

        

        public bool SendMailVarious(bool SSL, string AttachCRLF)
        {
            // A null attachment list becomes an empty string before it is trimmed or passed to
            // smtp, so callers may pass null when there are no attachments.
            if (AttachCRLF == null)
            {
                AttachCRLF = "";
            }

            mErrors = new StringBuilder();
            string[] mAttachments = null;

            if (AttachCRLF.Trim().Length > 0)
            {
                mAttachments = AttachCRLF.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            }

            // Copying every setting immediately before the send means smtp uses the current
            // property values, whenever they were set.
            smtp.Server = m_Server;
            smtp.PortNumber = m_PortNumber;
            smtp.Login = m_Login;
            smtp.Pwd = m_Pwd;
            smtp.From = m_From;
            smtp.SSLInitiationMode = mSSLInitiationMode;
            smtp.ReceiptTo = m_ReceiptTo;

            // The errors are read back whether the send returned true or false, so Errors()
            // reports on this attempt.
            bool ret = smtp.SendMailVarious(SSL, AttachCRLF);
            mErrors.Append(smtp.Errors());
            return ret;
        }



        private void smtp_onMailSend(string Operation, int TotalCount, int CurrentCount)
        {
            // With no subscriber the notification is dropped. Otherwise the operation name and
            // both counts are passed on unchanged.
            if (onMailSend != null)
            {
                onMailSend(Operation, TotalCount, CurrentCount);
            }
        }

        /// <summary>
        /// Forwards the request to smtp, the object that performs the send.
        /// </summary>
        public void Cancel()
        {
            smtp.Cancel();
        }




        /// <summary>
        /// Holds one message's recipients, subject and body as plain strings, all of which default
        /// to empty.
        /// </summary>
        private class MailMessage
        {
            string mTo = "", mCC = "", mBCC = "", mMessageSubject = "", mMessageText = "";

            public MailMessage() { }

            /// <summary>
            /// Values are stored as given, so a null argument replaces the empty default with null.
            /// </summary>
            public MailMessage(string iTo, string iCC, string iBCC, string iMessageSubject, string iMessageText)
            {
                mTo = iTo;
                mCC = iCC;
                mBCC = iBCC;
                mMessageSubject = iMessageSubject;
                mMessageText = iMessageText;
            }

            public string To
            {
                get
                {
                    return mTo;
                }
                set
                {
                    mTo = value;
                }
            }

            public string CC
            {
                get
                {
                    return mCC;
                }
                set
                {
                    mCC = value;
                }
            }

            public string BCC
            {
                get
                {
                    return mBCC;
                }
                set
                {
                    mBCC = value;
                }
            }

            public string MessageSubject
            {
                get
                {
                    return mMessageSubject;
                }
                set
                {
                    mMessageSubject = value;
                }
            }

            public string MessageText
            {
                get
                {
                    return mMessageText;
                }
                set
                {
                    mMessageText = value;
                }
            }
        }
    }
}
