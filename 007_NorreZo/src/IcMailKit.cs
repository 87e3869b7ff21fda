/*
 * Declares COM dispatch interfaces for sending mail through SMTP with optional certificate
 * signing, plus an event sink that reports progress. Server, login, port, sender and certificate
 * settings are properties held on the object, while the send calls take only per-send values.
 * SendMail carries recipients, subject and text in its arguments. SendMailVarious takes none, so
 * its messages come from the list built by AppendReceipient and emptied by ClearReceipients.
 */
using System;
using MimeKit;
using MailKit.Net.Smtp;
using MailKit;
using MimeKit.Cryptography;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Permissions;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.IO;
using System.Security.Cryptography.Pkcs;
using System.Net.Security;

namespace Norrezo
{
    [ComVisible(true), Guid("5994F6EA-677C-497D-AE56-D8431CB0B7B1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IcMailKitEvents
    {
		/// <summary>
		/// onMailSend reports an operation name with the total and current counts.
		/// </summary>
		[DispId(1)]
		void onMailSend(string Operation, int TotalCount, int CurrentCount);
	}

    [ComVisible(true), Guid("1311207B-80E5-4683-8CFC-2A1594363FD3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IcMailKit {

        [DispId(1)]
		string Server
        {
			set; get;
        }

		[DispId(2)]
		string Login
        {
			set; get;
        }

		[DispId(3)]
		string Pwd
        {
			set; get;
        }

		[DispId(4)]
		string From
        {
			set; get;
        }

		[DispId(5)]
		int PortNumber
        {
			set; get;
        }

		[DispId(6)]
		string ReceiptTo
        {
			set; get;
        }

		[DispId(7)]
		bool SignUsingApplicationPkcs7Mime
        {
			set; get;
        }

		/// <summary>
		/// SSLInitiationMode is a plain int, and this interface does not list the values it
		/// accepts.
		/// </summary>
		[DispId(8)]
        int SSLInitiationMode
        {
            set; get;
        }

        /// <summary>
        /// Errors is a method rather than a property, so late-bound callers must invoke it to read
        /// the error text.
        /// </summary>
        [DispId(9)]
        string Errors();

		[DispId(10)]
		string CertificatePassword
        {
			set; get;
        }

		[DispId(11)]
		string CertificatePath
        {
			set; get;
        }

		[DispId(12)]
		string CertificateSerialNumber
        {
			set; get;
        }

		[DispId(13)]
		void AppendReceipient(string To, string CC, string BCC, string Subject, string Text);

		[DispId(14)]
		void ClearReceipients();

		[DispId(15)]
		bool SendMail(bool SSL, string To, string CC, string BCC, string Subject, string Text, string AttachCRLF);

		[DispId(16)]
		bool SendMailVarious(bool SSL, string AttachCRLF);

		[DispId(17)]
		void Cancel();

		[DispId(18)]
		void SetPath(string Path);

		[DispId(19)]
		string GetPath();

		[DispId(20)]
		bool HTMLBody
        {
			get; set;
        }

        /// <summary>
        /// GetListaSignAlg returns a string while SignAlg is an int. The interface itself does not
        /// define how the two correspond.
        /// </summary>
        [DispId(21)]
        string GetListaSignAlg();

		[DispId(22)]
		int SignAlg
		{
			get; set;
		}
	}
}
