using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace NorreZo
{
    /// <summary>
    /// Lista de ficheiros de uma pasta com os códigos QR lidos (contrato iFileViewer), com os membros
    /// que a janela de mover ficheiros usa: a pasta (InitialDir/CurrentPath), as larguras das
    /// colunas, os ficheiros e os seus códigos, e os processos de leitura pendentes. A leitura é a de
    /// QR_VbFileList, que vigia a pasta.
    /// </summary>
    public class FileViewer : UserControl
    {
        private readonly ListView lvw = new ListView();
        private QR_VbFileList mFiles = new QR_VbFileList();
        private string mPath = "";

        public FileViewer()
        {
            lvw.Dock = DockStyle.Fill;
            lvw.View = View.Details;
            lvw.FullRowSelect = true;
            lvw.Columns.Add("Ficheiro", 250);
            lvw.Columns.Add("Informação", 300);
            lvw.Columns.Add("Data", 120);
            Controls.Add(lvw);
            HookFiles();
        }

        private void HookFiles()
        {
            mFiles.FileAdded += key => OnUi(() => Mostra(key));
            mFiles.FileChanged += key => OnUi(() => Mostra(key));
            mFiles.FileProcessed += key => OnUi(() => Mostra(key));
            mFiles.FileRemoved += key => OnUi(() => lvw.Items.RemoveByKey(key));
        }

        // Os eventos da lista chegam de outros fios.
        private void OnUi(MethodInvoker acao)
        {
            if (IsDisposed)
                return;
            if (InvokeRequired)
                BeginInvoke(acao);
            else
                acao();
        }

        private void Mostra(string key)
        {
            QR_VbFile f = mFiles.GetElementByKey(key);
            if (f == null)
                return;
            ListViewItem it = lvw.Items.ContainsKey(key) ? lvw.Items[key] : lvw.Items.Add(key, f.FileSee, "");
            while (it.SubItems.Count < 3)
                it.SubItems.Add("");
            it.SubItems[1].Text = f.State == 0 ? "A ler códigos QR..." : f.State == 1 ? f.QRCodes.Replace("[NEW_BAR_CODE]", " ") : "Sem códigos QR";
            it.SubItems[2].Text = f.DateMod;
        }

        public string InitialDir
        {
            get { return mPath; }
            set
            {
                CancelWorkers();
                mPath = value ?? "";
                lvw.Items.Clear();
                mFiles = new QR_VbFileList();
                HookFiles();
                if (mFiles.SetPath(mPath))
                    mFiles.SetFSWEvents(true);
            }
        }

        public string CurrentPath
        {
            get { return mPath; }
        }

        public int FileCount
        {
            get { return mFiles.FileCount; }
        }

        public string GetFileFullName(int Idx)
        {
            return mFiles.GetKeys()[Idx];
        }

        public string GetFileQRCodes(int Idx)
        {
            return mFiles.GetElementByKey(GetFileFullName(Idx)).QRCodes;
        }

        public int FileNameWidth
        {
            get { return lvw.Columns[0].Width; }
            set { lvw.Columns[0].Width = value; }
        }

        public int FileInfoWidth
        {
            get { return lvw.Columns[1].Width; }
            set { lvw.Columns[1].Width = value; }
        }

        public int FileDateWidth
        {
            get { return lvw.Columns[2].Width; }
            set { lvw.Columns[2].Width = value; }
        }

        public bool HasPendingWorkers()
        {
            foreach (string key in mFiles.GetKeys())
            {
                if (mFiles.GetElementByKey(key).IsWorkerBusy())
                    return true;
            }
            return false;
        }

        public void CancelWorkers()
        {
            mFiles.SetFSWEvents(false);
            foreach (string key in mFiles.GetKeys())
            {
                mFiles.GetElementByKey(key).CancelWorker();
            }
        }
    }
}
