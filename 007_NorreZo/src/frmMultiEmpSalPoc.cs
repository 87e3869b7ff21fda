using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Norrezo
{
    /// <summary>
    /// Janela multi-empresa de cMultiEmpSalPoc: carrega as entidades das bases EuroPoc/EuroSal e
    /// mostra, para a entidade escolhida, as suas bases e as declarações configuradas.
    /// </summary>
    public class frmMultiEmpSalPoc : Form
    {
        cMultiEmpSalPoc mMultiEmp;
        DataGridView gridEnt = new DataGridView { Dock = DockStyle.Top, Height = 180, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
        DataGridView gridDecl = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
        Label estado = new Label { Dock = DockStyle.Bottom, Height = 22 };
        DataView vDecl;

        public frmMultiEmpSalPoc(cMultiEmpSalPoc multiEmp)
        {
            mMultiEmp = multiEmp;
            Text = "Declarações multi-empresa";
            ClientSize = new Size(760, 460);
            Controls.Add(gridDecl);
            Controls.Add(gridEnt);
            Controls.Add(estado);
            gridEnt.Columns.Add("NIF", "NIF");
            gridEnt.Columns.Add("Descricao", "Entidade");
            gridEnt.Columns.Add("NISS", "NISS");
            gridEnt.Columns.Add("Bases", "Bases de dados");
            gridEnt.Columns["Descricao"].Width = 260;
            gridEnt.Columns["Bases"].Width = 200;
            gridEnt.SelectionChanged += (s, e) => MostraDeclaracoes();
            mMultiEmp.LoadUmaEnt += multiEmp_LoadUmaEnt;
            mMultiEmp.Completed += multiEmp_Completed;
            Load += (s, e) => { mMultiEmp.ClosedForm = false; estado.Text = "A carregar entidades..."; mMultiEmp.LoadEntidades_Async("", true); };
            FormClosed += frmMultiEmpSalPoc_FormClosed;
        }

        void multiEmp_LoadUmaEnt(int Index, int TotalCount, string Nif, string Descricao, string DbName)
        {
            estado.Text = string.Format("{0}/{1} {2}", Index + 1, TotalCount, DbName);
        }

        void multiEmp_Completed(int EntidadesCount, bool error, string errorDbs)
        {
            estado.Text = error || errorDbs.Length > 0 ? errorDbs.Replace("\r\n", " | ") : string.Format("{0} entidades", EntidadesCount);
            gridEnt.Rows.Clear();
            for (int pos = 0; pos < mMultiEmp.GetEntidadesCount(); pos++)
            {
                MultiEmp_Entidade ent = mMultiEmp.GetEntidade(pos);
                string bases = "";
                for (int pos1 = 0; pos1 < ent.getEntidadesEmpCount(); pos1++)
                    bases += string.Format("{0}{1} {2}", bases.Length > 0 ? "; " : "", ent.getEntidadeEmp(pos1).AppKey, ent.getEntidadeEmp(pos1).Codigo);
                gridEnt.Rows.Add(ent.NIF, ent.Descricao, ent.NISS, bases);
            }
            vDecl = new DataView(mMultiEmp.configDeclaracoes);
            gridDecl.DataSource = vDecl;
            MostraDeclaracoes();
        }

        void MostraDeclaracoes()
        {
            if (vDecl == null || gridEnt.SelectedRows.Count == 0)
                return;
            vDecl.RowFilter = string.Format("NIF='{0}'", gridEnt.SelectedRows[0].Cells["NIF"].Value);
        }

        void frmMultiEmpSalPoc_FormClosed(object sender, FormClosedEventArgs e)
        {
            mMultiEmp.CancelLoadEntidades();
            mMultiEmp.LoadUmaEnt -= multiEmp_LoadUmaEnt;
            mMultiEmp.Completed -= multiEmp_Completed;
            mMultiEmp.fMultiEmp = null;
            mMultiEmp.ClosedForm = true;
        }
    }
}
