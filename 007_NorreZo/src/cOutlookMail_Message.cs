using System.Drawing;
using System.Windows.Forms;

namespace NorreZo
{
    /// <summary>
    /// Asked when Outlook could not be created while one is running: OK lets cOutlookMail close
    /// the running Outlook and try again.
    /// </summary>
    public class cOutlookMail_Message : Form
    {
        private Label lblMsg = new Label { Dock = DockStyle.Fill, Padding = new Padding(10) };

        public cOutlookMail_Message()
        {
            Text = "Outlook";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(460, 200);
            Button butOk = new Button { Text = "Fechar o Outlook", DialogResult = DialogResult.OK, AutoSize = true };
            Button butCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel b = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, Height = 36 };
            b.Controls.Add(butCancelar);
            b.Controls.Add(butOk);
            Controls.Add(lblMsg);
            Controls.Add(b);
            AcceptButton = butOk;
            CancelButton = butCancelar;
        }

        public DialogResult ShowOutlookMsg(string Msg)
        {
            lblMsg.Text = string.Format("Não foi possível utilizar o Outlook que está em execução:\r\n{0}\r\n\r\nFechar o Outlook e tentar novamente?", Msg);
            return ShowDialog();
        }
    }
}
