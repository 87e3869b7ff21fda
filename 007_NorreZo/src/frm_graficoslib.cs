using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Norrezo
{
    /// <summary>
    /// Biblioteca de imagens (tabela TabBibImg): lista as imagens, mostra a escolhida; OK devolve o
    /// seu numregisto em NumRegistoSeleccionado.
    /// </summary>
    public class frm_graficoslib : Form
    {
        public int NumRegistoSeleccionado = 0;

        string m_connstr;
        ListView lista = new ListView { Dock = DockStyle.Left, Width = 260, View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false };
        PictureBox imagem = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };

        public frm_graficoslib(string connString)
        {
            m_connstr = connString;
            Text = "Biblioteca de imagens";
            ClientSize = new Size(640, 400);
            StartPosition = FormStartPosition.CenterScreen;
            lista.Columns.Add("Nº", 50);
            lista.Columns.Add("Grupo", 110);
            lista.Columns.Add("Dimensões", 90);
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            botoes.Controls.Add(cancelar);
            botoes.Controls.Add(ok);
            Controls.Add(imagem);
            Controls.Add(lista);
            Controls.Add(botoes);
            AcceptButton = ok;
            CancelButton = cancelar;
            lista.SelectedIndexChanged += lista_SelectedIndexChanged;
            lista.DoubleClick += (s, e) => { if (NumRegistoSeleccionado != 0) { DialogResult = DialogResult.OK; } };
            Load += (s, e) => CarregaLista();
        }

        void CarregaLista()
        {
            using (SqlConnection conn = new SqlConnection(m_connstr))
            using (SqlCommand cmd = new SqlCommand("Select numregisto, grupo, comprimento, altura from TabBibImg Order By numregisto", conn))
            {
                conn.Open();
                using (SqlDataReader dr = cmd.ExecuteReader())
                    while (dr.Read())
                    {
                        ListViewItem item = new ListViewItem(dr["numregisto"].ToString());
                        item.SubItems.Add(dr["grupo"].ToString());
                        item.SubItems.Add(string.Format("{0}x{1}", dr["comprimento"], dr["altura"]));
                        item.Tag = MainMod.drint(dr["numregisto"]);
                        lista.Items.Add(item);
                    }
            }
            if (lista.Items.Count > 0)
                lista.Items[0].Selected = true;
        }

        void lista_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lista.SelectedItems.Count == 0)
                return;
            NumRegistoSeleccionado = (int)lista.SelectedItems[0].Tag;
            using (SqlConnection conn = new SqlConnection(m_connstr))
            using (SqlCommand cmd = new SqlCommand("Select imagem from TabBibImg Where numregisto=@numregisto", conn))
            {
                cmd.Parameters.Add("@numregisto", SqlDbType.Int).Value = NumRegistoSeleccionado;
                conn.Open();
                byte[] blob = cmd.ExecuteScalar() as byte[];
                imagem.Image = blob == null ? null : Image.FromStream(new MemoryStream(blob));
            }
        }
    }
}
