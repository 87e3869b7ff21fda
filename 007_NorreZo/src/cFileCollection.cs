/*
 * Tracks a set of files, each processed by a separate external program, and reports their changes
 * to listeners. cFileList stores cFile entries keyed by FileComp, and adding one replaces any
 * entry with the same key and starts it. Each cFile launches AlraRel.exe from the running
 * assembly's folder, passing a Base64 argument built from FileComp and TempPath. A
 * BackgroundWorker then polls until that process exits and reads barcoderesult.txt from TempPath.
 * The completion handler stores the lines as QRCodes and sets State, and setters forward changes
 * through cFileList.ElementChanged once processing has begun.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.IO;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Web;

namespace NorreZo
{
    /// <summary>
    /// Result object that DoWork hands to RunWorkerCompleted through e.Result. FileName receives
    /// the temp directory path, and QRCodes collects the marked lines of the result file.
    /// </summary>
    class CodeProcessCompleted
    {
        public string FileName = "";
        public StringBuilder QRCodes = new StringBuilder();
        public int index = 0;
        public bool Canceled = false;
    }
    
    /// <summary>
    /// Argument bundle passed to RunWorkerAsync in BeginProc and unpacked in DoWork; index is
    /// copied into CodeProcessCompleted.index.
    /// </summary>
    class bgArgs
    {
        public string path = "";
        public Process proc;
        public string key = "";
        public int index = 0;
    }
    /// <summary>
    /// Keys are FileComp values, so the list holds at most one entry per FileComp.
    /// </summary>
    class cFileList : Dictionary<string, cFile>
    {
        /// <summary>
        /// Handlers receive the cFile that changed; it is raised through RaiseElementChanged by
        /// setters, BeginProc and the worker completion handler.
        /// </summary>
        public event cFileList_ElementChangedHandler ElementChanged;

        /// <summary>
        /// Only sets each entry's mTerminate flag and does not kill processes itself; DoWork,
        /// CancelWorker and the completion handler check that flag and stop early.
        /// </summary>
        public void Terminate()
        {
            foreach (cFile cObj in this.Values)
            {
                cObj.Terminate();
            }
        }
        /// <summary>
        /// Properties are assigned while mBeginProc is still false, so none of these assignments
        /// raises ElementChanged, and the single notification comes from BeginProc. For an existing
        /// key the old entry is flagged Removed, which notifies listeners if it had begun, and is
        /// replaced without stopping its process or worker.
        /// </summary>
        public void Add(string iFileSee, string iInfo, string iDateMod,
           string iFileComp, string iFileTag, string iQRCodes, string iState, string iTempPath)
        {
            cFile fobj = new cFile(this);
            {
                fobj.FileSee = iFileSee;
                fobj.FileComp = iFileComp;
                fobj.FileTag = iFileTag;
                fobj.QRCodes = iQRCodes;
                fobj.State = iState;
                fobj.Info = iInfo;
                fobj.DateMod = iDateMod;
                fobj.TempPath = iTempPath;
            }
            if (this.ContainsKey(iFileComp))
            {
                this[iFileComp].Removed = true;
                this.Remove(iFileComp);
            }
            // This two-argument call is the base Dictionary.Add, which throws on a duplicate key,
            // so the removal above must come first.
            this.Add(iFileComp, fobj);
            fobj.BeginProc();
        }

        /// <summary>
        /// The null check avoids a NullReferenceException when no handler is subscribed.
        /// </summary>
        internal void RaiseElementChanged(cFile changed)
        {
            if ((ElementChanged != null))
            {
                ElementChanged(changed);
            }
        }
    }

    /// <summary>
    /// Represents the one File in the watch
    /// </summary>
    class cFile
    {
        cFileList mBaseObject = null;
        BackgroundWorker mBackProcess;
        /// <summary>
        /// External process started by BeginProc; null until then.
        /// </summary>
        Process mproc;

        public void Terminate()
        {
            mTerminate = true;
        }

        string mFileSee = "";

        /// <summary>
        /// Every setter follows the same rule: notify only after BeginProc has run and while
        /// mAllowElementChanged is true, which the completion handler clears so its updates produce
        /// one event.
        /// </summary>
        public string FileSee
        {
            get { return mFileSee; }
            set
            {
                mFileSee = value;
                if (mBeginProc && mAllowElementChanged)
                {
                    mBaseObject.RaiseElementChanged(this);
                }
            }
        }
        string mInfo = "";
        public string Info
        {
            get { return mInfo; }
            set
            {
                mInfo = value;
                if (mBeginProc && mAllowElementChanged)
                {
                    mBaseObject.RaiseElementChanged(this);
                }
            }
        }
        string mDateMod = "";
        public string DateMod
        {
            get { return mDateMod; }
            set
            {
                mDateMod = value;
                if (mBeginProc && mAllowElementChanged)
                {
                    mBaseObject.RaiseElementChanged(this);
                }
            }
        }

        string mFileComp = "";
        public string FileComp
        {
            get { return mFileComp; }
            set
            {
                mFileComp = value;
                if (mBeginProc && mAllowElementChanged)
                {
                    mBaseObject.RaiseElementChanged(this);
                }
            }
        }
        string mFileTag = "";
        public string FileTag
        {
            get { return mFileTag; }
            set
            {
                mFileTag = value;
                if (mBeginProc && mAllowElementChanged)
                {
                    mBaseObject.RaiseElementChanged(this);
                }
            }
        }
        string mQRCodes = "";
        public string QRCodes
        {
            get { return mQRCodes; }
            set
            {
                mQRCodes = value;
                if (mBeginProc && mAllowElementChanged)
                {
                    mBaseObject.RaiseElementChanged(this);
                }
            }
        }
        string mState = "";
        public string State
        {
            get { return mState; }
            set
            {
                mState = value;
                if (mBeginProc && mAllowElementChanged)
                {
                    mBaseObject.RaiseElementChanged(this);
                }
            }
        }

        string mTempPath = "";
        public string TempPath
        {
            get { return mTempPath; }
            set
            {
                mTempPath = value;
                if (mBeginProc && mAllowElementChanged)
                {
                    mBaseObject.RaiseElementChanged(this);
                }
            }
        }

        /// <summary>
        /// Deletes the temp directory recursively; any IO error is swallowed, so a directory still
        /// in use simply remains.
        /// </summary>
        public void KillTempDir()
        {
            //Kill TempDir
            try
            {
                if (Directory.Exists(this.mTempPath))
                {
                    Directory.Delete(this.mTempPath, true);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Requests worker cancellation first, then repeatedly asks the process to close and kills
        /// it until it exits. The loop returns at once if Terminate was called and gives up after
        /// 10 seconds, so a process that will not die cannot hold the caller forever; exceptions
        /// from Kill are ignored.
        /// </summary>
        public void CancelWorker()
        {
            if (mBackProcess != null)
            {
                try
                {
                    mBackProcess.CancelAsync();
                }
                catch
                {
                }
            }
            if (mproc == null)
            {
                return;
            }
            if (mproc.HasExited)
            {
                return;
            }
            try
            {
                DateTime sTime = DateTime.Now;

                while (!mproc.HasExited)
                {
                    mproc.Refresh();
                    mproc.CloseMainWindow();
                    try
                    {
                        mproc.Kill();
                    }
                    catch
                    {
                    }
                    if (mTerminate)
                    {
                        return;
                    }
           
                    if ((DateTime.Now - sTime).TotalSeconds > 10)
                    {
                        break;
                    }
                }


            }
            catch
            {
                //Nothing To Do
            }

        }

        /// <summary>
        /// Precondition: BeginProc must have run, since mBackProcess is null before that.
        /// </summary>
        public bool IsWorkerBusy()
        {
            return mBackProcess.IsBusy;
        }




        /// <summary>
        /// mBeginProc turns true at the end of BeginProc; until then every setter stays silent.
        /// </summary>
        bool mBeginProc = false;
        bool mAllowElementChanged = true;
        bool mTerminate = false;
        bool mRemoved = false;
        /// <summary>
        /// Does not start processing; cFileList.Add sets the properties afterwards and then calls
        /// BeginProc.
        /// </summary>
        public cFile(cFileList iBaseObject)
        {
            mBaseObject = iBaseObject;
        }
        public bool Removed
        {
            get { return mRemoved; }
            set
            {
                mRemoved = value;
                if (mBeginProc && mAllowElementChanged)
                {
                    mBaseObject.RaiseElementChanged(this);
                }
            }
        }

        /// <summary>
        /// Red, Green and Blue are stored and notified like the string properties; nothing in this
        /// file reads them.
        /// </summary>
        int mRed = 0;

        public int Red
        {
            get { return mRed; }
            set
            {
                mRed = value;
                if (mBeginProc && mAllowElementChanged)
                {
                    mBaseObject.RaiseElementChanged(this);
                }
            }
        }
        int mGreen = 0;

        public int Green
        {
            get { return mGreen; }
            set
            {
                mGreen = value;
                if (mBeginProc && mAllowElementChanged)
                {
                    mBaseObject.RaiseElementChanged(this);
                }
            }
        }

        int mBlue = 0;

        public int Blue
        {
            get { return mBlue; }
            set
            {
                mBlue = value;
                if (mBeginProc && mAllowElementChanged)
                {
                    mBaseObject.RaiseElementChanged(this);
                }
            }
        }

        /// <summary>
        /// Unlike the short constructor, this one writes the backing fields directly and starts
        /// processing at once, so the only notification is the one BeginProc raises.
        /// </summary>
        public cFile(cFileList iBaseObject, string iFileSee, string iInfo, string iDateMod,
            string iFileComp, string iFileTag, string iQRCodes, string iState, string iTempPath)
        {
            mBaseObject = iBaseObject;
            mFileSee = iFileSee;
            mInfo = iInfo;
            mDateMod = iDateMod;
            mFileComp = iFileComp;
            mFileTag = iFileTag;
            mQRCodes = iQRCodes;
            mState = iState;
            mTempPath = iTempPath;
            this.BeginProc();
        }


        /// <summary>
        /// Example: FileComp "a.pdf" and TempPath "C:\t" form the text "a.pdf&lt;|&gt;C:\t", which
        /// is UTF-8 encoded and Base64 converted, so the process receives it as one argument
        /// without spaces.
        /// </summary>
        internal void BeginProc()
        {
            //Prepare For Task
            StringBuilder sb = new StringBuilder();
            sb.Append(this.mFileComp);
            sb.Append("<|>");
            sb.Append(this.mTempPath);
            byte[] encodedDataAsBytes = System.Text.Encoding.UTF8.GetBytes(sb.ToString());
            string returnValue = System.Convert.ToBase64String(encodedDataAsBytes);
            // CodeBase is a URI; UriBuilder and UnescapeDataString turn it into a local path whose
            // directory is expected to hold AlraRel.exe.
            string codeBase = Assembly.GetExecutingAssembly().CodeBase;
            UriBuilder uri = new UriBuilder(codeBase);
            string path = Uri.UnescapeDataString(uri.Path);
            string exePath = System.IO.Path.GetDirectoryName(path);
            exePath = string.Format("{0}\\{1}", exePath, "AlraRel.exe");
            ProcessStartInfo inf = new ProcessStartInfo(exePath, returnValue);
            {
                inf.CreateNoWindow = true;
                inf.UseShellExecute = true;
            }
            //Start The Process
            mproc = Process.Start(inf);

            //Wait For the Process to Complete
            this.mBackProcess = new BackgroundWorker();
            mBackProcess.DoWork += new DoWorkEventHandler(mBackProcess_DoWork);
            mBackProcess.RunWorkerCompleted += new RunWorkerCompletedEventHandler(mBackProcess_RunWorkerCompleted);
            mBackProcess.WorkerSupportsCancellation = true;

            bgArgs arg = new bgArgs();
            arg.path = this.mTempPath;
            arg.proc = this.mproc;
            arg.key = mFileComp;
            mBackProcess.RunWorkerAsync(arg);
            // mBeginProc is set only after the worker has started, and one ElementChanged then
            // announces the running entry.
            mBeginProc = true;
            mBaseObject.RaiseElementChanged(this);
        }

        /// <summary>
        /// Polls every 250 ms until the process exits. On cancellation it kills the process and
        /// still reads whatever result file exists; on Terminate it returns without setting
        /// e.Result, and the completion handler also returns early in that case.
        /// </summary>
        void mBackProcess_DoWork(object sender, DoWorkEventArgs e)
        {
            bgArgs arg = (bgArgs)e.Argument;
            string tempPath = arg.path;
            string OutText = string.Format("{0}\\barcoderesult.txt", tempPath);

            while (!arg.proc.HasExited)
            {
                if (this.mBackProcess.CancellationPending  || e.Cancel)
                {
                    try
                    {
                        arg.proc.CloseMainWindow();
                        arg.proc.Kill();
                    }
                    catch
                    {
                    }
                    break;
                }
                if (mTerminate)
                {
                    return;
                }
                System.Threading.Thread.Sleep(250);
            }
            // A read that throws is retried after a one-second pause, for example while the file
            // is still locked; after the fourth failure the loop gives up with whatever QRCodes
            // holds.
            int tries = 0;
            CodeProcessCompleted Result = new CodeProcessCompleted();
            Result.index = arg.index;
            while (true)
            {
                try
                {
                    Result.FileName = tempPath;
                    //Read The Result File
                    string[] ResF = new string[] { };
                    // With no result file, no lines are read, so QRCodes stays empty and State
                    // becomes "2".
                    if (File.Exists(OutText))
                    {
                        ResF = File.ReadAllLines(OutText);
                    }
                    for (int i = 0; i <= ResF.Length - 1; i++)
                    {
                        // Each line is followed by the marker, so lines "X" and "Y" give
                        // "X[NEW_BAR_CODE]Y[NEW_BAR_CODE]".
                        Result.QRCodes.AppendFormat("{0}[NEW_BAR_CODE]", ResF[i]);
                    }
                }
                catch
                {
                    tries++;
                    if (tries > 3)
                    {
                        break;
                    }
                    System.Threading.Thread.Sleep(1000);
                    continue;
                }
                break;
            }

            e.Result = Result;

        }

        /// <summary>
        /// Notifications are switched off while QRCodes and State are set, so listeners get a
        /// single event carrying both values. State "1" means at least one line was read, "2" means
        /// none.
        /// </summary>
        void mBackProcess_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (mTerminate)
            {
                return;
            }
            mAllowElementChanged = false;
            CodeProcessCompleted CResult = (CodeProcessCompleted)e.Result;
            this.QRCodes = CResult.QRCodes.ToString();
            if (CResult.QRCodes.Length > 0)
            {
                State = "1";
            }
            else
            {
                State = "2";
            }
            mAllowElementChanged = true;
            mBaseObject.RaiseElementChanged(this);
        }
    }
}
