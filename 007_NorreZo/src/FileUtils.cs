/*
 * Gives COM clients a set of file-system helpers: checking whether a drive is removable, emptying
 * a directory tree while reporting each deletion through events, showing a folder picker, reading
 * version information from a file, and rewriting a text file as Windows-1252. EraseDir calls
 * itself for each subdirectory and raises its two events as it goes. SaveFileInANSI first calls
 * GetEncoding to sniff the file's byte-order mark and decide whether to rewrite the file.
 * WindowWrapper lets ShowBrowseForFolder take a raw window handle from the COM caller and use it
 * as the dialog owner.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
using System.Data.SQLite;
using System.Windows.Forms;

namespace NorreZo
{
    /// <summary>
    /// Exposed to COM with no generated class interface, so callers go through iCFileUtils, and the
    /// two events reach them through the iCFileUtilsEvents source interface.
    /// </summary>
    [Guid("09B57EEB-0E0B-456E-9DC3-41AF5215E62A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCFileUtilsEvents))]
    [ComVisible(true)]
    public class FileUtils : iCFileUtils
    {
        /// <summary>
        /// Raised with the path of the file or directory that could not be removed, plus the
        /// exception message.
        /// </summary>
        public event onERRORDirErase_EvHandler onDirErase_Error;
        /// <summary>
        /// Raised once for each file deleted successfully, with its full path; directories removed
        /// do not raise it.
        /// </summary>
        public event onDirErase_EvHandler onDirErase;

        #region ICFILESUTILS
        /// <summary>
        /// Controlla se il Drive passato come parametro è un DRIVE REMOVABLE ()
        /// </summary>
        /// <param name="Drive">Lettera del drive es: C:\ </param>
        /// <returns></returns>
        public bool isRemovable(string Drive)
        {
            // Stays false when no drive matches, so an unknown drive letter reads as not
            // removable.
            bool resp = false;
            System.IO.DriveInfo[] allDryves = System.IO.DriveInfo.GetDrives();

            foreach (var d in allDryves)
            {
                // The match is case-insensitive but exact on the whole name, so "e:\" matches
                // drive E while "E:" or "E" does not, because DriveInfo names end with a
                // backslash.
                if (Drive.ToUpper() == d.Name.ToUpper()) // corrispondenza trovata
                {
                    if (d.DriveType == System.IO.DriveType.Removable)
                    {
                        resp = true;
                    }
                }
            }

            return resp;
        }

        /// <summary>
        /// TargetDir itself is kept and only its contents are removed. If listing TargetDir fails,
        /// the exception goes to the caller, but a failure while listing a subdirectory is caught
        /// one level up and reported through onDirErase_Error.
        /// </summary>
        public void EraseDir(string TargetDir)
        {
            DirectoryInfo directory = new DirectoryInfo(TargetDir);
            //create the list of files
            IEnumerable<FileInfo> listOfFiles = directory.GetFiles();
            // A file that cannot be deleted is reported and skipped, and the loop goes on to the
            // rest of the files.
            foreach (FileInfo file in listOfFiles)
            {
                //Delete the file
                try
                {
                    file.Delete();
                    // Events are checked for null, so the method works with no subscribers.
                    if (onDirErase != null)
                        onDirErase(file.FullName);
                }

                catch (Exception ex)
                {
                    if (onDirErase_Error != null)
                        onDirErase_Error(file.FullName, ex.Message);
                }

            }

            //After we went through the files, loop through the sub directories and recursively repeat the process.
            //And of course, Since all the sub directory are empty, you can just delete them.
            IEnumerable<DirectoryInfo> listOfDirectory = directory.GetDirectories();
            foreach (DirectoryInfo dir in listOfDirectory)
            {
                try
                {
                    EraseDir(dir.FullName);
                    // Directory.Delete is not recursive here, so it only succeeds when the
                    // recursive call has emptied the folder. Any file left behind makes it throw,
                    // and the subdirectory is reported as an error.
                    Directory.Delete(dir.FullName);
                }

                catch(Exception ex)
                {
                    if (onDirErase_Error != null)
                        onDirErase_Error(dir.FullName, ex.Message);
                }
                
            }
        }

        /// <summary>
        /// Returns the folder the user picked. On cancel it returns the SelectedPath passed in,
        /// with null turned into "". For example, a cancel with null returns "".
        /// </summary>
        public string ShowBrowseForFolder(int ParentHandle, browseForFolderInitDir InitDir, string SelectedPath, string DialogDescription, bool NewFolderButton)
        {
            // INIT
            FolderBrowserDialog fb = new FolderBrowserDialog();
            fb.Description = DialogDescription;


            // Seleziono la directory iniziale
            Environment.SpecialFolder sp = Environment.SpecialFolder.Desktop;

            // Each value maps to one SpecialFolder. An enum value not listed here keeps the
            // Desktop default.
            if (InitDir == browseForFolderInitDir.ebDesktop)
            {
                sp = Environment.SpecialFolder.Desktop;
            }
            if (InitDir == browseForFolderInitDir.ebApplicationData)
            {
                sp = Environment.SpecialFolder.ApplicationData;
            }
            if (InitDir == browseForFolderInitDir.ebCommonApplicationData)
            {
                sp = Environment.SpecialFolder.CommonApplicationData;
            }
            if (InitDir == browseForFolderInitDir.ebCommonProgramFiles)
            {
                sp = Environment.SpecialFolder.CommonProgramFiles;
            }
            if (InitDir == browseForFolderInitDir.ebCookies)
            {
                sp = Environment.SpecialFolder.Cookies;
            }
            if (InitDir == browseForFolderInitDir.ebDesktopDirectory)
            {
                sp = Environment.SpecialFolder.DesktopDirectory;
            }
            if (InitDir == browseForFolderInitDir.ebFavorites)
            {
                sp = Environment.SpecialFolder.Favorites;
            }
            if (InitDir == browseForFolderInitDir.ebHistory)
            {
                sp = Environment.SpecialFolder.History;
            }
            if (InitDir == browseForFolderInitDir.ebInternetCache)
            {
                sp = Environment.SpecialFolder.InternetCache;
            }
            if (InitDir == browseForFolderInitDir.ebLocalApplicationData)
            {
                sp = Environment.SpecialFolder.LocalApplicationData;
            }
            if (InitDir == browseForFolderInitDir.ebMyComputer)
            {
                sp = Environment.SpecialFolder.MyComputer;
            }
            if (InitDir == browseForFolderInitDir.ebMyDocuments)
            {
                // ebMyDocuments and ebPersonal both map to Personal, so they open the same root.
                sp = Environment.SpecialFolder.Personal;
            }
            if (InitDir == browseForFolderInitDir.ebMyMusic)
            {
                sp = Environment.SpecialFolder.MyMusic;
            }
            if (InitDir == browseForFolderInitDir.ebMyPictures)
            {
                sp = Environment.SpecialFolder.MyPictures;
            }
            if (InitDir == browseForFolderInitDir.ebPersonal)
            {
                sp = Environment.SpecialFolder.Personal;
            }
            if (InitDir == browseForFolderInitDir.ebProgramFiles)
            {
                sp = Environment.SpecialFolder.ProgramFiles;
            }
            if (InitDir == browseForFolderInitDir.ebPrograms)
            {
                sp = Environment.SpecialFolder.Programs;
            }
            if (InitDir == browseForFolderInitDir.ebRecent)
            {
                sp = Environment.SpecialFolder.Recent;
            }
            if (InitDir == browseForFolderInitDir.ebSendTo)
            {
                sp = Environment.SpecialFolder.SendTo;
            }
            if (InitDir == browseForFolderInitDir.ebStartMenu)
            {
                sp = Environment.SpecialFolder.StartMenu;
            }
            if (InitDir == browseForFolderInitDir.ebStartup)
            {
                sp = Environment.SpecialFolder.Startup;
            }
            if (InitDir == browseForFolderInitDir.ebSystem)
            {
                sp = Environment.SpecialFolder.System;
            }
            if (InitDir == browseForFolderInitDir.ebTemplates)
            {
                sp = Environment.SpecialFolder.Templates;
            }



            WindowWrapper wp = null;

            // A handle of zero means no owner, and the dialog is shown without a parent window.
            if (ParentHandle != 0)
            {
                // The int handle from the COM caller is widened to IntPtr and wrapped, because
                // ShowDialog needs an IWin32Window.
                IntPtr f = new IntPtr(ParentHandle);
                wp = new WindowWrapper(f);
            }

            if (SelectedPath == null)
            {
                SelectedPath = "";
            }

            // imposto il path iniziale e se vedere la possibilità di creare nuove cartelle
            fb.RootFolder = sp;
            fb.ShowNewFolderButton = NewFolderButton;

            // A blank or whitespace-only path leaves the dialog's own default selection in place.
            if (SelectedPath.Trim().Length > 0)
            {
                fb.SelectedPath = SelectedPath;
            }



            DialogResult result;
            if (wp != null)
            {
                result = fb.ShowDialog(wp);
            }
            else
            {
                result = fb.ShowDialog();
            }


            if (result == DialogResult.OK)
            {
                return fb.SelectedPath;
            }
            else
            {
                return SelectedPath;
            }
        }

        /// <summary>
        /// Returns "" if the version info cannot be read for any reason.
        /// </summary>
        public string GetFileVersion(string filePath)
        {
            string version = "";

            try
            {
                System.Diagnostics.FileVersionInfo fi = System.Diagnostics.FileVersionInfo.GetVersionInfo(filePath);
                version = String.Format("{0}.{1}.{2}", fi.FileMajorPart, fi.FileMinorPart, fi.FilePrivatePart);
            }
            catch { }

            return version;
        }

        /// <summary>
        /// Any exception is swallowed and the empty default is returned.
        /// </summary>
        public string GetFileProductName(string filePath)
        {
            string pN = "";

            try
            {
                System.Diagnostics.FileVersionInfo fi = System.Diagnostics.FileVersionInfo.GetVersionInfo(filePath);
                pN = fi.ProductName;
            }
            catch { }

            return pN;
        }

        /// <summary>
        /// Returns true when the file was rewritten and also when no byte-order mark was found. It
        /// returns false only when an exception occurred, and in that case the file may already
        /// have been renamed.
        /// </summary>
        public bool SaveFileInANSI(string filePath, bool CopiaOriginal)
        {
            bool result = false;

            try
            {

                Encoding ENC = GetEncoding(filePath);

                // ASCII here means GetEncoding found no byte-order mark, and such files are left
                // untouched.
                if (!ENC.Equals(System.Text.Encoding.ASCII))
                {
                    // The lines are read into memory before the move, because the original path no
                    // longer exists once the file is renamed.
                    string[] FileLinesTMP = File.ReadAllLines(filePath, ENC);

                    if (CopiaOriginal)
                    {
                        // The backup goes next to the original. For example, C:\data\a.txt becomes
                        // C:\data\a_ori.txt, and any earlier backup with that name is deleted
                        // first.
                        string newFN = String.Format(@"{0}\{1}_ori{2}", Path.GetDirectoryName(filePath),
                            Path.GetFileNameWithoutExtension(filePath), Path.GetExtension(filePath));

                        if (File.Exists(newFN))
                        {
                            File.Delete(newFN);
                        }
                        File.Move(filePath, newFN);

                    }

                    // The lines are written back under the original name using code page 1252,
                    // with a line terminator after each line.
                    File.WriteAllLines(String.Format(@"{0}", filePath), FileLinesTMP, Encoding.GetEncoding(1252));
                }

                result = true;
            }
            catch { }

            return result;
        }

        /// <summary>
        /// Reads the first four bytes and matches known byte-order marks in order. The four-byte
        /// UTF-32 little-endian test must come before the two-byte UTF-16 little-endian test, which
        /// shares its first two bytes.
        /// </summary>
        private static Encoding GetEncoding(string filename)
        {
            byte[] b = new byte[4];
            using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read))
            {
                // The count of bytes read is not checked. A file shorter than four bytes leaves
                // the rest of the array zero, so an empty file falls through to ASCII.
                fs.Read(b, 0, 4);
            }

            if (b[0] == 0x2b && b[1] == 0x2f && b[2] == 0x76) return Encoding.UTF7;
            else if (b[0] == 0xef && b[1] == 0xbb && b[2] == 0xbf) return Encoding.UTF8;
            else if (b[0] == 0xff && b[1] == 0xfe && b[2] == 0 && b[3] == 0) return Encoding.UTF32; //UTF32LE
            else if (b[0] == 0xff && b[1] == 0xfe) return Encoding.Unicode; //UTF16LE
            else if (b[0] == 0xfe && b[1] == 0xff) return Encoding.BigEndianUnicode; //UTF16BE
            else if (b[0] == 0 && b[1] == 0 && b[2] == 0xfe && b[3] == 0xff) return new UTF32Encoding(true, true);  //UTF32BE
            else return Encoding.ASCII;
        }

        #endregion


    }

    /// <summary>
    /// Adapts a raw window handle to IWin32Window so it can serve as a dialog owner.
    /// </summary>
    internal class WindowWrapper : IWin32Window
    {
        private IntPtr _hWnd;

        public WindowWrapper(IntPtr handle)
        {
            _hWnd = handle;
        }

        public IntPtr Handle { get { return _hWnd; } }
    }
}
