/*
 * Lets COM clients list, date-stamp and download application files from a web service, with
 * download progress reported through an event. The password and application code set through the
 * properties are passed on every service call except GetCurrentFileName. DownloadFile pulls a file
 * in 40 KB chunks, appends each to a local file, and raises onProgressChange with a percentage
 * whose handler can abort the download.
 */
using System;
using System.Runtime.InteropServices;
using System.Data;
using System.IO;
using System.Windows.Forms;
using JalridorService = Norrezo.Jalridor.pt.JalridorService;

namespace Norrezo
{
    [Guid("332646D3-D9F6-4229-86AE-60DB07489C67")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IcDownloadAppFilesEvents))]
    [ComVisible(true)]
    public class cDownloadAppFiles : IcDownloadAppFiles
    {

        /// <summary>
        /// Raised after each chunk with a value from 0 to 100; a handler that sets the ref flag to
        /// true stops the download.
        /// </summary>
        public event onDownload_EvHandler onProgressChange;

        private int msrvPassword = 0;

        private string mAppCode = "";

        /// <summary>
        /// GetCurrentFileName passes this constant instead of SrvPassword.
        /// </summary>
        private const int CurrentFileNameServicePassword = 0; // placeholder


        public cDownloadAppFiles()
        {

        }

        public int SrvPassword
        {
            get { return msrvPassword; }
            set { msrvPassword = value; }
        }


        public string AppCode
        {
            get { return mAppCode; }
            set { mAppCode = value; }
        }


        /// <summary>
        /// Returns an empty string, without showing the form, when there is no connection.
        /// Otherwise the form runs modally, and its settings and directory are written back to the
        /// caller through the ref parameters.
        /// </summary>
        public string ShowAppDownloads(string AppDesc, ref string SavedSettings, ref string InitDir)
        {

            CAt at = new CAt();
            if (!at.CheckInternetConnection())
            {
                MessageBox.Show("Neste momento não se encontra disponível o acesso à internet.\r\nPor favor, tente mais tarde.", "Falha na comunicação", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return "";
            }

            frmDownloadAppFiles frmDown = new frmDownloadAppFiles(this, AppDesc, SavedSettings, InitDir);
            frmDown.ShowDialog();
            SavedSettings = frmDown.GetSettings();
            InitDir = frmDown.GetDirectory();
            return frmDown.DownloadedFiles;
        }



        public DataTable AvailableFiles()
        {
            JalridorService.JalridorService objService = new JalridorService.JalridorService();
            return objService.AppDownloads_GetAvailableFiles(msrvPassword, mAppCode);
        }




        /// <summary>
        /// Returns an empty string when offline; the full remote path, not only its last segment,
        /// is sent to the service.
        /// </summary>
        public string DownloadFileDate(string remoteFileName)
        {
            string thisFileDate = "";

            CAt at = new CAt();
            if (!at.CheckInternetConnection())
            {
                return "";
            }

            JalridorService.JalridorService objService = new JalridorService.JalridorService();
            string[] RemoteNameExpl = remoteFileName.Split('/');
            string remoteName = RemoteNameExpl[RemoteNameExpl.Length - 1];
            try
            {
                thisFileDate = objService.AppDownloads_GetFileDate(msrvPassword, remoteFileName);
            }
            catch (Exception err)
            {
                throw err;
            }
            return thisFileDate;
        }

        public bool DownloadFile(string remoteFileName, string localDir)
        {

            CAt at = new CAt();
            if (!at.CheckInternetConnection())
            {
                return false;
            }


            bool bRes = false;
            // Each chunk request asks for 40960 bytes.
            int buffSize = 40 * 1024;                                               //chunk a cada 40k
            JalridorService.JalridorService objService = new JalridorService.JalridorService();
            // The name after the last slash is kept, so apps/v2/setup.exe with local directory
            // C:\Temp becomes C:\Temp\setup.exe once the trailing backslash is added.
            string[] RemoteNameExpl = remoteFileName.Split('/');
            string remoteName = RemoteNameExpl[RemoteNameExpl.Length - 1];

            try
            {
                //obter os dados do ficheiro em bytes
                if (!localDir.EndsWith("\\"))
                {
                    localDir = string.Format("{0}\\", localDir);
                }
                string localFileName = string.Format("{0}{1}", localDir, remoteName);

                // The old file is deleted first because File.OpenWrite does not truncate; a
                // shorter download would otherwise keep the old file's trailing bytes.
                if (File.Exists(localFileName))
                {
                    File.Delete(localFileName);
                }

                long FileSize = objService.AppDownloads_GetFileSizeInBytes(msrvPassword, remoteFileName);

                // A size of -1 returns false before any file is created, although an earlier copy
                // has already been deleted.
                if (FileSize == -1) { return false; }

                byte[] FileContents = new byte[FileSize];
                long iLen = 0;
                long lBytesRead = 0;

                // For a zero-byte file the loop never runs, leaving an empty file and returning
                // true.
                FileStream fs = File.OpenWrite(localFileName);
                while (iLen < FileSize)
                {
                    // lBytesRead is the offset of the next chunk; a chunk may be shorter than
                    // buffSize.
                    byte[] fileBuff = objService.AppDownloads_GetFileChunk(msrvPassword, remoteFileName, lBytesRead, buffSize);

                    fs.Write(fileBuff, 0, fileBuff.Length);
                    fs.Flush();

                    lBytesRead = lBytesRead + fileBuff.Length;

                    // Progress and the end of the loop count the bytes received.
                    iLen += fileBuff.Length;
                    if (onProgressChange != null)
                    {
                        // For example, with a 100000-byte file, 40960 bytes gives 40.96, which the
                        // int cast truncates to 40; values above 100 are clamped.
                        double CurPos = (double)iLen / (double)FileSize * 100;
                        if (CurPos > 100)
                            CurPos = 100;

                        bool Abort = false;
                        this.onProgressChange((int)CurPos, ref Abort);
                        if (Abort)
                        {
                            // An abort closes the stream and leaves the partial file on disk.
                            fs.Close();
                            return false;
                        }
                    }

                }
                fs.Close();

                bRes = true;
            }
            catch (Exception err)
            {
                throw err;
            }

            return bRes;
        }


        public string GetCurrentFileName(string filePattern)
        {
            string Res = "";
            JalridorService.JalridorService objService = new JalridorService.JalridorService();
            try
            {
                // Any exception is swallowed here, so the method returns an empty string.
                Res = objService.GetCurrentFileName(CurrentFileNameServicePassword, filePattern);
            }
            catch
            {
                // sair sem erros
            }
            return Res;
        }


    }
}
