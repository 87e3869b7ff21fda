/*
 * Builds a zip archive for a COM client through DotNetZip (Ionic.Zip). The client sets ZipFile,
 * ItemList, CompressionFactor, the encryption settings and DeleteOriginalFlag, then writes
 * ActionDZ = 4; the setter runs CreateZip synchronously. CreateZip deletes any existing archive
 * and configures a new one. It then parses the quoted item list into files, expanding wildcards
 * within a single folder, and queues each file at the archive root, keyed by file name. Save
 * performs the actual compression and raises progress through zip_SaveProgress. ZipMajorStatus and
 * ZipMinorStatus let a handler cancel by setting its ref argument to 1. Failures are thrown with
 * their code on the message's first line, and the same code is left in ErrorCode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using Ionic.Zip;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [ComVisible(true)]
    [Guid("694B0BD5-CB50-43FD-83C4-745740D51E37")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iJalridorZip_Events))]
    public class JalridorZip : iJalridorZip
    {
        #region Events
        public event ZipMajorStatus_EvHandler ZipMajorStatus;
        public event ZipMinorStatus_EvHandler ZipMinorStatus;
        #endregion

        /// <summary>
        /// Progress state used by zip_SaveProgress and reset at the start of each CreateZip run.
        /// </summary>
        private string mLastItem = "";
        private int currentMajorCount = 0;
        private int currentMinorCount = 0;

        private int mActionDZ = 0;
        private int mCompressionFactor = 5;
        private bool mDeleteOriginalFlag = false;
        private bool mEncryptFlag = false;
        private string mEncryptCode = "";
        private int mErrorCode = 0;
        private string mItemList = "";
        private string mTempPath = "";
        private string mZipFile = "";
        /// <summary>
        /// Set by either event handler on cancel. When it is set, CreateZip skips deleting the
        /// originals.
        /// </summary>
        private bool mCanceled = false;

        public JalridorZip()
        {
           mTempPath = Path.GetTempPath();
        }
        
        #region Implement_iJalridorZip
        /// <summary>
        /// Setting this runs CreateZip at once, so every other property must be set first.
        /// Exceptions from CreateZip reach the caller through this setter.
        /// </summary>
        public int ActionDZ
        {
            get { return mActionDZ; }
            set
            {
                mActionDZ = value;

                CreateZip();
            }
        }

        public int CompressionFactor
        {
            get { return mCompressionFactor; }
            set { mCompressionFactor = value; }
        }

        public bool DeleteOriginalFlag
        {
            get { return mDeleteOriginalFlag; }
            set { mDeleteOriginalFlag = value; }
        }

        public bool EncryptFlag
        {
            get { return mEncryptFlag; }
            set { mEncryptFlag = value; }
        }

        public string EncryptCode
        {
            get { return mEncryptCode; }
            set { mEncryptCode = value; }
        }

        public int ErrorCode
        {
            get
            {
                return mErrorCode;
            }
        }

       public string ItemList
        {
            get { return mItemList; }
            set { mItemList = value; }
        }

        public string TempPath
        {
            get { return mTempPath; }
            set { mTempPath = value; }
        }

        public string ZipFile
        {
            get { return mZipFile; }

            // Quotes are stripped so that a quoted path can be passed directly. A null value
            // throws NullReferenceException from Replace.
            set { mZipFile = value.Replace("\"", ""); }
        }

        /// <summary>
        /// An unknown code gives an empty string. Code -400 is used both for a failed Save and for
        /// a failed deletion of an original file.
        /// </summary>
        public string getErrorDescription(int ErrorCode)
        {
            string lerrordesc = "";
            switch (ErrorCode)
            {
                case -100:
                    lerrordesc = "Erro ao eliminar ficheiro zip";
                    break;
                case -200:
                    lerrordesc = "Nome ficheiro zip Inválido;";
                    break;
                case -300:
                    lerrordesc = "Erro ao adicionar ficheiro ao zip;";
                    break;
                case -400:
                    lerrordesc = "Erro ao adicionar ficheiro da Lista;";
                    break;
            }
            return lerrordesc;
        }
        #endregion


        #region Pivate_Methods
        /// <summary>
        /// Resets the state shared with zip_SaveProgress and gives finalItemList a fresh dictionary
        /// before any check.
        /// </summary>
        private void CreateZip()
        {
            currentMajorCount = 0;
            currentMinorCount = 0;
            mLastItem = "";
            mCanceled = false;
            finalItemList = new Dictionary<string, ZipEntries>();

            // This throws before mErrorCode is cleared, so ErrorCode keeps the value from the
            // previous run.
            if (mActionDZ != 4)
            {
                throw new Exception("ActionDZ not Supported");
            }

            mErrorCode = 0;

            // Delete ZipFile
            try
            {
                // The old archive is removed first, so a failure at any later step leaves no
                // archive at this path.
                if (File.Exists(mZipFile))
                {
                    File.Delete(mZipFile);
                }
            }
            catch (Exception ex)
            {
                // The assignment inside the braces both stores -100 in mErrorCode and prints -100
                // as the message's first line. The later throws use the same pattern.
                throw new Exception($"{mErrorCode = -100}\r\n{ex.Message}\r\n{ex.StackTrace}"); 
                
            }



            Ionic.Zip.ZipFile zip = null;
            try
            {
                zip = new Ionic.Zip.ZipFile(mZipFile);
                // Zip64 is used only when sizes or counts need it. The buffer is 1 MiB.
                zip.UseZip64WhenSaving = Zip64Option.AsNecessary;
                zip.BufferSize = 1048576;

                // 0 gives no compression and 1 to 9 select the matching level, except that 6 gives
                // Level1. Any other value, such as 10 or -1, gives Default.
                if (mCompressionFactor == 0)
                {
                    zip.CompressionLevel = Ionic.Zlib.CompressionLevel.None;
                }
                else if (mCompressionFactor == 1)
                {
                    zip.CompressionLevel = Ionic.Zlib.CompressionLevel.Level1;
                }
                else if (mCompressionFactor == 2)
                {
                    zip.CompressionLevel = Ionic.Zlib.CompressionLevel.Level2;
                }
                else if (mCompressionFactor == 3)
                {
                    zip.CompressionLevel = Ionic.Zlib.CompressionLevel.Level3;
                }
                else if (mCompressionFactor == 4)
                {
                    zip.CompressionLevel = Ionic.Zlib.CompressionLevel.Level4;
                }
                else if (mCompressionFactor == 5)
                {
                    zip.CompressionLevel = Ionic.Zlib.CompressionLevel.Level5;
                }
                else if (mCompressionFactor == 6)
                {
                    zip.CompressionLevel = Ionic.Zlib.CompressionLevel.Level1; //Deprecated - force Level1
                }
                else if (mCompressionFactor == 7)
                {
                    zip.CompressionLevel = Ionic.Zlib.CompressionLevel.Level7;
                }
                else if (mCompressionFactor == 8)
                {
                    zip.CompressionLevel = Ionic.Zlib.CompressionLevel.Level8;
                }
                else if (mCompressionFactor == 9)
                {
                    zip.CompressionLevel = Ionic.Zlib.CompressionLevel.Level9;
                }
                else
                {
                    zip.CompressionLevel = Ionic.Zlib.CompressionLevel.Default;
                }

                zip.SaveProgress += zip_SaveProgress;

                zip.ParallelDeflateThreshold = -1; // --> disable parallel deflate!

                // Just in case the default temp folder isn't valid!
                zip.TempFileFolder = mTempPath;

                if (mEncryptFlag)
                {
                    zip.Password = mEncryptCode;
                }
            }
            catch (Exception ex)
            {
                throw new Exception($"{mErrorCode = -200}\r\n{ex.Message}\r\n{ex.StackTrace}");
            }
            //The itemlist is a list of quoted paths divided by space

            List<string> laux = new List<string>();

            // ItemList is parsed as "a" "b" "c". Without the `" "` separator the whole string is
            // taken as a single item, its quotes removed.
            int pos = mItemList.IndexOf("\" \"");
            // Example: for ItemList "C:\a.txt" "C:\b.txt" (each path quoted), the first separator
            // is at 9. Substring(0, 9) without quotes gives C:\a.txt, and posfim becomes 12. No
            // separator follows, so Substring(12) without its quote gives C:\b.txt and the loop
            // ends.
            int posfim = 0;
            if (pos > 0)
            {
                for (int j = 0; j < mItemList.Length; j++)
                {
                    string lfich = "";
                    if (pos > 0)
                    {
                        lfich = mItemList.Substring(posfim, pos - posfim);
                    }
                    else
                    {
                        lfich = mItemList.Substring(posfim);
                    }

                    if (lfich.Trim().Length > 0)
                    {
                        lfich = lfich.Replace("\"", "");
                        if (lfich.Trim().Length > 0)
                        {
                            laux.Add(lfich);
                        }
                    }

                    posfim = pos + 3;
                    pos = mItemList.IndexOf("\" \"", posfim);
                    if (pos < 0)
                    {
                        lfich = mItemList.Substring(posfim);

                        lfich = lfich.Replace("\"", "");
                        if (lfich.Trim().Length > 0)
                        {
                            laux.Add(lfich);
                        }

                        break;
                    }
                }
            }
            else
            {
                laux.Add(mItemList.Replace("\"", ""));
            }

            string[] lvalores = laux.ToArray();
            for (int i = 0; i < lvalores.Length; i++)
            {
                // The item is split on backslashes. Every part but the last, each followed by a
                // backslash, forms the folder, and the last part is the pattern. For example,
                // "C:\data\*.log" searches "C:\data\" for "*.log" in that folder only. A folder
                // that does not exist throws DirectoryNotFoundException, which leaves CreateZip.
                if (lvalores[i].Contains("*")) //Pesquisa
                {
                    string[] lvalor = lvalores[i].Split('\\');
                    StringBuilder lfolder = new StringBuilder();
                    for (int j = 0; j < lvalor.Length - 1; j++)
                    {
                        lfolder.Append(lvalor[j]);
                        if (j < lvalor.Length - 1)
                            lfolder.Append("\\");
                    }

                    DirectoryInfo lDir = new DirectoryInfo(lfolder.ToString());
                    FileInfo[] lfiles = lDir.GetFiles(lvalor[lvalor.Length - 1]);
                    for (int j = 0; j < lfiles.Length; j++)
                    {
                        FileInfo ll = new FileInfo(lfiles[j].FullName);
                        ZipEntries cu = new ZipEntries();
                        cu.ItemName = lfiles[j].Name;
                        cu.ItemFullName = lfiles[j].FullName;
                        cu.ItemSize = ll.Length;
                        // The dictionary is keyed by file name, so two files with the same name
                        // from different folders throw ArgumentException here.
                        finalItemList.Add(lfiles[j].Name, cu);
                    }
                }
                else
                {

                    ZipEntries cu = new ZipEntries();
                    lvalores[i] = lvalores[i].Replace("\"", "");
                    FileInfo ll = new FileInfo(lvalores[i]);
                    // An explicitly named file that does not exist is skipped without error.
                    if (ll.Exists)
                    {
                        cu.ItemSize = ll.Length;
                        cu.ItemName = ll.Name;
                        cu.ItemFullName = lvalores[i];
                        finalItemList.Add(ll.Name, cu);
                    }
                }
            }

            // Percent = (icurr + 1) / count × 100, so the 2nd of 4 files gives 50. icurr advances
            // only when a ZipMajorStatus handler is attached. A cancel stops the queuing, but Save
            // still writes the files already added.
            int icurr = -1;
            foreach (ZipEntries cu in finalItemList.Values)
            {
                if (ZipMajorStatus != null)
                {
                    int zcancel = 0;
                    icurr = icurr + 1;
                    double ovalperc = 0;
                    ovalperc = ((double)(icurr + 1) / (double)finalItemList.Count);
                    ovalperc = ovalperc * 100;
                    ZipMajorStatus(cu.ItemFullName, (int)(ovalperc), ref zcancel);
                    if (zcancel == 1)
                    {
                        mCanceled = true;
                        break;
                    }
                }

                try
                {
                    // The empty directory argument places the entry at the archive root under its
                    // own file name.
                    zip.AddFile(cu.ItemFullName, "");
                }
                catch (Exception ex)
                {
                    throw new Exception($"{mErrorCode = -300}\r\n{ex.Message}\r\n{ex.StackTrace}");
                }
            }

            //The real compress happens with this Save()
            try
            {
                // Save reads and compresses the queued files and raises zip_SaveProgress as it
                // goes.
                zip.Save();
            }
            catch (Exception ex)
            {
                throw new Exception($"{mErrorCode = -400}\r\nSave:\r\n{ex.Message}\r\n{ex.StackTrace}"); 
            }

            zip.Dispose();

            // Originals are deleted only after a successful Save with no cancel. A failed deletion
            // throws -400 even though the archive already exists.
            if (mDeleteOriginalFlag && !mCanceled)
            {
                foreach (ZipEntries c in finalItemList.Values)
                {
                    //Delete Original File
                    try
                    {
                        File.Delete(c.ItemFullName); //Original File
                    }
                    catch (Exception ex)
                    {
                        throw new Exception($"{mErrorCode = -400}\r\n{ex.Message}\r\n{ex.StackTrace}");
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilt on each run. Its Count is the denominator for both progress phases.
        /// </summary>
        private Dictionary<string, ZipEntries> finalItemList;

        /// <summary>
        /// currentMajorCount restarts at 0 for this phase, so major percentages run from 0 to 100
        /// again during Save, after the queuing loop's own series. mLastItem advances only when a
        /// major handler is attached.
        /// </summary>
        void zip_SaveProgress(object sender, SaveProgressEventArgs e)
        {
            if (e.CurrentEntry == null)
                return;

            if (ZipMajorStatus != null)
            {
                if (e.CurrentEntry.FileName != mLastItem)
                {
                    currentMajorCount = currentMajorCount + 1;
                    double ovalperc = 0;
                    ovalperc = ((double)currentMajorCount / (double)finalItemList.Count);
                    ovalperc = ovalperc * 100;
                    int zcancel = 0;

                    ZipMajorStatus(e.CurrentEntry.FileName, (int)(ovalperc), ref zcancel);
                    if (zcancel == 1)
                    {
                        mCanceled = true;
                        e.Cancel = true;
                        return;
                    }
                }
                mLastItem = e.CurrentEntry.FileName;
            }

            // Percent = BytesTransferred / TotalBytesToTransfer × 100. currentMinorCount is never
            // updated in this method and stays 0, so every call with a non-zero percent is
            // reported.
            if (ZipMinorStatus != null)
            {
                long loveral = 0;
                if (e.TotalBytesToTransfer == 0)
                    return;

                loveral = e.TotalBytesToTransfer;

                int zcancel = 0;

                double ovalperc = 0;
                ovalperc = ((double)e.BytesTransferred / (double)loveral);
                ovalperc = ovalperc * 100;

                if (ovalperc < 0 || ovalperc > 100)
                {
                    return;
                }

                if (currentMinorCount != (int)ovalperc)
                {
                    ZipMinorStatus("Compressing:  " + e.CurrentEntry.FileName, (int)(ovalperc), ref zcancel);
                    if (zcancel == 1)
                    {
                        mCanceled = true;
                        e.Cancel = true;
                    }
                }
            }
        }

        //Nao Utilizado
        void zip_AddProgress(object sender, AddProgressEventArgs e)
        {
        }
        #endregion
    }
    #region Auxiliar_Class
    /// <summary>
    /// Describes one file queued for the archive: its bare name (the dictionary key), its full path
    /// passed to AddFile, and its size in bytes.
    /// </summary>
    class ZipEntries
    {
        public string ItemName = "";
        public string ItemFullName = "";
        public long ItemSize = 0;
    }
    #endregion
}
