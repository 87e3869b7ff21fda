/*
 * Provides a COM-visible mail composer that collects recipients and attachment paths, then either
 * sends the message or shows it for editing. It works in one of two ways: by automating Outlook
 * through late-bound reflection calls, or through the LorraDor MAPI wrapper. Callers first add To,
 * CC, BCC and attachment entries and set the receipt flags, then call SendMailDirect or
 * SendMailPopup; both route into sendMailInternal with different window-handle and form settings.
 * On the Outlook path, a BackgroundWorker scans the visible top-level windows from GetOpenWindows
 * every 200 ms for a title that starts with the subject, and briefly pins that window topmost. The
 * recipient and attachment lists are never cleared here, so they carry over to later sends on the
 * same instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

using LorraDor;

namespace Norrezo
{
    /// <summary>
    /// COM clients reach this class only through IcMAPI, with events sourced from IcMAPIEvents.
    /// With ClassInterfaceType.None no class interface is generated, so public members outside
    /// IcMAPI are callable only from .NET code.
    /// </summary>
    [ComVisible(true), Guid("B324DEEB-F626-406F-939D-D7D7B8044E38"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(IcMAPIEvents))]
    public class cMAPI : IcMAPI
    {
        #region "API declarations"
        /// <summary>
        /// Argument handed to the background poll. caption is the title prefix to look for, and
        /// hwnd is the caller's window handle stored as an int, with 0 meaning no caller window.
        /// </summary>
        private class bgw_pars
        {
            public string caption = "";
            public int hwnd = 0;
        }

        /// <summary>
        /// A single instance is reused for every send; sendMailInternal overwrites both fields
        /// before each run.
        /// </summary>
        private bgw_pars bgwparams = new bgw_pars();

        /// <summary>
        /// The DoWork handler is attached inside sendMailInternal. Only the Outlook branch starts
        /// the worker.
        /// </summary>
        private BackgroundWorker backgroundWorker1 = new BackgroundWorker();

        private static readonly IntPtr HWND_TOP = new IntPtr(0);
        /// <summary>
        /// These are SetWindowPos insert-after values. TOPMOST pins a window above all non-topmost
        /// windows and NOTOPMOST releases the pin; the poll uses them as a pair.
        /// </summary>
        private static readonly IntPtr HWND_TOPMOST = new IntPtr(-1);
        private static readonly IntPtr HWND_NOTOPMOST = new IntPtr(-2);

        /// <summary>
        /// Combined, these flags keep the window's current position and size and make it visible,
        /// so SetWindowPos changes only its Z-order.
        /// </summary>
        private const UInt32 SWP_NOSIZE = 0x0001;
        private const UInt32 SWP_NOMOVE = 0x0002;
        private const UInt32 SWP_SHOWWINDOW = 0x0040;

        [DllImport("user32.dll")]
        static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);
        [DllImport("USER32.DLL")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll", SetLastError = true)]
        static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        /// <summary>
        /// This is the same FindWindow entry point, declared with an IntPtr class name so that
        /// IntPtr.Zero can be passed to match by caption alone.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "FindWindow", SetLastError = true)]
        static extern IntPtr FindWindowByCaption(IntPtr ZeroOnly, string lpWindowName);
        [DllImport("USER32.DLL")]
        static extern bool EnumWindows(EnumWindowsProc enumFunc, int lParam);
        [DllImport("USER32.DLL")]
        static extern int GetWindowText(IntPtr hWnd, StringBuilder lpString, int nMaxCount);
        [DllImport("USER32.DLL")]
        static extern int GetWindowTextLength(IntPtr hWnd);
        [DllImport("USER32.DLL")]
        static extern bool IsWindowVisible(IntPtr hWnd);
        [DllImport("USER32.DLL")]
        static extern IntPtr GetShellWindow();

        // Delegate to filter which windows to include 
        delegate bool EnumWindowsProc(IntPtr hWnd, int lParam);

        /// <summary> Get the visible top-level windows that have a caption, with their captions </summary>
        public static IDictionary<IntPtr, string> GetOpenWindows()
        {
            // The shell window is captured once so the callback can skip the desktop shell.
            IntPtr shellWindow = GetShellWindow();
            Dictionary<IntPtr, string> windows = new Dictionary<IntPtr, string>();

            // EnumWindows calls this callback synchronously for each top-level window. Returning
            // true continues the enumeration, so every filter path returns true and the dictionary
            // is complete when EnumWindows returns.
            EnumWindows(delegate(IntPtr hWnd, int lParam)
            {
                if (hWnd == shellWindow) return true;
                if (!IsWindowVisible(hWnd)) return true;

                int length = GetWindowTextLength(hWnd);
                // Windows with empty titles are dropped, so every entry in the result has a
                // non-empty caption.
                if (length == 0) return true;

                StringBuilder builder = new StringBuilder(length);
                // nMaxCount counts the terminating null, so a title such as "Inbox" (length 5)
                // needs 6 to come back whole.
                GetWindowText(hWnd, builder, length + 1);

                // Assigning through the indexer, rather than calling Add, means a repeated handle
                // overwrites its entry instead of throwing.
                windows[hWnd] = builder.ToString();
                return true;
            }, 0);

            return windows;
        }
        #endregion

        #region "private stuff"
        /// <summary>
        /// Attachment paths and addresses are accumulated by the Add methods, and both send paths
        /// read them in insertion order.
        /// </summary>
        private List<string> attachments = new List<string>();
        private List<string> bcc = new List<string>();
        private List<string> cc = new List<string>();
        private List<string> to = new List<string>();

        /// <summary>
        /// Only the MAPI branch of sendMailInternal sets this. It is not reset on success, so after
        /// a successful send it can still describe an earlier failure.
        /// </summary>
        private string mLastError = "";
        #endregion


        private bool mRequestReadReceipt = false;
        public bool RequestReadReceipt
        {
            get { return this.mRequestReadReceipt; }
            set { this.mRequestReadReceipt = value; }
        }

        private bool mRequestDeliveryReceipt = false;
        /// <summary>
        /// Backs mRequestDeliveryReceipt, which only the MAPI branch reads when it builds the
        /// message.
        /// </summary>
        public bool RequestDelivieryReceipt
        {
            get { return this.mRequestDeliveryReceipt; }
            set { this.mRequestDeliveryReceipt = value; }
        }


        public void AddAttachment(string AttachmentFileName)
        {
            // There is no validation or duplicate check here. CR and LF are stripped from the path
            // only when the Outlook path attaches it.
            attachments.Add(AttachmentFileName);
        }

        public void AddRecipientBCC(string email)
        {
            bcc.Add(email);
        }

        public void AddRecipientCC(string email)
        {
            cc.Add(email);
        }

        public void AddRecipientTo(string email)
        {
            to.Add(email);
        }

        public string GetLastError()
        {
            return this.mLastError;
        }

        /// <summary>
        /// Passes hwnd 0 and showForm false. On the MAPI path the message is sent without a form;
        /// the Outlook path still displays the compose window and has no caller window to reset.
        /// </summary>
        public int SendMailDirect(string sSubject, string sBody, bool useOutlook)
        {
            return sendMailInternal(0, sSubject, sBody, false, useOutlook);
        }

        /// <summary>
        /// hwnd is the caller's window handle; after the poll ends, the worker clears that window's
        /// topmost state. showForm true makes the MAPI path open its compose form instead of
        /// sending.
        /// </summary>
        public int SendMailPopup(int hwnd, string sSubject, string sBody, bool useOutlook)
        {
            return sendMailInternal(hwnd, sSubject, sBody, true, useOutlook);
        }

        /// <summary>
        /// Attaches to or starts Outlook the same way the Outlook branch of sendMailInternal does,
        /// then creates a blank mail item. It displays the item non-modally, reads the HtmlBody
        /// Outlook then reports, closes the item and returns that HTML string.
        /// </summary>
        private string getBaseMessageBody(object tempout)
        {
            //Create the Outlook session.
            object outlookApp = null;
            object outlookMailItem = null;
            object oAttachments = null;
            // Outlook is late-bound, so every member below is reached by name through
            // InvokeMember, and names such as HtmlBody or Attachments are checked only at run
            // time.
            Type typeoutlookApp = ComProgId.GetTypeFromProgID("Outlook.Application");
            Type typeolMailItem = null;
            Type oAttachmentsType = null;
            //Check whether there is an Outlook process running.
            if (System.Diagnostics.Process.GetProcessesByName("outlook").Length == 0)
            {
                //If not running, create a new instance of Outlook.
                outlookApp = Activator.CreateInstance(typeoutlookApp);
            }
            // If an instance of Outlook is already running.
            else
            {
                //Get the Running instance of Outlook.
                try
                {
                    outlookApp = Marshal.GetActiveObject("Outlook.Application");
                }
                catch (Exception ex)
                {
                    // Only an exception whose lower-cased message contains "unavailable" falls
                    // back to starting a new instance. Any other error leaves outlookApp null, and
                    // the CreateItem call below then throws.
                    if (ex.Message.ToLower().Contains("unavailable"))
                    {
                        outlookApp = Activator.CreateInstance(typeoutlookApp);
                    }
                }
            }

            //Create a New message
            object[] olMailItemParams = new object[1] { 0 };
            //param 0 = olMailItem

            outlookMailItem = typeoutlookApp.InvokeMember("CreateItem", System.Reflection.BindingFlags.InvokeMethod, null, outlookApp, olMailItemParams);
            typeolMailItem = outlookMailItem.GetType();

            oAttachments = typeolMailItem.InvokeMember("Attachments", System.Reflection.BindingFlags.GetProperty, null, outlookMailItem, null);
            oAttachmentsType = oAttachments.GetType();

            typeolMailItem.InvokeMember("Display", System.Reflection.BindingFlags.InvokeMethod, null, outlookMailItem, new object[] { 0 });
            // Display with 0 returns immediately, so the body can be read while the item is still
            // open.
            string s = (string)typeolMailItem.InvokeMember("HtmlBody", System.Reflection.BindingFlags.GetProperty, null, outlookMailItem, null);

            typeolMailItem.InvokeMember("Close", System.Reflection.BindingFlags.InvokeMethod, null, outlookMailItem, new object[] { 1 });

            return s;
        }

        /// <summary>
        /// Return codes: 0 is success or the Outlook path, -1 means MAPI init failed, -2 means
        /// login failed, -3 means the message store failed to open, and -4 means the message could
        /// not be created. Receipt flags apply only to the MAPI path.
        /// </summary>
        private int sendMailInternal(int hwnd, string sSubject, string sText, bool showForm, bool useOutlook)
        {
            // retc stays 0 for every Outlook outcome, including caught failures; only the MAPI
            // branch assigns the negative codes.
            int retc = 0;

            // The subject also serves as the title prefix the background poll matches against open
            // windows.
            bgwparams.caption = sSubject;
            bgwparams.hwnd = hwnd;
            backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);

            if (useOutlook)
            {
                //Using outlook

                try
                {
                    // create Outlook Singleton
                    object outlookApp = null;
                    object outlookMailItem = null;
                    object oAttachments = null;
                    // Every Outlook member below is reached by name through InvokeMember, so a
                    // wrong name or a missing Outlook fails at run time and lands in the outer
                    // catch.
                    Type typeoutlookApp = ComProgId.GetTypeFromProgID("Outlook.Application");
                    Type typeolMailItem = null;
                    Type oAttachmentsType = null;
                    //Check whether there is an Outlook process running.
                    if (System.Diagnostics.Process.GetProcessesByName("outlook").Length == 0)
                    {
                        //If not running, create a new instance of Outlook.
                        outlookApp = Activator.CreateInstance(typeoutlookApp);
                    }
                    // If an instance of Outlook is already running.
                    else
                    {
                        //Get the Running instance of Outlook.
                        try
                        {
                            outlookApp = Marshal.GetActiveObject("Outlook.Application");
                        }
                        catch (Exception ex)
                        {
                            // Any exception that does not mention "unavailable" leaves outlookApp
                            // null; CreateItem then throws into the outer catch, which shows the
                            // message box.
                            if (ex.Message.ToLower().Contains("unavailable"))
                            {
                                outlookApp = Activator.CreateInstance(typeoutlookApp);
                            }
                        }
                    }

                    //Create a New message
                    object[] olMailItemParams = new object[1] { 0 };
                    //param 0 = olMailItem

                    outlookMailItem = typeoutlookApp.InvokeMember("CreateItem", System.Reflection.BindingFlags.InvokeMethod, null, outlookApp, olMailItemParams);
                    typeolMailItem = outlookMailItem.GetType();

                    oAttachments = typeolMailItem.InvokeMember("Attachments", System.Reflection.BindingFlags.GetProperty, null, outlookMailItem, null);
                    oAttachmentsType = oAttachments.GetType();

                    // converto o texto para html
                    sText = string.Format("<p>{0}</p>\r\n", sText);
                    // The text is wrapped in one paragraph without HTML encoding, so any markup in
                    // it stays markup. For example, "Hi" becomes "<p>Hi</p>" followed by CRLF.
                    typeolMailItem.InvokeMember("HtmlBody", System.Reflection.BindingFlags.SetProperty, null, outlookMailItem, new object[] { sText });

                    object[] dParams = null;
                    dParams = new object[1] { sSubject };
                    typeolMailItem.InvokeMember("Subject", System.Reflection.BindingFlags.SetProperty, null, outlookMailItem, dParams);

                    // Each address gets a trailing semicolon, so ["a@x", "b@y"] becomes
                    // "a@x;b@y;"; an empty list sets an empty string.
                    StringBuilder emails = new StringBuilder();
                    for (int i = 0; i < to.Count; i++)
                    {
                        emails.AppendFormat("{0};", to[i]);
                    }
                    dParams = new object[1] { emails.ToString() };
                    typeolMailItem.InvokeMember("To", System.Reflection.BindingFlags.SetProperty, null, outlookMailItem, dParams);

                    StringBuilder emails_cc = new StringBuilder();
                    for (int i = 0; i < cc.Count; i++)
                    {
                        emails_cc.AppendFormat("{0};", cc[i]);
                    }
                    dParams = new object[1] { emails_cc.ToString() };
                    typeolMailItem.InvokeMember("CC", System.Reflection.BindingFlags.SetProperty, null, outlookMailItem, dParams);

                    StringBuilder emails_bcc = new StringBuilder();
                    for (int i = 0; i < bcc.Count; i++)
                    {
                        emails_bcc.AppendFormat("{0};", bcc[i]);
                    }
                    dParams = new object[1] { emails_bcc.ToString() };
                    typeolMailItem.InvokeMember("BCC", System.Reflection.BindingFlags.SetProperty, null, outlookMailItem, dParams);
                    // anexos
                    for (int i = 0; i < attachments.Count; i++)
                    {
                        // CR and LF are removed in place, so the stored path also stays changed
                        // for any later send on this instance.
                        attachments[i] = attachments[i].Replace("\r", "");
                        attachments[i] = attachments[i].Replace("\n", "");

                        // The attachment's display name is the text after the last backslash:
                        // C:\docs\a.pdf gives a.pdf, and a path with no backslash uses the whole
                        // string.
                        string[] tmpa = attachments[i].Split(@"\".ToCharArray());
                        dParams = new object[4] { attachments[i], 1, 1, tmpa[tmpa.Length - 1] };
                        // A file that cannot be attached is skipped silently, and the remaining
                        // attachments are still added.
                        try
                        {
                            oAttachmentsType.InvokeMember("Add", System.Reflection.BindingFlags.InvokeMethod, null, oAttachments, dParams);
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // The poll starts before Display so that it is already scanning when the
                    // compose window appears.
                    backgroundWorker1.WorkerSupportsCancellation = true;
                    backgroundWorker1.RunWorkerAsync(bgwparams);

                    dParams = new object[1] { true };

                    // Display with true is modal, so this call returns only after the user closes
                    // the compose window.
                    typeolMailItem.InvokeMember("Display", System.Reflection.BindingFlags.InvokeMethod, null, outlookMailItem, dParams);

                    try
                    {
                        if (backgroundWorker1.IsBusy == true)
                        {
                            // Once Display returns, the window is already gone, so the poll loop
                            // is asked to stop. The loop checks CancellationPending on each pass.
                            backgroundWorker1.CancelAsync();
                        }
                    }
                    catch (Exception) { }
                }
                catch (Exception ex)
                {
                    // mLastError is not set here, so GetLastError cannot report this failure to
                    // COM callers.
                    string msg = string.Format("Não foi possível utilizar o objecto Outlook.\r\nVerifique a instalação do Office e tente novamente!\r\n{0}", ex.Message);
                    System.Windows.Forms.MessageBox.Show(msg, "Falha na execução", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                return retc;
            }
            else
            {
                //Use mapi
                if (NetMAPI.Init())
                {
                    // Each successful step nests the next, and teardown runs in reverse: Logout
                    // follows any outcome after a successful login, and Term follows any outcome
                    // after a successful Init. The first failing step picks the return code; for
                    // example, a failed OpenMessageStore gives -3 but still logs out and
                    // terminates.
                    LorraDor.NetMAPI mapi = new LorraDor.NetMAPI();

                    if (mapi.Login() == true)
                    {

                        StringBuilder profile = new StringBuilder(1024);
                        mapi.GetProfileName(profile);

                        if (mapi.OpenMessageStore() == true)
                        {
                            MAPIMessage message = new LorraDor.MAPIMessage();
                            // If Create fails, retc is set to -4 and mLastError describes it.
                            if (message.Create(mapi, LorraDor.MAPIMessage.Importance.IMPORTANCE_NORMAL, true))
                            {
                                // The editor format is HTML to match the body that SetHTML
                                // supplies below.
                                message.SetMessageEditorFormat(MAPIObject.MessageEditorFormat.EDITOR_FORMAT_HTML);

                                message.SetSubject(sSubject);

                                for (int i = 0; i < to.Count; i++)
                                {
                                    // To recipients use AddRecipient's default type, while CC and
                                    // BCC pass their type explicitly.
                                    message.AddRecipient(to[i]);
                                }

                                for (int i = 0; i < cc.Count; i++)
                                {
                                    message.AddRecipient(cc[i], MAPIMessage.RecipientType.CC);
                                }

                                for (int i = 0; i < bcc.Count; i++)
                                {
                                    message.AddRecipient(bcc[i], MAPIMessage.RecipientType.BCC);
                                }

                                for (int i = 0; i < attachments.Count; i++)
                                {
                                    message.AddAttachment(attachments[i]);
                                }

                                // Unlike the Outlook path, the body is passed as given, without a
                                // paragraph wrapper.
                                message.SetHTML(sText);

                                message.SetDeliveryReceipt(this.mRequestDeliveryReceipt);
                                message.SetReadReceipt(this.mRequestReadReceipt);

                                // With showForm true, the user gets the MAPI compose form instead
                                // of an immediate send; either way the message is disposed
                                // afterwards.
                                if (showForm == true)
                                {
                                    message.ShowForm(mapi);
                                }
                                else
                                {
                                    message.Send();
                                }
                                message.Dispose();

                            }
                            else
                            {
                                retc = -4;
                                this.mLastError = "Message Create Failed";
                            }
                        }
                        else
                        {
                            retc = -3;
                            this.mLastError = "OpenMessageStore Failed";
                        }

                        mapi.Logout();
                    }
                    else
                    {
                        retc = -2;
                        this.mLastError = "Login Failed";
                    }
                    NetMAPI.Term();
                }
                else
                {
                    retc = -1;
                    this.mLastError = "Init Failed";
                }
                return retc;
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the shared bgwparams object passed to RunWorkerAsync.
            bgw_pars p = (bgw_pars)e.Argument;
            IntPtr hwnd = IntPtr.Zero;
            bool foundit = false;

            try
            {
                // The loop exits on a match, a cancellation request or an exception. If no window
                // ever matches, it runs until cancellation is requested.
                while (!foundit && !((BackgroundWorker)sender).CancellationPending)
                {
                    // Sleeping first spaces passes 200 ms apart, so the earliest possible match
                    // comes 200 ms after start, and each pass re-enumerates every window.
                    System.Threading.Thread.Sleep(200);
                    string p1 = p.caption;

                    foreach (KeyValuePair<IntPtr, string> window in GetOpenWindows())
                    {
                        hwnd = window.Key;
                        string title = window.Value;
                        // This is a case-sensitive prefix match. A subject "Report" matches a
                        // title "Report - draft" but also any other window whose title begins with
                        // "Report", and an empty subject matches the first window enumerated.
                        if (title.StartsWith(p1))
                        {
                            foundit = true;
                            // With NOMOVE and NOSIZE, this only lifts the window above all
                            // non-topmost windows.
                            SetWindowPos(hwnd, cMAPI.HWND_TOPMOST, 0, 0, 0, 0, SWP_SHOWWINDOW | SWP_NOMOVE | SWP_NOSIZE);
                            break;

                        }
                    }
                }
                if (foundit)
                {
                    // The pin is released straight after it is set, leaving the window at the top
                    // of the normal Z-order.
                    SetWindowPos(hwnd, cMAPI.HWND_NOTOPMOST, 0, 0, 0, 0, SWP_SHOWWINDOW | SWP_NOMOVE | SWP_NOSIZE);
                }
            }
            catch (Exception) { }

            // This step runs after a match, a cancellation or a swallowed exception alike.
            if (p.hwnd != 0)
            {
                IntPtr parent = new IntPtr(p.hwnd);
                SetWindowPos(parent, cMAPI.HWND_NOTOPMOST, 0, 0, 0, 0, SWP_SHOWWINDOW | SWP_NOMOVE | SWP_NOSIZE);
                // hwnd here is the matched window. If nothing matched, it is the last handle
                // enumerated, or IntPtr.Zero if no pass ran.
                SetForegroundWindow(hwnd);
            }
        }
    }
}
