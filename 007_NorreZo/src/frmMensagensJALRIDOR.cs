using System;
using System.Drawing;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace Norrezo
{
    /// <summary>
    /// Janela de uma mensagem do fornecedor (cMensagens). msg é o identificador da mensagem: o
    /// texto lê-se do endereço da definição NORREZO_JALRIDORMENSAGENS_URL ({0} = identificador).
    /// Fora da pré-visualização, "Não voltar a mostrar" marca-a como lida no serviço (Msg_Lida).
    /// </summary>
    public class frmMensagensJALRIDOR : Form
    {
        private readonly bool m_preview;
        private readonly string m_msgid;
        private readonly string m_lic;
        private readonly string m_key;
        private readonly TextBox txtMensagem = new TextBox();
        private readonly CheckBox chkLida = new CheckBox();
        private readonly Button btnFechar = new Button();

        public frmMensagensJALRIDOR(bool preview, string msg, string appid, string lic, string key)
        {
            m_preview = preview;
            m_msgid = msg;
            m_lic = lic;
            m_key = key;

            Text = preview ? "Mensagem (pré-visualização)" : "Mensagem";
            ClientSize = new Size(560, 360);
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;

            txtMensagem.Multiline = true;
            txtMensagem.ReadOnly = true;
            txtMensagem.ScrollBars = ScrollBars.Vertical;
            txtMensagem.SetBounds(10, 10, 540, 300);
            txtMensagem.Text = LerMensagem(msg);

            chkLida.Text = "Não voltar a mostrar esta mensagem";
            chkLida.SetBounds(10, 322, 300, 24);
            chkLida.Visible = !preview;

            btnFechar.Text = "Fechar";
            btnFechar.SetBounds(470, 320, 80, 28);
            btnFechar.Click += (s, e) => Close();
            AcceptButton = btnFechar;
            CancelButton = btnFechar;

            Controls.AddRange(new Control[] { txtMensagem, chkLida, btnFechar });
            ActiveControl = btnFechar;
            FormClosing += frmMensagensJALRIDOR_FormClosing;
        }

        public string Mensagem { get { return txtMensagem.Text; } }

        public bool NaoMostrar { get { return chkLida.Checked; } set { chkLida.Checked = value; } }

        private static string LerMensagem(string msgid)
        {
            try
            {
                using (WebClient wc = new WebClient())
                {
                    wc.Encoding = Encoding.UTF8;
                    string url = string.Format(NorreZo.ServiceSettings.Get("NORREZO_JALRIDORMENSAGENS_URL", "https://www.vendor.example/Mensagem.aspx?id={0}"), Uri.EscapeDataString(msgid));
                    return wc.DownloadString(url).Replace("\r\n", "\n").Replace("\n", "\r\n");
                }
            }
            catch (Exception ex)
            {
                return string.Format("Não foi possível obter a mensagem.\r\n{0}", ex.Message);
            }
        }

        private void frmMensagensJALRIDOR_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_preview || !chkLida.Checked) return;
            JalridorSRV.JalridorServiceSoapClient c = MainMod.CreateMensagensClient(5000);
            try
            {
                c.Msg_Lida(789321, m_key, m_msgid, m_lic);
            }
            catch (Exception) { }
            finally
            {
                c.Abort();
            }
        }
    }
}
