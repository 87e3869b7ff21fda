using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace NorreZo
{
    /// <summary>
    /// Janela do código QR de configuração: mostra o código com os valores de base_name e deixa
    /// alterar os que têm edit (com a legenda edit_caption). "Gravar" guarda-os em
    /// ECU_QRCodeConfig (BaseName, KeyName, KeyValue), cifrados quando têm enc. O código leva um
    /// objeto JSON { base_name: { chave: valor, ... } }, com os valores enc cifrados.
    /// </summary>
    public class CQRCodeConfig_Form : Form
    {
        private readonly string m_base_name;
        private readonly List<CQRCodeConfig_ConfigItem> m_lista;
        private readonly string m_connstr;
        private readonly PictureBox picQR = new PictureBox();
        private readonly Dictionary<CQRCodeConfig_ConfigItem, TextBox> m_edits = new Dictionary<CQRCodeConfig_ConfigItem, TextBox>();

        public CQRCodeConfig_Form(string base_name, List<CQRCodeConfig_ConfigItem> lista, string sqlserver, string sqldatabase, string sqllogin, string sqlpwd)
        {
            m_base_name = base_name;
            m_lista = lista;
            m_connstr = MainMod.ConnStrManual(sqlserver, sqldatabase, sqllogin, sqlpwd);
            LerValores();

            Text = "Configuração - " + base_name;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(650, 420);
            picQR.SetBounds(10, 10, 400, 400);
            picQR.SizeMode = PictureBoxSizeMode.Zoom;
            Controls.Add(picQR);

            int y = 10;
            foreach (CQRCodeConfig_ConfigItem item in m_lista)
            {
                if (!item.edit)
                    continue;
                Controls.Add(new Label { Text = item.edit_caption, Left = 420, Top = y, Width = 220 });
                TextBox txt = new TextBox { Text = item.value, Left = 420, Top = y + 20, Width = 220, UseSystemPasswordChar = item.enc };
                Controls.Add(txt);
                m_edits.Add(item, txt);
                y += 50;
            }
            Button btnGravar = new Button { Text = "Gravar", Left = 420, Top = 380, Width = 105 };
            btnGravar.Click += (s, e) => Gravar();
            Button btnFechar = new Button { Text = "Fechar", Left = 535, Top = 380, Width = 105 };
            btnFechar.Click += (s, e) => Close();
            Controls.Add(btnGravar);
            Controls.Add(btnFechar);
            // ZXing's bitmap has no resolution (0 dpi), which Mono's PictureBox doesn't draw: show a copy.
            picQR.Image = new Bitmap(CreateQRCode());
        }

        public Bitmap CreateQRCode()
        {
            CSSL ssl = new CSSL();
            JObject valores = new JObject();
            foreach (CQRCodeConfig_ConfigItem item in m_lista)
            {
                valores[item.key] = item.enc ? ssl.Encrypt(item.value, MainMod.bEnc) : item.value;
            }
            JObject conteudo = new JObject();
            conteudo[m_base_name] = valores;

            var writer = new ZXing.BarcodeWriter();
            writer.Format = ZXing.BarcodeFormat.QR_CODE;
            writer.Options = new ZXing.QrCode.QrCodeEncodingOptions { Width = 400, Height = 400, Margin = 1, CharacterSet = "UTF-8" };
            return writer.Write(conteudo.ToString(Formatting.None));
        }

        // Os valores já gravados desta base substituem os indicados, nos que se podem alterar. Sem
        // ligação à base de dados ficam os indicados (ActDB já o avisou).
        private void LerValores()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(m_connstr))
                using (SqlCommand cmd = new SqlCommand("Select KeyName, KeyValue From ECU_QRCodeConfig Where BaseName = @BaseName", conn))
                {
                    cmd.Parameters.AddWithValue("@BaseName", m_base_name);
                    conn.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            foreach (CQRCodeConfig_ConfigItem item in m_lista)
                            {
                                if (item.edit && item.key == dr["KeyName"].ToString())
                                {
                                    string valor = dr["KeyValue"].ToString();
                                    item.value = item.enc ? new CSSL().Decrypt(valor, MainMod.bEnc) : valor;
                                }
                            }
                        }
                    }
                }
            }
            catch (SqlException)
            {
            }
        }

        private void Gravar()
        {
            CSSL ssl = new CSSL();
            using (SqlConnection conn = new SqlConnection(m_connstr))
            {
                conn.Open();
                foreach (KeyValuePair<CQRCodeConfig_ConfigItem, TextBox> edit in m_edits)
                {
                    CQRCodeConfig_ConfigItem item = edit.Key;
                    item.value = edit.Value.Text;
                    SqlCommand cmd = new SqlCommand("Delete From ECU_QRCodeConfig Where BaseName = @BaseName And KeyName = @KeyName; " +
                        "Insert Into ECU_QRCodeConfig (BaseName, KeyName, KeyValue) Values (@BaseName, @KeyName, @KeyValue)", conn);
                    cmd.Parameters.AddWithValue("@BaseName", m_base_name);
                    cmd.Parameters.AddWithValue("@KeyName", item.key);
                    cmd.Parameters.AddWithValue("@KeyValue", item.enc ? ssl.Encrypt(item.value, MainMod.bEnc) : item.value);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
            }
            picQR.Image = new Bitmap(CreateQRCode());
        }
    }
}
