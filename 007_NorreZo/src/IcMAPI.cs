/*
 * Declares a COM dispatch interface for composing and sending mail. Recipients and attachments are
 * added one call at a time, and the two send methods take the subject and body. GetLastError
 * returns error text as a string. Two bool properties request read and delivery receipts.
 */
using System;
using System.Web;
using System.Net.Mail;
using System.Windows;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [ComVisible(true), Guid("5456A465-F121-47A2-8DF6-59C46110B302"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IcMAPI {
		[DispId(1)]
		void AddAttachment(string strAttachmentFileName);

		[DispId(2)]
		void AddRecipientBCC(string email);

		[DispId(3)]
		void AddRecipientCC(string email);

		[DispId(4)]
		void AddRecipientTo(string email);

		[DispId(5)]
		string GetLastError();

		[DispId(6)]
		int SendMailDirect(string sSubject, string sBody, bool useOutlook);

		/// <summary>
		/// SendMailPopup differs from SendMailDirect only by taking a window handle as an int. Both
		/// take a useOutlook flag and return an int.
		/// </summary>
		[DispId(7)]
		int SendMailPopup(int hwnd, string sSubject, string sBody, bool useOutlook);

		[DispId(8)]
		bool RequestReadReceipt {
			get; set;
        }

		[DispId(9)]
		bool RequestDelivieryReceipt
        {
			get; set;
		}
	}
}
