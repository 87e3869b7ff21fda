/*
 * Sends mail and lists accounts through Outlook's COM automation, reached late-bound through
 * dynamic from the Outlook.Application ProgID. Both public entry points share the static mWait
 * flag, so only one of them runs at a time across all instances. Both write failure text into
 * sbErrors, which GetErrorMsgs returns afterwards. When no Outlook process was running beforehand
 * (in the caller's session, for sending), each entry point tries to shut Outlook down again after
 * its work. When automation fails against a running Outlook, each shows cOutlookMail_Message and,
 * on OK, closes Outlook and retries once. SetReadReceipt must be called before SendOutlookMail for
 * it to affect the mail.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace NorreZo
{
    /// <summary>
    /// Exposed to COM with no generated class interface, so COM clients reach it only through
    /// icOutlookMail, and icOutlookMail_Events is its event source.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("C89A02A1-396F-420C-A720-6686087FA739")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(icOutlookMail_Events))]
    public class cOutlookMail : icOutlookMail
    {
        /// <summary>
        /// Holds the messages of the latest call. SendOutlookMail replaces it at its start, and
        /// GetListaContas replaces it on each pass of its retry loop.
        /// </summary>
        private StringBuilder sbErrors = null;
        /// <summary>
        /// Stays 0 until SetReadReceipt is called, then stays 1 for the life of the instance, so
        /// mRequestReadReceipt is applied only after an explicit choice.
        /// </summary>
        private int mReadReceiptAssigned = 0;
        private bool mRequestReadReceipt = false;

        /// <summary>
        /// Records the choice only. It reaches Outlook when a later SendOutlookMail call sets
        /// ReadReceiptRequested.
        /// </summary>
        public void SetReadReceipt(bool ReceiptRequested)
        {
            mReadReceiptAssigned = 1;
            mRequestReadReceipt = ReceiptRequested;
        }

        /// <summary>
        /// Static busy flag shared by every instance. Any path that returns after it has been set
        /// to true clears it first, so that the next call is not refused.
        /// </summary>
        private static bool mWait = false;

        /// <summary>
        /// Convenience overload that always passes false for showInterface_nouse, so the mail is
        /// sent directly and never displayed.
        /// </summary>
        public bool SendOutlookMail(string From, string To, string CC, string BCC, string Subject, string Body, string AttachCRLF, bool setHTMLBody, bool keepSentItems)
        {
            return SendOutlookMail(From, To, CC, BCC, Subject, Body, AttachCRLF, setHTMLBody, keepSentItems, false);
        }
        public bool SendOutlookMail(string From, string To, string CC, string BCC, string Subject, string Body, string AttachCRLF, bool setHTMLBody, bool keepSentItems, bool showInterface_nouse)
        {
            // Starts a fresh error buffer, so GetErrorMsgs afterwards reports only this call.
            sbErrors = new StringBuilder();

            // The current cursor is saved so that every return path below can restore it after the
            // wait cursor.
            Cursor defCursor = System.Windows.Forms.Cursor.Current;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // avalia se o processo está em curso
            if (mWait)
            {
                System.Windows.Forms.Cursor.Current = defCursor;
                sbErrors.Append("Não foi possível enviar o e-mail.\r\nO processo está em uso");
                return false;
            }
            mWait = true;

            // mustClose becomes true when this call has to start Outlook itself, and Outlook is
            // then closed again at the end. p counts creation retries, so at most one retry
            // happens.
            bool mustClose = false;
            int p = 0;

            // Each pass re-checks the Outlook processes. A pass that continues does so only after
            // Outlook has been killed following the error dialog.
            while (true)
            {

                // Checks if the outlook process running
                Process[] clsProcess = Process.GetProcessesByName("outlook");
                if (clsProcess.Length == 0)
                {
                    mustClose = true;
                }
                else
                {
                    // existe uma instância do outlook a correr, mas será que é por este processo?
                    int nclose = 0;
                    // Holds the session id of the current process, not a process id. Outlook
                    // processes in other sessions, such as another logged-on user, do not count as
                    // already open here.
                    int processID = System.Diagnostics.Process.GetCurrentProcess().SessionId;
                    for (int i = 0; i < clsProcess.Length; i++)
                    {
                        if (clsProcess[i].SessionId == processID)
                        {
                            nclose++;
                        }
                    }
                    if (nclose == 0)
                    {
                        mustClose = true;
                    }
                }



                To = To.Replace(",", ";");
                CC = CC.Replace(",", ";");
                BCC = BCC.Replace(",", ";");
                // Creates a new instance of Outlook
                Type tpe = ComProgId.GetTypeFromProgID("Outlook.Application");
                // A null type means the ProgID is not registered, so Outlook is treated as not
                // installed.
                if (tpe == null)
                {
                    sbErrors.AppendFormat("O Outlook não foi encontrado neste computador.\r\nVerifique a instalação do mesmo.");
                    mWait = false;
                    System.Windows.Forms.Cursor.Current = defCursor;
                    return false;
                }

                dynamic clsOutlook = null;

                try
                {
                    clsOutlook = Activator.CreateInstance(tpe);
                }
                catch (Exception ex)
                {
                    // A retry is offered only on the first failure and only when Outlook was
                    // already open in this session, which is the case where a running instance can
                    // block creation.
                    if ((p == 0) && (!mustClose))
                    {
                        p++;
                        if (clsProcess.Length != 0)
                        {
                            // The default cursor is shown while the dialog waits for the user, and
                            // the saved cursor comes back afterwards.
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                            DialogResult dr = new cOutlookMail_Message().ShowOutlookMsg(ex.Message);

                            System.Windows.Forms.Cursor.Current = defCursor;
                            // On OK, Outlook in this session is killed and, after five seconds for
                            // it to exit, the loop tries creation again with p now 1. Any other
                            // answer returns true without creating a mail.
                            if (dr == DialogResult.OK)
                            {
                                KillOutlook();
                                System.Threading.Thread.Sleep(5000);
                                continue;
                            }
                            else
                            {
                                System.Windows.Forms.Cursor.Current = defCursor;
                                mWait = false;
                                return true;
                            }
                        }
                    }
                    else
                    {
                        // Second failure, or a failure when Outlook was not open: report the error
                        // with the permission-level hint and give up.
                        sbErrors.AppendFormat("Não foi possível criar uma instância do Outlook\r\nNote que a aplicação e o Outlook têm que ser executados com o mesmo nível de permissões (Normal/Correr como Administrador)\r\n{0}", ex.Message);
                        System.Windows.Forms.Cursor.Current = defCursor;
                        mWait = false;
                        return false;
                    }

                    sbErrors.AppendFormat("Não foi possível criar uma instância do Outlook\r\nNote que a aplicação e o Outlook têm que ser executados com o mesmo nível de permissões (Normal/Correr como Administrador)\r\n{0}", ex.Message);
                    mWait = false;
                    System.Windows.Forms.Cursor.Current = defCursor;
                    return false;
                }

                // if you got this far, lets continue to send the message.

                dynamic selAccount = null;
                int foundAccount = 0;
                try
                {
                    // Outlook collections are 1-based, hence the loop from 1 to Count. The SMTP
                    // addresses are compared case-insensitively with From, and when several
                    // accounts match, the last one wins.
                    for (int i = 1; i <= clsOutlook.Session.Accounts.Count; i++)
                    {
                        string s_selEmailAccount = clsOutlook.Session.Accounts[i].SmtpAddress;
                        if (s_selEmailAccount.ToLower().Equals(From.ToLower()))
                        {
                            selAccount = clsOutlook.Session.Accounts[i];
                            foundAccount = i;
                        }
                    }
                    // No account whose SMTP address equals From means no mail is created, and
                    // Outlook is left as it is.
                    if (selAccount == null)
                    {
                        sbErrors.AppendFormat("Não foi possível localizar a conta para o envio\r\n{0}", From);
                        mWait = false;
                        System.Windows.Forms.Cursor.Current = defCursor;
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    sbErrors.AppendFormat("Não foram encontradas contas\r\n{0}", ex.Message);
                    mWait = false;
                    System.Windows.Forms.Cursor.Current = defCursor;
                    return false;
                }

                dynamic myMail;

                try
                {
                    // Creates a new MailItem
                    myMail = clsOutlook.CreateItem(0);
                }
                catch (Exception ex)
                {
                    if (mustClose)
                    {
                        KillOutlook();
                    }
                    sbErrors.AppendFormat("Falha ao criar MailItem\r\n{0}", ex.Message);
                    mWait = false;
                    System.Windows.Forms.Cursor.Current = defCursor;
                    return false;
                }
                // The sending account is assigned through reflection here and assigned again below
                // between saves, so the draft carries the chosen account both before and after it
                // is first stored.
                myMail.GetType().InvokeMember("SendUsingAccount", System.Reflection.BindingFlags.SetProperty, null, myMail, new Object[] { selAccount });
                // Assign values to the properties
                myMail.To = To;
                myMail.CC = CC;
                myMail.Bcc = BCC;
                myMail.Subject = Subject;
                // Body is always set first. With setHTMLBody the same text is then also assigned
                // to HTMLBody, so it is interpreted as HTML.
                myMail.Body = Body;
                // The flag is written only after SetReadReceipt has been called, otherwise
                // Outlook's own default stays.
                if (mReadReceiptAssigned == 1)
                    myMail.ReadReceiptRequested = mRequestReadReceipt;
                if (setHTMLBody)
                    myMail.HTMLBody = Body;

                // AttachCRLF holds one path per CRLF-separated line, and empty lines are dropped.
                // One surrounding quote on each side is removed, so "\"a.pdf\"\r\n\r\nb.txt"
                // yields a.pdf and b.txt.
                if (AttachCRLF.Trim().Length > 0)
                {
                    string[] emailAttachment = AttachCRLF.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                    for (int attIndex = 0; attIndex < emailAttachment.Length; attIndex++)
                    {
                        string attachment = emailAttachment[attIndex];
                        if (attachment.StartsWith("\""))
                        {
                            attachment = attachment.Substring(1);
                        }
                        if (attachment.EndsWith("\""))
                        {
                            attachment = attachment.Substring(0, attachment.Length - 1);
                        }
                        // Paths that do not exist are skipped without any message, so the mail can
                        // go out with fewer attachments than requested.
                        if (System.IO.File.Exists(attachment))
                        {
                            myMail.Attachments.Add(attachment);
                        }
                    }
                }
                try
                {
                    myMail.Save();
                    myMail.SendUsingAccount = selAccount;
                    myMail.Save();
                    if (!showInterface_nouse)
                    {
                        // With keepSentItems false, DeleteAfterSubmit is true and no copy stays in
                        // Sent Items after sending.
                        myMail.DeleteAfterSubmit = !keepSentItems;
                        myMail.Send();
                    }
                    else
                    {
                        // Display path: the subject becomes the title prefix to look for, and the
                        // window that is in the foreground now is recorded before the message
                        // window appears.
                        bgwparams.caption = Subject;
                        bgwparams.hwnd = GetForegroundWindow().ToInt32();
                        backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
                        backgroundWorker1.WorkerSupportsCancellation = true;
                        backgroundWorker1.RunWorkerAsync(bgwparams);

                        myMail.Save();
                        // Display(true) shows the message modally, so this call blocks until the
                        // user closes the message window.
                        myMail.Display(true);
                    }
                }
                catch (Exception ex)
                {
                    // After a failed send, an Outlook that this call started is killed so that it
                    // does not stay open. The error is then reported.
                    if (mustClose)
                    {
                        KillOutlook();
                    }
                    sbErrors.AppendFormat("Não foi possível concluir o envio\r\n{0}", ex.Message);
                    mWait = false;
                    System.Windows.Forms.Cursor.Current = defCursor;
                    return false;
                }

                // Outlook is shut down only when this call started it. Quit is asked first, and a
                // Quit failure is recorded but does not stop the cleanup.
                if (mustClose)
                {
                    int i2 = 0;
                    try
                    {
                        clsOutlook.Quit();
                    }
                    catch (Exception Ex)
                    {
                        sbErrors.AppendFormat("Não foi possível fechar o Outlook\r\n{0}", Ex.Message);
                    }

                    // KillOutlook runs exactly twice, with 500 ms between the runs: on the first
                    // pass i2 is 0 and it sleeps, on the second pass it breaks.
                    while (true)
                    {
                        KillOutlook();
                        if (i2 > 0)
                            break;
                        i2++;
                        System.Threading.Thread.Sleep(500);
                    }
                }
                mWait = false;
                System.Windows.Forms.Cursor.Current = defCursor;
                return true;
            }
        }

        /// <summary>
        /// SetWindowPos flags: keep the current size and position and show the window, so that only
        /// its z-order changes.
        /// </summary>
        private const uint SWP_NOSIZE = 0x0001;
        private const uint SWP_NOMOVE = 0x0002;
        private const uint SWP_SHOWWINDOW = 0x0040;
        private static readonly IntPtr HWND_TOP = new IntPtr(0);
        /// <summary>
        /// Special insert-after handles: -1 places a window above all non-topmost windows, and -2
        /// returns it to the normal band.
        /// </summary>
        private static readonly IntPtr HWND_TOPMOST = new IntPtr(-1);
        private static readonly IntPtr HWND_NOTOPMOST = new IntPtr(-2);
        private System.ComponentModel.BackgroundWorker backgroundWorker1 = null;

        [DllImport("user32.dll")]
        private static extern bool SetWindowPos(
                     IntPtr hWnd,           // window handle
                     IntPtr hWndInsertAfter,    // placement-order handle
                     int X,         // horizontal position
                     int Y,         // vertical position
                     int cx,            // width
                     int cy,            // height
                     uint uFlags);

        [DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();

        /// <summary>
        /// EnumWindows callback. Returning true asks Windows to keep enumerating.
        /// </summary>
        private delegate bool EnumWindowsProc(IntPtr hWnd, int lParam);

        [DllImport("USER32.DLL")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("USER32.DLL")]
        private static extern IntPtr GetShellWindow();

        [DllImport("USER32.DLL")]
        private static extern bool IsWindowVisible(IntPtr hWnd);

        [DllImport("USER32.DLL")]
        private static extern int GetWindowText(IntPtr hWnd, StringBuilder lpString, int nMaxCount);

        [DllImport("USER32.DLL")]
        private static extern int GetWindowTextLength(IntPtr hWnd);

        [DllImport("USER32.DLL")]
        private static extern bool EnumWindows(EnumWindowsProc enumFunc, int lParam);

        /// <summary>
        /// Lists the visible top-level windows that have a title, keyed by handle, and leaves out
        /// the desktop shell window.
        /// </summary>
        public static IDictionary<IntPtr, string> GetOpenWindows()
        {
            IntPtr shellWindow = GetShellWindow();
            Dictionary<IntPtr, string> windows = new Dictionary<IntPtr, string>();

            EnumWindows(delegate (IntPtr hWnd, int lParam)
            {
                if (hWnd == shellWindow) return true;
                if (!IsWindowVisible(hWnd)) return true;

                int length = GetWindowTextLength(hWnd);
                if (length == 0) return true;

                // GetWindowText counts the terminating null, so it gets length + 1 for the buffer
                // size, while the builder itself holds the length characters of the title.
                StringBuilder builder = new StringBuilder(length);
                GetWindowText(hWnd, builder, length + 1);

                // The indexer is used instead of Add, so a handle seen twice overwrites its entry
                // rather than throwing.
                windows[hWnd] = builder.ToString();
                return true;

            }, 0);

            return windows;
        }

        private bgw_pars bgwparams = new bgw_pars();
        /// <summary>
        /// Arguments handed to the background routine: the subject prefix that identifies the
        /// message window, and the earlier foreground window handle as an int, where 0 means none.
        /// </summary>
        class bgw_pars
        {
            public string caption = "";
            public int hwnd = 0;
        }

        /// <summary>
        /// Polls every 200 ms until a window title starts with the caption; with caption "Order
        /// 42", the title "Order 42 - draft" matches. An empty caption matches the first titled
        /// window.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            bgw_pars args;
            args = (bgw_pars)e.Argument;

            IntPtr hwor = IntPtr.Zero;

            bool val = false;
            try
            {
                // There is no timeout, so the loop keeps polling until a matching window exists or
                // an exception ends it.
                while (!val)
                {
                    System.Threading.Thread.Sleep(200);

                    string caption = args.caption;
                    var windows = GetOpenWindows();
                    foreach (KeyValuePair<IntPtr, string> window in windows)
                    {
                        hwor = window.Key;
                        string title = window.Value;
                        if (title.StartsWith(caption))
                        {
                            val = true;
                            // Making the window topmost and then not topmost raises it above the
                            // other windows without leaving it pinned there.
                            SetWindowPos(hwor, HWND_TOPMOST, 0, 0, 0, 0, SWP_SHOWWINDOW | SWP_NOMOVE | SWP_NOSIZE);
                            break;
                        }
                    }
                }
                if (val)
                {
                    SetWindowPos(hwor, HWND_NOTOPMOST, 0, 0, 0, 0, SWP_SHOWWINDOW | SWP_NOMOVE | SWP_NOSIZE);
                }
            }
            catch (Exception)
            {
            }

            // The earlier foreground window leaves the topmost band, and the found message window,
            // if any, is given the foreground.
            if (args.hwnd != 0)
            {
                IntPtr hwor_O = new IntPtr(args.hwnd);
                // move para a frente da janela que existia antes de criar a mensagem, mas depois havemos que colocar a mensagem à frente destas
                SetWindowPos(hwor_O, HWND_NOTOPMOST, 0, 0, 0, 0, SWP_SHOWWINDOW | SWP_NOMOVE | SWP_NOSIZE);
                SetForegroundWindow(hwor);
            }

        }




        /// <summary>
        /// Closes every Outlook process in the current session. Each one first gets a polite
        /// CloseMainWindow and 500 ms to exit, and only then is killed. Returns false as soon as
        /// reading HasExited or killing fails, and the remaining processes are then skipped.
        /// </summary>
        private bool KillOutlook()
        {
            int processID = System.Diagnostics.Process.GetCurrentProcess().SessionId;
            Process[] clsProcess0 = Process.GetProcessesByName("outlook");
            if (clsProcess0.Length != 0)
            {
                for (int i = 0; i < clsProcess0.Length; i++)
                {
                    int sID = 0;
                    try
                    {
                        // A process whose session cannot be read keeps sID 0, so it is treated as
                        // belonging to session 0.
                        sID = clsProcess0[i].SessionId;
                    }
                    catch { }

                    if (sID == processID)
                    {
                        bool HasExited = false;
                        try
                        {
                            HasExited = clsProcess0[i].HasExited;
                        }
                        catch
                        {
                            // Continues to retry the kill command. In some >some< computers the first try throws an exception
                            return false;
                        }
                        if (!HasExited)
                        {
                            clsProcess0[i].CloseMainWindow();
                            System.Threading.Thread.Sleep(500);
                            bool killed = false;
                            try
                            {
                                // Here killed means "still running", which is the condition for
                                // calling Kill after another 500 ms.
                                killed = !clsProcess0[i].HasExited;
                            }
                            catch { }

                            if (killed)
                            {
                                System.Threading.Thread.Sleep(500);
                                try
                                {
                                    clsProcess0[i].Kill();
                                }
                                catch
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the display names of the Outlook accounts, each followed by a semicolon:
        /// accounts "Work" and "Home" give "Work;Home;". Returns an empty string when busy or on
        /// failure, and a refusal because of mWait leaves no error text.
        /// </summary>
        public string GetListaContas()
        {
            if (mWait)
            {
                return "";
            }
            mWait = true;

            // Checks if the outlook process running
            bool mustClose = false;
            int p = 0;
            dynamic clsOutlook;
            while (true)
            {
                Process[] clsProcess = Process.GetProcessesByName("outlook");
                // Unlike SendOutlookMail, any Outlook process counts here, whatever its session.
                if (clsProcess.Length == 0)
                {
                    mustClose = true;
                }

                sbErrors = new StringBuilder();
                Type tpe = ComProgId.GetTypeFromProgID("Outlook.Application");
                if (tpe == null)
                {
                    sbErrors.AppendFormat("O Outlook não foi encontrado neste computador.\r\nVerifique a instalação do mesmo.");
                    mWait = false;
                    return "";
                }

                clsOutlook = null;

                try
                {
                    clsOutlook = Activator.CreateInstance(tpe);
                }
                catch (Exception Ex)
                {

                    // The same single retry as in SendOutlookMail. On a first failure with Outlook
                    // already running, the user is asked, and on OK the loop retries after five
                    // seconds.
                    if ((p == 0) && (!mustClose))
                    {
                        p++;

                        if (clsProcess.Length != 0)
                        {
                            DialogResult dr = new cOutlookMail_Message().ShowOutlookMsg(Ex.Message);
                            if (dr == DialogResult.OK)
                            {
                                // Only the first Outlook process returned is handled. Close
                                // releases this Process object's resources, and Kill follows only
                                // if HasExited still reports the process as running.
                                clsProcess[0].CloseMainWindow();
                                if (!clsProcess[0].HasExited)
                                {
                                    if (!clsProcess[0].HasExited)
                                    {
                                        try
                                        {
                                            clsProcess[0].Close();
                                        }
                                        catch { }
                                    }
                                    bool killed = false;
                                    try
                                    {
                                        killed = !clsProcess[0].HasExited;
                                    }
                                    catch { }
                                    if (killed)
                                    {
                                        try
                                        {
                                            clsProcess[0].Kill();
                                        }
                                        catch { }
                                    }

                                }
                                System.Threading.Thread.Sleep(5000);
                                continue;
                            }
                        }
                    }

                    // Reached on a second failure, when Outlook was not running, or when the
                    // dialog was not answered with OK.
                    sbErrors.AppendFormat("Não foi possível criar uma instância do Outlook\r\nNote que a aplicação e o Outlook têm que ser executados com o mesmo nível de permissões (Normal/Correr como Administrador)\r\n{0}", Ex.Message);
                    mWait = false;
                    return "";
                }
                // Creation succeeded, so the retry loop ends.
                break;
            }


            StringBuilder sb = new StringBuilder();
            // Uses DisplayName, not SmtpAddress, so these names are not the values that
            // SendOutlookMail compares with From.
            foreach (dynamic o in clsOutlook.Session.Accounts)
            {
                string cn = o.DisplayName;
                sb.AppendFormat("{0};", cn);
            }

            // Finalize instance of Outlook , if user don't have the outlook window opened.
            if (mustClose)
            {
                int i2 = 0;

                // Two passes: each asks Quit and then closes the first Outlook process found, from
                // any session, killing it if it is still running after 500 ms.
                while (true)
                {
                    try
                    {
                        clsOutlook.Quit();
                    }
                    catch (Exception Ex)
                    {
                        sbErrors.AppendFormat("Não foi possível fechar o Outlook\r\n{0}", Ex.Message);
                    }

                    // Checks for the process and close it for other instance.
                    Process[] clsProcess2 = Process.GetProcessesByName("outlook");
                    if (clsProcess2.Length != 0)
                    {
                        if (!clsProcess2[0].HasExited)
                        {
                            clsProcess2[0].CloseMainWindow();
                            System.Threading.Thread.Sleep(500);
                            bool killed = false;
                            try
                            {
                                killed = !clsProcess2[0].HasExited;
                            }
                            catch { }
                            if (killed)
                            {
                                System.Threading.Thread.Sleep(500);
                                try
                                {
                                    clsProcess2[0].Kill();
                                }
                                catch { }
                            }

                        }
                    }

                    if (i2 > 0)
                        break;
                    i2++;
                    System.Threading.Thread.Sleep(500);
                }
            }

            mWait = false;
            return sb.ToString();
        }

        /// <summary>
        /// Returns the messages of the latest SendOutlookMail or GetListaContas call, or an empty
        /// string if no call has run yet. The buffer is created on demand so the result is never
        /// null.
        /// </summary>
        public string GetErrorMsgs()
        {
            if (sbErrors == null)
            {
                sbErrors = new StringBuilder();
            }
            return sbErrors.ToString();
        }
    }
}
