/*
 * Extracts a zip archive for a COM client through DotNetZip (Ionic.Zip). The client sets ZipFile,
 * Destination, FileSpec and the flags, then writes ActionDZ; its setter runs DoUnzipFile
 * synchronously, so ActionDZ must be written last. In diagnostic mode the run only checks the
 * archive or its password. Otherwise it counts the entries that match FileSpec, then extracts them
 * one by one while zip_ExtractProgress raises major (per-entry) and minor (per-byte) status
 * events. A handler can set its ref argument to 1 to cancel. Failures surface as exceptions, and
 * ErrorCode holds a code that getErrorDescription turns into text.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;

using Ionic.Zip;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [ComVisible(true)]
    [Guid("9720E1A2-F7AA-446E-8229-1CB9F76BC748")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iJalridorUnZip_Events))]
    public class JalridorUnzip : iJalridorUnzip
    {
        /// <summary>
        /// Only the value 8 is accepted by DoUnzipFile; any other value throws.
        /// </summary>
        private int mActionDZ = 0;
        private bool mDecryptFlag = false;
        private string mDecryptCode = "";
        private string mDestination = "";
        private bool mDiagnosticFlag = false;
        private int mErrorCode = 0;
        /// <summary>
        /// The exact string "*.*" selects every entry without calling IsLike; any other value is
        /// matched with IsLike against entry names.
        /// </summary>
        private string mFileSpec = "*.*";
        private bool mOverwriteFlag = false;
        private string mTempPath = "";
        private string mZipFile = "";

        public event UnzipMajorStatus_EvHandler UnzipMajorStatus;
        public event UnzipMinorStatus_EvHandler UnzipMinorStatus;

        public JalridorUnzip()
        {
            mTempPath = Path.GetTempPath();
        }

        #region LIKE

        /// <summary>
        /// Matches in the style of SQL LIKE and ignores case by lower-casing both strings. It turns
        /// * into %, escapes regex metacharacters, turns _ into "any one character" and % into
        /// ".*", then anchors the whole pattern with \A and \z. For example, "*.TXT" becomes
        /// ".*\.txt", which matches "docs/a.txt" (".*" also crosses "/") but not "a.txt.bak". A
        /// literal underscore in the spec therefore acts as a wildcard.
        /// </summary>
        public static bool IsLike(string pattern, string text)
        {
            pattern = pattern.ToLower();
            text = text.ToLower();
            pattern = pattern.Replace("*", "%"); // Change wildcard

            return new Regex(@"\A" +
               new Regex(@"\.|\$|\^|\{|\[|\(|\||\)|\*|\+|\?|\\").
               Replace(pattern, ch => @"\" + ch).
               Replace('_', '.').
               Replace("%", ".*") + @"\z", RegexOptions.Singleline).IsMatch(text);
        }
        #endregion

        #region Implement_iJalridorUnzip
        /// <summary>
        /// Setting this starts the extraction at once. The value is stored before the check, and
        /// any exception from DoUnzipFile reaches the caller through this setter.
        /// </summary>
        public int ActionDZ
        {
            get
            {
                return mActionDZ;
            }
            set
            {
                mActionDZ = value;

                DoUnzipFile();
            }
        }

        public bool DecryptFlag
        {
            get
            {
                return mDecryptFlag;
            }
            set
            {
                mDecryptFlag = value;
            }
        }

        public string DecryptCode
        {
            get
            {
                return mDecryptCode;
            }
            set
            {
                mDecryptCode = value;
            }
        }

        /// <summary>
        /// Writes are ignored; only DoUnzipFile changes the code.
        /// </summary>
        public int ErrorCode
        {
            get
            {
                return mErrorCode;
            }
            set
            {
                //Do nothing - read only
            }
        }

        public string FileSpec
        {
            get
            {
                return mFileSpec;
            }
            set
            {
                mFileSpec = value;
            }
        }

        public bool OverwriteFlag
        {
            get
            {
                return mOverwriteFlag;
            }
            set
            {
                mOverwriteFlag = value;
            }
        }

        public bool DiagnosticFlag
        {
            get
            {
                return mDiagnosticFlag;
            }
            set
            {
                mDiagnosticFlag = value;
            }
        }

        public string TempPath
        {
            get
            {
                return mTempPath;
            }
            set
            {
                mTempPath = value;
            }
        }

        public string ZipFile
        {
            get
            {
                return mZipFile;
            }
            set
            {
                mZipFile = value;
            }
        }

        /// <summary>
        /// An unknown code gives an empty string. DoUnzipFile stores -41 and -3 but looks up their
        /// text as 41 and 3, so the caller must negate those two values (ErrorCode -41 gives text
        /// through getErrorDescription(41)).
        /// </summary>
        public string getErrorDescription(int ErrorCode)
        {
            string lerrordesc = "";
            switch (ErrorCode)
            {
                case -100:
                    lerrordesc = "Erro ao abrir  ficheiro zip";
                    break;
                case -200:
                    lerrordesc = "Erro ao extrair ficheiro";
                    break;
                case -300:
                    lerrordesc = "Acçao não suportada (ActionDZ)";
                    break;
                case -400:
                    lerrordesc = "Pasta destino inexistente ou inválida";
                    break;
                case 3:
                    lerrordesc = "Erro de estrutura no ficheiro zip";
                    break;
                case 41:
                    lerrordesc = "Ficheiro Encriptado - Verifique a password";
                    break;
            }
            return lerrordesc;
        }

        public string Destination
        {
            get
            {
                return mDestination;
            }
            set
            {
                mDestination = value;
            }
        }

        #endregion

        #region Private_Methods
        /// <summary>
        /// Clears the error code and the progress state shared with zip_ExtractProgress, so a
        /// second run starts counting from zero.
        /// </summary>
        private void DoUnzipFile()
        {
            mErrorCode = 0;
            mLastItem = "";
            currentMajorCount = 0;
            currentMinorCount = 0;
            totalCount = 0;

            if (mActionDZ != 8) //Extrair ficheiro zip apenas suportado
            {
                mErrorCode = -300;
                throw new Exception(getErrorDescription(mErrorCode));
            }

            // The diagnostic path returns without extracting. The password is checked whenever
            // DecryptCode is non-empty, whatever DecryptFlag says.
            if (mDiagnosticFlag)
            {
                if (mDecryptCode.Length > 0) //Ficheiro encriptado
                {
                    if (!Ionic.Zip.ZipFile.CheckZipPassword(mZipFile, mDecryptCode))
                    {
                        mErrorCode = -41;
                        throw new Exception(getErrorDescription(-mErrorCode));
                    }
                }
                else //Não encriptado
                {
                    if (!Ionic.Zip.ZipFile.IsZipFile(mZipFile, true))
                    {
                        mErrorCode = -3;
                        throw new Exception(getErrorDescription(-mErrorCode));
                    }
                }

                mErrorCode = 0;
                return;
            }

            // Destination must be a non-blank path to an existing directory, and this is checked
            // before the archive is opened.
            if (!mDiagnosticFlag)  //Normal Process
            {
                DirectoryInfo di;
                if (mDestination.Trim().Length == 0)
                {
                    mErrorCode = -400;
                    throw new Exception(getErrorDescription(mErrorCode));
                }

                di = new DirectoryInfo(mDestination);
                if (!di.Exists)
                {
                    mErrorCode = -400;
                    throw new Exception(getErrorDescription(mErrorCode));
                }
            }


            // A failure while opening or configuring the archive is rethrown with -100 on the
            // first line of the message, followed by the inner message and stack trace.
            Ionic.Zip.ZipFile zip = null;
            try
            {
                // Unpack!
                zip = new Ionic.Zip.ZipFile(mZipFile);
                zip.TempFileFolder = mTempPath;
                // Subscribed before any extraction, because the handler needs totalCount, which
                // the next loop fills in.
                zip.ExtractProgress += zip_ExtractProgress;
                if (mDecryptFlag)
                {
                    zip.Password = mDecryptCode;
                }
            }
            catch (Exception ex)
            {
                throw new Exception($"{-100}\r\n{ex.Message}\r\n{ex.StackTrace}");
            }

            // The first pass only counts the matching entries, so the progress handler has a
            // denominator: with 4 matches, the third entry reports 75.
            foreach (ZipEntry e in zip)
            {
                bool lvalido = false;
                if (!mFileSpec.Equals("*.*"))
                {
                    bool lok = IsLike(mFileSpec, e.FileName);
                    if (lok)
                        lvalido = true;
                }
                else
                {
                    lvalido = true;
                }

                if (lvalido)
                {
                    totalCount += 1;
                }
            }

            // The second pass applies the same filter again and extracts each match.
            foreach (ZipEntry e in zip)
            {
                bool lvalido = false;
                if (!mFileSpec.Equals("*.*"))
                {
                    bool lok = IsLike(mFileSpec, e.FileName);
                    if (lok)
                        lvalido = true;
                }
                else
                {
                    lvalido = true;
                }

                if (lvalido)
                {
                    try
                    {
                        ExtractExistingFileAction actifExist = ExtractExistingFileAction.DoNotOverwrite;
                        if (mOverwriteFlag)
                            actifExist = ExtractExistingFileAction.OverwriteSilently;

                        // Rejects any entry whose path resolves outside Destination, for example
                        // "../x.txt".
                        if (!IsInsideFolder(mDestination, e.FileName))
                        {
                            throw new Exception(string.Format("{0}: {1}", getErrorDescription(-200), e.FileName));
                        }

                        if (mDecryptFlag)
                        {
                            e.ExtractWithPassword(mDestination, actifExist, mDecryptCode);
                        }
                        else
                        {
                            e.Extract(mDestination, actifExist);
                        }
                    }
                    catch (Exception ex)
                    {
                        mErrorCode = -200;
                        zip.Dispose();
                        throw new Exception($"{-200}\r\n{ex.Message}\r\n{ex.StackTrace}");
                    }
                }
            }
            // Dispose is reached here on success. A failed extraction disposes the archive before rethrowing.
            zip.Dispose();
        }

        /// <summary>
        /// Adds a trailing separator to the base path before the prefix test, so that "C:\out" does
        /// not also accept "C:\outside\f". Example: base "C:\out" with entry "../a.txt" resolves to
        /// "C:\a.txt", which does not start with "C:\out\", so the result is false. The comparison
        /// ignores case.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string entryName)
        {
            string lbase = Path.GetFullPath(baseFolder);
            if (!lbase.EndsWith(Path.DirectorySeparatorChar.ToString()))
                lbase += Path.DirectorySeparatorChar;
            string ltarget = Path.GetFullPath(Path.Combine(lbase, entryName.Replace('/', Path.DirectorySeparatorChar)));
            return ltarget.StartsWith(lbase, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Progress state shared between DoUnzipFile, which resets it, and zip_ExtractProgress,
        /// which advances it.
        /// </summary>
        private string mLastItem = "";
        private int currentMajorCount = 0;
        private int currentMinorCount = 0;
        private int totalCount = 0;

        /// <summary>
        /// Called repeatedly while each entry extracts. Events with no current entry, or runs with
        /// no matching entries, report nothing.
        /// </summary>
        private void zip_ExtractProgress(object sender, ExtractProgressEventArgs e)
        {
            if (e.CurrentEntry == null)
                return;

            if (totalCount == 0)
                return;


            // A change of entry name marks a new entry, which advances the count. Percent = count
            // / total × 100, so the 2nd of 4 entries gives 50.
            if (e.CurrentEntry.FileName != mLastItem)
            {
                currentMajorCount = currentMajorCount + 1;
                double ovalperc = 0;
                ovalperc = ((double)currentMajorCount / (double)totalCount);
                ovalperc = ovalperc * 100;

                int zcancel = 0;
                if (UnzipMajorStatus != null)
                {
                    UnzipMajorStatus(e.CurrentEntry.FileName, (int)(ovalperc), ref zcancel);
                    if (zcancel == 1)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                if (UnzipMinorStatus != null)
                {
                    // A new entry first reports 0 percent on the minor event, under the
                    // destination path.
                    UnzipMinorStatus(string.Format("extracting: {0}\\{1}", mDestination, e.CurrentEntry.FileName), 0, ref zcancel);
                    if (zcancel == 1)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }

            // Byte progress = BytesTransferred / TotalBytesToTransfer × 100, so 512 of 2048 gives
            // 25. Progress is reported only when the integer percent changes, and values outside 0
            // to 100 are dropped.
            mLastItem = e.CurrentEntry.FileName;
            if (UnzipMinorStatus != null)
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
                    UnzipMinorStatus(string.Format("extracting: {0}\\{1}", mDestination, e.CurrentEntry.FileName), (int)ovalperc, ref zcancel);
                    if (zcancel == 1)
                    {
                        e.Cancel = true;
                        return;
                    }
                    currentMinorCount = (int)ovalperc;
                }
                else
                {
                    // While progress is still at 0, the 0 report is repeated on each call.
                    if (currentMinorCount == 0)
                        UnzipMinorStatus(string.Format("extracting: {0}\\{1}", mDestination, e.CurrentEntry.FileName), (int)0, ref zcancel);
                }
            }
        }
        #endregion
    }

}
