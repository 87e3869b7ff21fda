using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace NorreZo
{
    /// <summary>
    /// Janela de mover ficheiros por código QR: lista os ficheiros da pasta com os códigos QR lidos
    /// (fileViewer) e "Mover" passa para a pasta de destino os que têm um código cujo emitente (A:)
    /// ou adquirente (B:) está entre os contribuintes possíveis (separados por ; , | ou espaço).
    /// Fechar só a esconde, para EQRCode_MoveFiles a voltar a mostrar.
    /// </summary>
    public class EQRCodeMoveFilesForm : Form
    {
        private readonly EQRCode_MoveFiles mOwner;
        private readonly string mDestDir;
        private readonly string[] mContribs;
        private readonly TextBox txtPath = new TextBox();
        internal readonly FileViewer fileViewer = new FileViewer();

        public EQRCodeMoveFilesForm(int hwnd, EQRCode_MoveFiles owner, string initialDir, string destDir, string contribs, int top, int left, int width, int height)
        {
            mOwner = owner;
            mDestDir = destDir ?? "";
            mContribs = (contribs ?? "").Split(new[] { ';', ',', '|', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (hwnd != 0)
                Owner = Control.FromHandle(new IntPtr(hwnd)) as Form;

            Text = "Mover ficheiros por código QR";
            if (width > 0 && height > 0)
            {
                StartPosition = FormStartPosition.Manual;
                SetBounds(left, top, width, height);
            }
            else
            {
                Size = new Size(720, 480);
            }

            Panel pnlTop = new Panel { Dock = DockStyle.Top, Height = 32 };
            pnlTop.Controls.Add(new Label { Text = "Pasta:", Left = 6, Top = 8, Width = 50 });
            txtPath.SetBounds(60, 5, 500, 22);
            txtPath.ReadOnly = true;
            pnlTop.Controls.Add(txtPath);
            Button btnPasta = new Button { Text = "...", Left = 566, Top = 4, Width = 30 };
            btnPasta.Click += (s, e) => EscolhePasta();
            pnlTop.Controls.Add(btnPasta);

            Panel pnlBottom = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            pnlBottom.Controls.Add(new Label { Text = "Destino: " + mDestDir, Left = 6, Top = 10, Width = 400 });
            Button btnMover = new Button { Text = "Mover", Left = 420, Top = 6, Width = 90 };
            btnMover.Click += (s, e) => MoverFicheiros();
            Button btnFechar = new Button { Text = "Fechar", Left = 520, Top = 6, Width = 90 };
            btnFechar.Click += (s, e) => Close();
            pnlBottom.Controls.Add(btnMover);
            pnlBottom.Controls.Add(btnFechar);

            fileViewer.Dock = DockStyle.Fill;
            Controls.Add(fileViewer);
            Controls.Add(pnlTop);
            Controls.Add(pnlBottom);

            CurrentDir = initialDir;
            Shown += (s, e) => mOwner.RaiseFormShown();
            FormClosing += EQRCodeMoveFilesForm_FormClosing;
        }

        public string CurrentDir
        {
            get { return fileViewer.CurrentPath; }
            set
            {
                fileViewer.InitialDir = value;
                txtPath.Text = fileViewer.CurrentPath;
                mOwner.RaisePathChanged(fileViewer.CurrentPath);
            }
        }

        public bool HasPendingWorkers()
        {
            return fileViewer.HasPendingWorkers();
        }

        public void CancelWorkers()
        {
            fileViewer.CancelWorkers();
        }

        private void EscolhePasta()
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.Description = "Indique a pasta dos ficheiros:";
                dlg.SelectedPath = CurrentDir;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    CurrentDir = dlg.SelectedPath;
            }
        }

        // Um código QR de fatura tem os campos separados por '*', como "A:NIF do emitente*B:NIF do adquirente*...".
        private bool DoContribuinte(string qrCodes)
        {
            foreach (string code in qrCodes.Split(new[] { "[NEW_BAR_CODE]" }, StringSplitOptions.RemoveEmptyEntries))
            {
                foreach (string campo in code.Split('*'))
                {
                    if ((campo.StartsWith("A:") || campo.StartsWith("B:")) && mContribs.Contains(campo.Substring(2).Trim()))
                        return true;
                }
            }
            return false;
        }

        private void MoverFicheiros()
        {
            // A lista muda quando a pasta perde os ficheiros movidos: primeiro escolhem-se.
            var mover = new System.Collections.Generic.List<string>();
            for (int i = 0; i < fileViewer.FileCount; i++)
            {
                if (DoContribuinte(fileViewer.GetFileQRCodes(i)))
                    mover.Add(fileViewer.GetFileFullName(i));
            }
            foreach (string fName in mover)
            {
                string destino = Path.Combine(mDestDir, Path.GetFileName(fName));
                if (File.Exists(fName) && !File.Exists(destino))
                    File.Move(fName, destino);
            }
            mOwner.RaiseCompleted();
        }

        private void EQRCodeMoveFilesForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            mOwner.SaveWindowPars(Width, Height, Top, Left, fileViewer.FileNameWidth, fileViewer.FileInfoWidth, fileViewer.FileDateWidth);
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            mOwner.RaiseFormClosed();
        }
    }
}
