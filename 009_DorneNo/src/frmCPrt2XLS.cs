using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DorneNo
{
    /// <summary>
    /// Diálogo de CPrt2XLS.ConverteClean: o ficheiro XLS/XLSX de destino e a escolha de gravar sem
    /// formatações. Cancelar deixa FileNameDestino vazio.
    /// </summary>
    public class frmCPrt2XLS : Form
    {
        public string FileNameDestino = "";
        public bool ClearFormats = false;

        TextBox txtFicheiro = new TextBox { Left = 12, Top = 30, Width = 330 };
        CheckBox chkSemFormatos = new CheckBox { Left = 12, Top = 62, Width = 300, Text = "Sem formatações (só os valores)" };

        public frmCPrt2XLS(ref DataSet ds, string SQLServer, string SQLDb, string SQLAuthMode, string SQLLogin, string SQLPwd, string PrintKey, string PrintKeyUser)
        {
            Text = "Exportar para Excel";
            ClientSize = new Size(390, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Button procurar = new Button { Left = 348, Top = 29, Width = 30, Text = "..." };
            Button ok = new Button { Left = 212, Top = 94, Text = "OK", DialogResult = DialogResult.OK };
            Button cancelar = new Button { Left = 298, Top = 94, Text = "Cancelar", DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { new Label { Left = 12, Top = 10, Width = 300, Text = "Ficheiro de destino (.xls ou .xlsx):" }, txtFicheiro, procurar, chkSemFormatos, ok, cancelar });
            AcceptButton = ok;
            CancelButton = cancelar;
            procurar.Click += (s, e) =>
            {
                SaveFileDialog dlg = new SaveFileDialog { Filter = "Excel (*.xlsx)|*.xlsx|Excel 97-2003 (*.xls)|*.xls", FileName = txtFicheiro.Text };
                if (dlg.ShowDialog(this) == DialogResult.OK) txtFicheiro.Text = dlg.FileName;
                dlg.Dispose();
            };
            FormClosing += (s, e) =>
            {
                FileNameDestino = DialogResult == DialogResult.OK ? txtFicheiro.Text : "";
                ClearFormats = chkSemFormatos.Checked;
            };
        }
    }
}
