/*
 * Holds one file of the QR list and runs its scan: its source path, display name, modification
 * date, codes found, processing state and a per-file work folder. BeginProc packs the source path
 * and work folder into one Base64 argument and launches AlraRel.exe from the folder the assembly
 * is in. It then starts a BackgroundWorker that waits for that process to exit and reads
 * barcoderesult.txt from the work folder. On completion the codes and State are written back, and
 * the owning QR_VbFileList is told through Que_AddElement. Each property setter except Color also
 * notifies the list once BeginProc has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Reflection;
using System.IO.Compression;

namespace Norrezo
{
    //
    [ComSourceInterfaces(typeof(IQR_VbFile_Events))]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3B6DCDE3-1F3B-4060-889F-E3E8DACA0DD5")]

    [ComVisible(true)]
    public class QR_VbFile : IQR_VbFile
    {
        //
        //PRIVATE MEMBERS
        QR_VbFileList mBaseObject;
        //
        private string mFileSee = "";
        private string mInfo = "";
        private string mDateMod = "";
        private string mFileComp = "";
        private string mFileTag = "";
        private string mQRCodes = "";
        /// <summary>
        /// Holds 0 until the scan completes, then 1 or 2 as documented on State; the list raises
        /// FileChanged while this is 0 and FileProcessed after.
        /// </summary>
        private int mState = 0;
        private string mTempPath = "";
        /// <summary>
        /// Stays false until BeginProc has launched the helper, so the property assignments the
        /// list makes while building a new entry don't queue changes.
        /// </summary>
        private bool mBeginProc = false;
        /// <summary>
        /// Cleared only while the completion handler writes QRCodes and State, so those two setters
        /// don't each queue a change; the handler queues one itself afterwards.
        /// </summary>
        private bool mAllowElementChanged = true;
        /// <summary>
        /// Once set by Terminate it is never cleared; the worker loop, the kill loop in
        /// CancelWorker and the completion handler then return without touching state.
        /// </summary>
        private bool mTerminate = false;
        private int mColor = 0;
        //used in background thread to read QR code fro PDF file!
        private BackgroundWorker mBackProcess;
        //
        bool mRemoved = false;
        //
        System.Diagnostics.Process mproc;

        //
        //
        public QR_VbFile()
        {
        }

        /// <summary>
        /// Used by AddItemToList, which sets FileComp and TempPath before calling BeginProc itself;
        /// mBaseObject must not be null once BeginProc runs, because BeginProc and the setters call
        /// into it.
        /// </summary>
        public QR_VbFile(QR_VbFileList iBaseObject)
        {
            mBaseObject = iBaseObject;
        }

        //
        //
        public QR_VbFile(QR_VbFileList iBaseObject, string iFileSee, string iInfo, string iDateMod, string iFileComp, string iFileTag, string iQRCodes, int iState, string iTempPath)
        {
            // Fields are assigned directly instead of through the setters, so nothing is queued
            // before BeginProc reads FileComp and mTempPath for the helper argument and queues the
            // entry as added.
            mBaseObject = iBaseObject;
            mFileSee = iFileSee;
            mInfo = iInfo;
            mDateMod = iDateMod;
            mFileComp = iFileComp;
            mFileTag = iFileTag;
            mQRCodes = iQRCodes;
            mState = iState;
            mTempPath = iTempPath;
            //
            BeginProc();
        }

        /// <summary>
        /// Plain storage: unlike the other properties, changing it sends nothing to the list.
        /// </summary>
        public int Color
        {
            get{ return mColor;}
            set{ mColor = value;}
        }

        /// <summary>
        /// Only raises the flag; it neither kills the helper process nor cancels the worker,
        /// CancelWorker does that.
        /// </summary>
        public void Terminate()
        {
            mTerminate = true;
        }

        /// <summary>
        /// Lista de ficheiros nas pastas
        /// </summary>
        /// <returns></returns>
        /// 
        public string[] GetPageFiles()
        {
            // Returns the pag*.png files from the work folder, sorted by default string
            // comparison, so pag10.png comes before pag2.png; an empty array if the folder doesn't
            // exist.
            string[] res = new string[0];
            List<string> reslt = new List<string>();

            if (Directory.Exists(mTempPath))
            {
                res = Directory.GetFiles(mTempPath,"pag*.png");
                reslt.AddRange(res);
                reslt.Sort();
            }


            return reslt.ToArray();
        }

        public bool Removed
        {
            get { return mRemoved; }
            set
            {
                mRemoved = value;
                // Every notifying setter stores the value first and then queues FileComp as
                // changed; the list's queue holds a key once, so several sets before it is drained
                // give one event.
                if (mBeginProc && mAllowElementChanged)
                {
                    mBaseObject.Que_AddElement(FileComp, true);
                }
            }
        }

        //
        public string FileSee
        {
            get { return mFileSee; }
            set 
            { 
                mFileSee = value;
                if (mBeginProc && mAllowElementChanged)
                {
                    mBaseObject.Que_AddElement(FileComp, true);
                }
            }
        }

        //
        public string Info
        {
            get { return mInfo; }
            set 
            { 
                mInfo = value;
                if (mBeginProc && mAllowElementChanged)
                {
                    mBaseObject.Que_AddElement(FileComp, true);
                }
            }
        }

        //
        public string DateMod
        {
            get { return mDateMod; }
            set 
            { 
                mDateMod = value;
                if (mBeginProc && mAllowElementChanged)
                {
                    mBaseObject.Que_AddElement(FileComp, true);
                }
            }
        }

        //
        public string FileComp
        {
            get { return mFileComp; }
            set 
            { 
                // The change is queued under the new path; RaiseElementChanged skips keys absent
                // from the list's dictionary, so a path that differs from the dictionary key
                // raises nothing.
                mFileComp = value;
                if (mBeginProc && mAllowElementChanged)
                {
                    mBaseObject.Que_AddElement(FileComp, true);
                }
            }
        }

        // 
        public string FileTag
        {
            get { return mFileTag; }
            set 
            { 
                mFileTag = value;
                if (mBeginProc && mAllowElementChanged)
                {
                    mBaseObject.Que_AddElement(FileComp, true);
                }
            }
        }

        //
        public string QRCodes
        {
            get { return mQRCodes; }
            set 
            { 
                mQRCodes = value;
                if (mBeginProc && mAllowElementChanged)
                {
                    mBaseObject.Que_AddElement(FileComp, true);
                }
            }
        }

        //
        /// <summary>
        /// 0-Não foram detetados codigos QR
        /// 1-Foram detetados Codigos QR
        /// 2-Foram processado sem codigos QR
        /// </summary>
        public int State
        {
            // The list reads this when draining: any value above 0 raises FileProcessed, 0 raises
            // FileChanged.
            get { return mState; }
            set 
            { 
                mState = value;
                if (mBeginProc && mAllowElementChanged)
                {
                    mBaseObject.Que_AddElement(FileComp, true);
                }
            }
        }

        //
        public string TempPath
        {
            get { return mTempPath; }
            set 
            { 
                mTempPath = value;
                if (mBeginProc && mAllowElementChanged)
                {
                    mBaseObject.Que_AddElement(FileComp, true);
                }
            }
        }

        //Começa o processamento do ficheiro!
        internal void BeginProc()
        {
            // The argument is FileComp, then "<|>", then the work folder, UTF-8 encoded and Base64
            // converted; Base64 has no spaces or quotes, so paths with spaces still arrive as one
            // command-line token.
            StringBuilder tempCreateProc = new StringBuilder();
            tempCreateProc.Append(this.FileComp);
            tempCreateProc.Append("<|>");
            tempCreateProc.Append(this.mTempPath);

            byte[] toBase64 = UTF8Encoding.UTF8.GetBytes(tempCreateProc.ToString());

            var procName = Convert.ToBase64String(toBase64);
            // CodeBase is a file URI; taking its Path and unescaping it turns, for example, %20
            // back into a space before the folder is extracted.
            string callExe = Assembly.GetExecutingAssembly().CodeBase;
            UriBuilder uri = new UriBuilder(callExe);
            string path = Uri.UnescapeDataString(uri.Path);
            string dir = Path.GetDirectoryName(path);
            // Mono takes the program's folder (where NorreZo.dll is) only from a native path.
            dir = Path.Combine(dir, "AlraRel.exe");

            //Dir where program is! 
            ProcessStartInfo myProc = new ProcessStartInfo(dir, procName);
            //
            myProc.CreateNoWindow = true;
            myProc.UseShellExecute = true;
            //Start it!
            mproc = Process.Start(myProc);

            // The worker gets the process, work folder and key through bgArgs, while cancellation
            // and mTerminate are read from the fields.
            mBackProcess = new BackgroundWorker();
            mBackProcess.DoWork += new DoWorkEventHandler(mBackProcess_DoWork);
            mBackProcess.RunWorkerCompleted += new RunWorkerCompletedEventHandler(mBackProcess_RunWorkerCompleted);
            mBackProcess.WorkerSupportsCancellation=true;

            bgArgs myArgs=new bgArgs();
            myArgs.path=mTempPath;
            myArgs.proc=mproc;
            myArgs.key=mFileComp;
            mBackProcess.RunWorkerAsync(myArgs);
            //
            mBeginProc = true;
            // Queues the key in the list's added queue; RaiseElementChanged, which Que_AddElement
            // runs next, doesn't drain that queue, only the next RaiseFileAdded does.
            mBaseObject.Que_AddElement(FileComp, false);
        }

        //
        //
        public void KillTempDir()
        {
            // Deletes the whole work folder, page images and result file included; any error is
            // swallowed and the folder is left as it was.
            try
            {
                if (Directory.Exists(mTempPath))
                {
                    Directory.Delete(mTempPath, true);
                }
            }
            catch (Exception)
            {
            }
        }

        //
        // Cancela Worker Process que procura os códigos QR no ficheiro mTempPath
        public void CancelWorker()
        {
            // Asks the worker to stop, then repeatedly closes and kills the helper until it has
            // exited, Terminate has been called or about 10 seconds have passed since the first
            // attempt.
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
            //
            if (mproc == null) { return; }
            if (mproc.HasExited) { return; }
            //
            try
            {
                DateTime dt1 = DateTime.Now;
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
                    //
                    if (mTerminate)
                    { return; }
                    //
                    if ((DateTime.Now - dt1).TotalSeconds > 10.0) { break; }
                }
            }
            catch
            {

            }
        }


        /// <summary>
        /// False before BeginProc has created the worker.
        /// </summary>
        public bool IsWorkerBusy()
        {
            if (mBackProcess!=null)
            {
                return mBackProcess.IsBusy;
            }
            else
            {
                return false;
            }
        }


        //Processo de Background, faz a procura do Ficheiro na pasta de trabalho
        void mBackProcess_DoWork(object sender, DoWorkEventArgs e)
        {
            // Polls the helper every 250 ms; on a cancel request it kills the helper and still
            // reads whatever results exist, on Terminate it returns without setting a Result.
            bgArgs myArgs = (bgArgs)e.Argument;
            //
            string mpath = myArgs.path;
            //
            CodeProcessCompleted retProc = new CodeProcessCompleted();
            retProc.index = myArgs.index;
            //
            while (!myArgs.proc.HasExited)
            {
                //
                if (mBackProcess.CancellationPending || e.Cancel)
                {
                    try
                    {
                        myArgs.proc.CloseMainWindow();
                        myArgs.proc.Kill();
                    }
                    catch
                    {

                    }
                    break;
                }
                //
                if (mTerminate)
                { return; }
                //
                Thread.Sleep(250);
            }

            //
            int icount=0;
            // Reads the result file up to four times with a one-second wait between failures.
            // Non-empty lines are joined, each followed by [NEW_BAR_CODE]: lines "A", "" and "B"
            // give "A[NEW_BAR_CODE]B[NEW_BAR_CODE]". A missing file leaves one empty line, so the
            // result stays empty.
            while(true)
            {
                try
                {
                    retProc.FileName = mpath;
                    //
                    string[] lines=new string[]{""};
                    // The result file is expected directly inside the work folder, joined with a
                    // backslash.
                    string resFile =string.Format("{0}\\barcoderesult.txt", mpath);
                    if (File.Exists(resFile))
                    {
                        lines = File.ReadAllLines(resFile);
                    }

                    for (int iCount2 = 0; iCount2 < lines.Length; iCount2++)
                    {
                        if (lines[iCount2].Trim().Length > 0)
                        {
                            retProc.QRCodes.AppendFormat("{0}[NEW_BAR_CODE]", lines[iCount2]);
                        }
                    }
                }
                catch
                {
                    icount++;
                    if (icount > 3) { break; }
                    Thread.Sleep(1000);
                    continue;
                }
                break;
            }
            // Set even when all read attempts failed, so the completion handler always gets an
            // object whose QRCodes may be empty.
            e.Result = retProc;
        }

        //
        //Evento de conclusão da procura de código QR
        void mBackProcess_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This early return also covers the case where DoWork returned without a Result
            // because mTerminate was set.
            if (mTerminate)
            { return; }
            // With notifications suspended, codes are stored and State becomes 1 if any text was
            // found, otherwise 2.
            mAllowElementChanged = false;
            CodeProcessCompleted iProc = (CodeProcessCompleted)e.Result;
            //
            QRCodes = iProc.QRCodes.ToString();
            //
            if (iProc.QRCodes.Length > 0)
            {
                State = 1;
            }
            else
            {
                State = 2;
            }
            mAllowElementChanged = true;
            // The single notification for the result; State is now 1 or 2, so the list raises
            // FileProcessed for this key.
            mBaseObject.Que_AddElement(mFileComp, true);
        }        
    }
}
