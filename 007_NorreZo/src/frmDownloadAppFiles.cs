using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Norrezo
{
    /// <summary>
    /// Janela de cDownloadAppFiles.ShowAppDownloads: lista os ficheiros disponíveis da aplicação,
    /// descarrega os marcados para a pasta escolhida, com o progresso de cada um. As definições
    /// guardadas são os ficheiros marcados (separados por ';'), que voltam marcados na vez seguinte.
    /// </summary>
    public class frmDownloadAppFiles : Form
    {
        private readonly cDownloadAppFiles m_owner;
        private readonly List<string> m_downloaded = new List<string>();
        private readonly ListView lvFicheiros = new ListView();
        private readonly TextBox txtPasta = new TextBox();
        private readonly Button btnPasta = new Button();
        private readonly ProgressBar pbProgresso = new ProgressBar();
        private readonly Label lblEstado = new Label();
        private readonly Button btnDescarregar = new Button();
        private readonly Button btnFechar = new Button();

        public frmDownloadAppFiles(cDownloadAppFiles owner, string desc, string settings, string dir)
        {
            m_owner = owner;
            Text = string.Format("Transferências - {0}", desc);
            ClientSize = new Size(600, 400);
            StartPosition = FormStartPosition.CenterScreen;

            lvFicheiros.View = View.Details;
            lvFicheiros.CheckBoxes = true;
            lvFicheiros.FullRowSelect = true;
            lvFicheiros.SetBounds(10, 10, 580, 260);
            lvFicheiros.Columns.Add("Ficheiro", 320);
            lvFicheiros.Columns.Add("Data", 130);
            lvFicheiros.Columns.Add("Tamanho", 100, HorizontalAlignment.Right);

            txtPasta.SetBounds(10, 282, 540, 24);
            txtPasta.Text = dir;
            btnPasta.Text = "...";
            btnPasta.SetBounds(556, 281, 34, 26);
            btnPasta.Click += btnPasta_Click;

            pbProgresso.SetBounds(10, 316, 580, 20);
            lblEstado.SetBounds(10, 342, 580, 20);

            btnDescarregar.Text = "Descarregar";
            btnDescarregar.SetBounds(410, 366, 90, 28);
            btnDescarregar.Click += btnDescarregar_Click;
            btnFechar.Text = "Fechar";
            btnFechar.SetBounds(506, 366, 84, 28);
            btnFechar.Click += (s, e) => Close();
            CancelButton = btnFechar;

            Controls.AddRange(new Control[] { lvFicheiros, txtPasta, btnPasta, pbProgresso, lblEstado, btnDescarregar, btnFechar });

            string[] marcados = (settings ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            try
            {
                foreach (DataRow row in m_owner.AvailableFiles().Rows)
                {
                    ListViewItem item = new ListViewItem(new[] { row["Ficheiro"].ToString(), row["Data"].ToString(), row["Tamanho"].ToString() });
                    item.Checked = marcados.Contains(item.Text);
                    lvFicheiros.Items.Add(item);
                }
                lblEstado.Text = string.Format("{0} ficheiro(s) disponível(eis).", lvFicheiros.Items.Count);
            }
            catch (Exception ex)
            {
                lblEstado.Text = string.Format("Não foi possível obter a lista de ficheiros: {0}", ex.Message);
            }
            m_owner.onProgressChange += owner_onProgressChange;
            FormClosed += (s, e) => m_owner.onProgressChange -= owner_onProgressChange;
        }

        /// <summary>Os ficheiros transferidos, com a pasta, separados por ';'.</summary>
        public string DownloadedFiles
        {
            get { return string.Join(";", m_downloaded); }
        }

        public string GetSettings()
        {
            return string.Join(";", lvFicheiros.CheckedItems.Cast<ListViewItem>().Select(i => i.Text));
        }

        public string GetDirectory()
        {
            return txtPasta.Text;
        }

        private void btnPasta_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.SelectedPath = txtPasta.Text;
                if (dlg.ShowDialog(this) == DialogResult.OK) txtPasta.Text = dlg.SelectedPath;
            }
        }

        private void owner_onProgressChange(int percent, ref bool cancel)
        {
            pbProgresso.Value = Math.Max(0, Math.Min(100, percent));
            Application.DoEvents();
        }

        /// <summary>Descarrega os ficheiros marcados para a pasta indicada.</summary>
        private void btnDescarregar_Click(object sender, EventArgs e)
        {
            if (txtPasta.Text.Trim().Length == 0 || !Directory.Exists(txtPasta.Text))
            {
                MessageBox.Show("Indique uma pasta existente para os ficheiros.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            foreach (ListViewItem item in lvFicheiros.CheckedItems)
            {
                lblEstado.Text = string.Format("A transferir {0}...", item.Text);
                pbProgresso.Value = 0;
                Application.DoEvents();
                bool ok;
                try
                {
                    ok = m_owner.DownloadFile(item.Text, txtPasta.Text);
                }
                catch (Exception ex)
                {
                    lblEstado.Text = string.Format("Erro ao transferir {0}: {1}", item.Text, ex.Message);
                    continue;
                }
                if (ok)
                {
                    m_downloaded.Add(Path.Combine(txtPasta.Text, item.Text.Split('/').Last()));
                }
                lblEstado.Text = ok ? string.Format("{0} transferido.", item.Text) : string.Format("{0} não está disponível.", item.Text);
            }
        }
    }
}
