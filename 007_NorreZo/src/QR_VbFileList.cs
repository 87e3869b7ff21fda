/*
 * Keeps a dictionary of PDF and image files from one folder, keyed by path as given, with one
 * QR_VbFile per file that scans itself for QR codes, and reports their lifecycle as COM events.
 * SetPath clears the list and adds each .pdf, .png, .jpg, .tiff and .bmp file; SetFSWEvents can
 * then watch that folder so created, renamed and deleted files are added or removed. Additions,
 * changes and deletions are queued by key in three queues that hold a key once, and drained by
 * RaiseFileAdded, RaiseElementChanged and RaiseFileDeleted. mListLock guards the dictionary, the
 * queues and the drain flags, while events are raised outside it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;

namespace Norrezo
{
    /// <summary>
    /// Objecto que recebe uma lista de ficheiros pdf que serão processados para procurar códigos QR
    /// </summary>
    /// 
    public delegate void QRFile_AddedEvHandler(string key);
    /// <summary>
    /// Every event passes the key of the file, the path under which it is stored in the list.
    /// </summary>
    public delegate void QRFile_ProcessedEvHandler(string key);
    public delegate void QRFile_ChangedEvHandler(string key);
    public delegate void QRFile_RemovedEvHandler(string key);

    [ComSourceInterfaces(typeof(IQR_VbFileListEvents))]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("429124A7-3CE7-4BFF-8AB5-2A5377AFF916")]

    [ComVisible(true)]
    public class QR_VbFileList : IQR_VbFileList
    {
        /// <summary>
        /// Eventos que o objeto vai lançar.
        /// FileAdded - É lançado quando um ficheiro é adicionado à lista mas é necessário esperar que o processamento seja completado
        /// FileProcessed - Foi processado o ficheiro e ficou pronto para usar
        /// FileChanged - Indica que alguma propriedade do FILE LIST alterou
        /// </summary>
        /// 
        public event QRFile_AddedEvHandler FileAdded;
        public event QRFile_ProcessedEvHandler FileProcessed;
        public event QRFile_ChangedEvHandler FileChanged;
        /// <summary>
        /// Raised only through RaiseFileDeleted for deletions seen by the watcher; ClearList and
        /// RemoveFileFromList on their own don't raise it.
        /// </summary>
        public event QRFile_RemovedEvHandler FileRemoved;
        Dictionary<string, QR_VbFile> mFileList;

        FileSystemWatcher fswChange = null;
        string mPath = "";
        string mTempPath = "";
        /// <summary>
        /// Keys waiting for FileAdded; filled by AddItemToList and again by each entry's BeginProc
        /// through Que_AddElement.
        /// </summary>
        Queue<string> mFileAddedQue = null;
        /// <summary>
        /// Keys whose entry changed; RaiseElementChanged picks FileProcessed or FileChanged for
        /// each from the entry's State.
        /// </summary>
        Queue<string> mFileProcessedQue = null;
        /// <summary>
        /// Keys of files the watcher saw deleted, waiting for FileRemoved.
        /// </summary>
        Queue<string> mFileRemovedQue = null;
        // O watcher do Mono lança Created/Deleted/Renamed em várias threads ao mesmo tempo: a lista e as filas mudam uma de cada vez
        object mListLock = new object();

        /// <summary>
        /// Constructor da classe. Cria uma lista vazia
        /// </summary>
        public QR_VbFileList()
        {
            // The dictionary and queues exist from here on, so every method can use them before
            // SetPath is called.
            mFileList = new Dictionary<string, QR_VbFile>();
            mFileAddedQue = new Queue<string>();
            mFileProcessedQue = new Queue<string>();
            mFileRemovedQue = new Queue<string>();

            mTempPath = Path.GetTempPath(); 
            // GetTempPath ends with a separator, so this gives ECU_ProcessFiles directly under the
            // temp folder; each file later gets a subfolder named by a new Guid.
            mTempPath =string.Format( string.Format("{0}ECU_ProcessFiles",mTempPath));

            if (!Directory.Exists(mTempPath))
            {
                Directory.CreateDirectory(mTempPath);
            }
        }

        /// <summary>
        /// Limpa a lista, caso esteja alguma coisa na lista
        /// </summary>
        /// <returns></returns>
        public void ClearList()
        {
            // Cancels busy workers first, then walks a snapshot of the keys, because removing from
            // the dictionary while enumerating it would throw. Removed is set before each removal,
            // so the change it queues is still found in the dictionary and an event is raised for
            // that key.
            if (mFileList.Count > 0)
            {
                foreach (var item in mFileList.Values)
                {
                    if (item.IsWorkerBusy())
                    {
                        item.CancelWorker();
                    }
                }

                var all = mFileList.Keys.ToArray();
                for (int iCount = all.Length - 1; iCount >= 0; iCount--)
                {                   
                    mFileList[all[iCount]].Removed = true;
                    mFileList.Remove(all[iCount]);

                }
            }
        }

        /// <summary>
        /// Número de ficheiros na lista
        /// </summary>
        /// <returns></returns>
        /// 
        public int FileCount { get { return mFileList.Count; } }

        /// <summary>
        /// Devolve dados de um FICHEIRO, através do NOME do ficheiro
        /// </summary>
        /// <returns>Objecto FILE</returns>
        /// 
        public QR_VbFile GetElementByKey(string fileName)
        {
            // Lookup uses the dictionary's default, case-sensitive string comparison, so the path
            // must match the key exactly; an unknown key gives null.
            if (mFileList.ContainsKey(fileName))
            {
                 return mFileList[fileName];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Devolve as Chaves que compõem a lista
        /// </summary>
        /// <returns></returns>
        /// 
        public string[] GetKeys()
        {
            
            // Returns a copy, so the caller can hold it while entries are added or removed.
            return mFileList.Keys.ToArray();
        }
        /// <summary>
        /// Depois de criar a lista, pode colocar os ficheiros na lista
        /// Onde esta lista armazena os diretorios de aonde estão os ficheiros esta lista irá armazenar os diretorios e os ficheiros que existem no diretorio escolhido.
        /// </summary>
        /// <param name="iPath">Path onde estão os ficheiros. O sistema varre e coloca todos os ficheiros no objeto. Os ficheiros deverão existir e estarem acessíveis no caminho mencionado</param>
        /// <returns>TRUE se Path existe, Caso Contrario é FALSE</returns>
        /// 
        public bool SetPath(string iPath)
        {
            // Null counts as empty; the list is cleared before validating, so a false return
            // leaves an empty list and the previous mPath.
            if (iPath == null) { iPath = ""; }
            ClearList();

            if (iPath.Trim().Length == 0)
                return false;
            else
                if (!Directory.Exists(iPath))
                    return false;
                else
                {
                    mPath = iPath;
                    // Scan errors below are swallowed, so a partial list can result and the method
                    // still returns true.
                    mFileList = new Dictionary<string, QR_VbFile>();
                    //
                    //Lista sorted de ficheiros
                    List<string> filesSorted = new List<string> ();
                    //
                    int iCount;
                    //
                    try
                    {
                            //
                            string[] files = Directory.GetFiles(mPath, "*.pdf");
                            // AddItemToList checks each name's ending again, and skips any path
                            // already in the list.
                            filesSorted.AddRange(files);
                            //
                            files = Directory.GetFiles(mPath, "*.png");
                            filesSorted.AddRange(files);
                            //
                            files = Directory.GetFiles(mPath, "*.jpg");
                            filesSorted.AddRange(files);
                            //
                            files = Directory.GetFiles(mPath, "*.tiff");
                            filesSorted.AddRange(files);
                            //
                            files = Directory.GetFiles(mPath, "*.bmp");
                            filesSorted.AddRange(files);
                        //
                        //Sorts
                        filesSorted.Sort();
                        //
                        foreach (var fileName in filesSorted)
                        {
                            AddItemToList(fileName);
                        }
                    }
                    catch (Exception)
                    {
                    }

                    iCount = mFileList.Count;
                    return true;
                }
        }

        //
        public void AddItemToList(string fName)
        {
            // Accepts only names whose lowercased form ends in one of the five extensions, so
            // FILE.PDF is taken while the key keeps its original case; a path that no longer
            // exists is ignored.
            string tempFName = fName.Trim().ToLower();

            if (!File.Exists(fName)) //confirma se realmente existe! Pois poderá dar algum erro ao acede à MEU!
            {
                return;
            }

            if (tempFName.EndsWith(".pdf") 
                || tempFName.EndsWith(".png")
                || tempFName.EndsWith(".jpg")
                || tempFName.EndsWith(".tiff")
                || tempFName.EndsWith(".bmp")
            )
            {
                //
                QR_VbFile qrFile = null;
                // Checking, creating and enqueuing happen under one lock, so two watcher threads
                // reporting the same path create one entry.
                lock (mListLock)
                {
                    if (!mFileList.ContainsKey(fName))
                    {
                        // The entry's setters don't notify yet because BeginProc hasn't run, so
                        // these assignments queue nothing.
                        qrFile = new QR_VbFile(this);
                        qrFile.FileComp = fName;
                        qrFile.FileSee = Path.GetFileName(fName);
                        // Format "g" gives the short date and short time in the current culture.
                        qrFile.DateMod = File.GetLastWriteTime(fName).ToString("g");
                        qrFile.TempPath = string.Format("{0}\\{1}",mTempPath, Guid.NewGuid().ToString());
                        //
                        mFileList.Add(fName, qrFile);
                        //
                        while (true)
                        {
                            try
                            {
                                // Retried until the enqueue succeeds; Contains keeps the key from
                                // being queued twice.
                                if (!mFileAddedQue.Contains(fName))
                                {
                                    mFileAddedQue.Enqueue(fName);
                                }
                            }
                            catch
                            {
                                continue;
                            }
                            break;
                        }                    
                    }
                }
                //
                if (qrFile != null)
                {
                    //Check if something is subscribed
                    RaiseFileAdded();
                    //Start extraction
                    qrFile.BeginProc();
                }
            }
        }

        //
        // Remove o Ficheiro da Lista
        // @param fName
        public void RemoveFileFromList(string fName)
        {
            // Looks the entry up under the lock but sets Removed outside it, because that setter
            // calls Que_AddElement, which raises events; only then is the key dropped. The worker
            // and work folder are left to the caller.
            QR_VbFile qrFile = null;
            lock (mListLock)
            {
                if (mFileList.ContainsKey(fName))
                {
                    qrFile = mFileList[fName];
                }
            }
            //
            if (qrFile != null)
            {
                qrFile.Removed = true;
                lock (mListLock)
                {
                    mFileList.Remove(fName);
                }
            }
        }

        //
        public void RaiseFileDeleted()
        {
            // The count is checked again under the lock since another thread may have emptied the
            // queue in between; keys are dequeued even when no handler is attached, and then
            // dropped.
            while (mFileRemovedQue.Count > 0)
            {
                string ele1 = null;
                lock (mListLock)
                {
                    if (mFileRemovedQue.Count > 0)
                    {
                        ele1 = mFileRemovedQue.Dequeue();
                    }
                }
                //
                if (FileRemoved != null && ele1 != null)
                {
                    FileRemoved(ele1);
                }
            }
        }

        //
        bool mOnFileAdded = false;
        /// <summary>
        /// The flag is tested and set under the lock, so a second caller returns at once and its
        /// key is handed to the thread already draining.
        /// </summary>
        private void RaiseFileAdded()
        {
            lock (mListLock)
            {
                if (mOnFileAdded)
                {
                    return;
                }
                //
                mOnFileAdded = true;
            }
            //
            if (FileAdded != null)
            {
                while (true)
                {
                    string ele1 = "";
                    try
                    {
                        // Fila vazia e fim do lançamento de uma só vez: o que outra thread juntar depois lança ela
                        lock (mListLock)
                        {
                            if (mFileAddedQue.Count == 0)
                            {
                                mOnFileAdded = false;
                                return;
                            }
                            ele1 = mFileAddedQue.Dequeue();
                            // A key removed from the list since it was queued is dequeued without
                            // raising FileAdded.
                            if (ele1 != null && !mFileList.ContainsKey(ele1))
                            {
                                ele1 = null;
                            }
                        }
                        if(ele1 != null)
                        {
                            // A throwing handler is swallowed by the catch below and the loop goes
                            // on with the next key.
                            FileAdded(ele1);
                        }
                    }
                    catch
                    {
                    }    
                }
            }
            //
            mOnFileAdded = false;
        }

        //
        //Room from MEU_FileList!
        //
        bool mOnFileProcessed = false;        
        /// <summary>
        /// changed=false puts the key in the added queue, as BeginProc does; true puts it in the
        /// processed queue, as the setters do. RaiseElementChanged then runs in both cases.
        /// </summary>
        internal void Que_AddElement(string itemProc, bool changed)
        {
            lock (mListLock)
            {
                while (true)
                {
                    try
                    {
                        if (!changed)
                        {
                            if (!mFileAddedQue.Contains(itemProc))
                            {
                                mFileAddedQue.Enqueue(itemProc);
                            }
                        }
                        else
                        {
                            if (!mFileProcessedQue.Contains(itemProc))
                            {
                                mFileProcessedQue.Enqueue(itemProc);
                            }
                        }
                    }
                    catch
                    {
                        continue;
                    }
                    break;
                }
            }
            //
            RaiseElementChanged();
        }

        //
        //Room from MEU_FileList!
        //
        internal void RaiseElementChanged()
        {
            // Same single-drainer pattern as RaiseFileAdded: the first caller raises events until
            // the processed queue is empty, later callers only leave their keys.
            lock (mListLock)
            {
                if (mOnFileProcessed)
                {
                    return;
                }
                mOnFileProcessed = true;
            }
            //
            if (FileProcessed != null || FileChanged != null)
            {
                while (true)
                {
                    string ele1 ="";
                    try
                    {
                        QR_VbFile qrFile = null;
                        // Fila vazia e fim do lançamento de uma só vez: o que outra thread juntar depois lança ela
                        lock (mListLock)
                        {
                            if (mFileProcessedQue.Count == 0)
                            {
                                mOnFileProcessed = false;
                                return;
                            }
                            ele1 = mFileProcessedQue.Dequeue();
                            if (ele1 != null && mFileList.ContainsKey(ele1))
                            {
                                qrFile = mFileList[ele1];
                            }
                        }
                        if (qrFile != null)
                        {
                            //
                            if (qrFile.State > 0)
                            {
                                if (FileProcessed != null)
                                {
                                    // Handlers get the entry's current FileComp, which is not
                                    // necessarily the queued key.
                                    FileProcessed(qrFile.FileComp);
                                }
                            }
                            else
                            {
                                if (FileChanged != null)
                                {
                                    FileChanged(qrFile.FileComp);
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            //
            mOnFileProcessed = false;
        }
        //
        //Room from MEU_FileList!
        //
        public void SetFSWEvents(bool Liga)
        {
            // The watcher is created once with its three handlers; switching on uses the current
            // mPath, so it must come after SetPath, and a later SetPath only retargets it on the
            // next call with true. Errors are swallowed, so a failure gives no sign.
            Debug.Print("SetFSWEvents");
            try
            {
                if (fswChange == null)
                {
                    fswChange = new FileSystemWatcher();
                    fswChange.Created += new FileSystemEventHandler(fswChange_Created);
                    fswChange.Deleted += new FileSystemEventHandler(fswChange_Deleted);
                    fswChange.Renamed += new RenamedEventHandler(fswChange_Renamed);
                    fswChange.EnableRaisingEvents = false;
                }
                //
                if (Liga)
                {
                    fswChange.Path = mPath;
                    fswChange.EnableRaisingEvents = true;
                }
                else
                {
                    fswChange.EnableRaisingEvents = false;
                }
            }
            catch
            {
            }
        }

        //
        //Room from MEU_FileList!
        //
        void fswChange_Renamed(object sender, RenamedEventArgs e)
        {
            // The old key is removed, which queues a change for it, and the new path is added only
            // if it exists and has a listed extension.
            Debug.Print("fswChange_Renamed");
            //
            //Run certa!
            //
            RemoveFileFromList(e.OldFullPath);
            //
            AddItemToList(e.FullPath);
        }

        //
        //Room from MEU_FileList!
        //
        void fswChange_Deleted(object sender, FileSystemEventArgs e)
        {
            // Under the lock the key is looked up and queued for FileRemoved; outside it the
            // worker is stopped, the entry is removed, and the removed queue is drained.
            try
            {
                Debug.Print("fswChange_Deleted");
                //
                QR_VbFile qrFile = null;
                lock (mListLock)
                {
                    if (mFileList.ContainsKey(e.FullPath))
                    {
                        qrFile = mFileList[e.FullPath];
                        // Retried until the enqueue succeeds; Contains keeps the key from being
                        // queued twice.
                        while (true)
                        {
                            try
                            {
                                if (!mFileRemovedQue.Contains(e.FullPath))
                                {
                                    mFileRemovedQue.Enqueue(e.FullPath);
                                }
                                break;
                            }
                            catch 
                            {
                                
                            }
                        }
                    }
                }
                //
                if (qrFile != null)
                {
                    if (qrFile.IsWorkerBusy())
                    {
                        qrFile.CancelWorker();
                    }
                    //
                    // Removed (que lança FileChanged/FileProcessed) e a saída da lista, fora do lock
                    RemoveFileFromList(e.FullPath);
                }
                //
                //Raises FILE REMOVED Event
                //
                RaiseFileDeleted();
            }
            catch 
            {
            }
        }

        //
        //Room from MEU_FileList!
        //
        void fswChange_Created(object sender, FileSystemEventArgs e)
        {
            // The same extension filter as AddItemToList, but on the lowercased full path; a file
            // already gone when the event arrives is dropped by the existence check below.
            Debug.Print("fswChange_Created");
            //
            //Run certa!
            //
            string tempFName = e.FullPath.Trim().ToLower();
            //
            bool add = false;    
            //
            if (tempFName.EndsWith(".pdf"))
            {
                add = true;
            }
            else if (tempFName.EndsWith(".pdf")) { add = true; }
            else if (tempFName.EndsWith(".png")) { add = true; }
            else if (tempFName.EndsWith(".jpg")) { add = true; }
            else if (tempFName.EndsWith(".tiff")) { add = true; }
            else if (tempFName.EndsWith(".bmp")) { add = true; }


            //
            
            if (!File.Exists(e.FullPath))    //confirma se realmente existe! Pois poderá dar algum erro ao acede à MEU!
            {
                add = false;
            }

            //Se for .pdf ou .png ou jpg ou tif ou bmp o ficheiro temque ser adicionado!
            if (add)
            {
                AddItemToList(e.FullPath);
            }
        }

        //
        // Seleção de diretorio
        //
        public bool BrowseForFolder(ref string SelectedPath, bool ShowNewFolderButtton)
        {
            // Shows a modal folder dialog, which WinForms needs an STA thread for; SelectedPath is
            // both the starting folder and the result, and is left unchanged unless the user
            // confirms with OK.
            bool ret = false;

            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            folderDialog.ShowNewFolderButton = ShowNewFolderButtton;
            folderDialog.Description = "Indique o caminho para procura de ficheiros:";
            folderDialog.SelectedPath = SelectedPath;
            DialogResult dialogResult = folderDialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                SelectedPath = folderDialog.SelectedPath;
                ret = true;
            }
            //
            return ret;
        }
    }
}
