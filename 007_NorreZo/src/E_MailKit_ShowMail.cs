using System;
using System.Drawing;
using System.Windows.Forms;

namespace Norrezo
{
    /// <summary>
    /// Preview of a message before E_MailKit sends it: the fields can be edited, and OK hands the
    /// edited values back.
    /// </summary>
    public class E_MailKit_ShowMail : Form
    {
        private TextBox txtTo = new TextBox(), txtCC = new TextBox(), txtBCC = new TextBox(), txtSubject = new TextBox();
        private TextBox txtText = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true, Height = 200 };
        private TextBox txtAttach = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true, Height = 60 };
        private CheckBox chkHtml = new CheckBox { Text = "Corpo em HTML", AutoSize = true };
        private CheckBox chkNaoAssinar = new CheckBox { Text = "Não assinar esta mensagem", AutoSize = true };

        public E_MailKit_ShowMail()
        {
            Text = "Enviar e-mail";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(640, 480);
            TableLayoutPanel t = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            t.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90));
            t.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            AddRow(t, "Para:", txtTo);
            AddRow(t, "CC:", txtCC);
            AddRow(t, "BCC:", txtBCC);
            AddRow(t, "Assunto:", txtSubject);
            AddRow(t, "Mensagem:", txtText);
            AddRow(t, "Anexos:", txtAttach);
            AddRow(t, "", chkHtml);
            AddRow(t, "", chkNaoAssinar);
            Button butEnviar = new Button { Text = "Enviar", DialogResult = DialogResult.OK };
            Button butCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel b = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, Height = 36 };
            b.Controls.Add(butCancelar);
            b.Controls.Add(butEnviar);
            Controls.Add(t);
            Controls.Add(b);
            AcceptButton = butEnviar;
            CancelButton = butCancelar;
        }

        internal static void AddRow(TableLayoutPanel t, string label, Control c)
        {
            c.Dock = c is CheckBox ? DockStyle.None : DockStyle.Fill;
            t.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left | AnchorStyles.Top, Margin = new Padding(3, 6, 3, 3) });
            t.Controls.Add(c);
        }

        /// <summary>
        /// Attachments are one path per line. Not signing can be chosen only when the key signs.
        /// </summary>
        public DialogResult ShowMailEdit(ref string To, ref string CC, ref string BCC, ref string Subject, ref string Text, ref bool HtmlBody, ref string AttachCRLF, bool Sign, ref bool IgnoreSign)
        {
            txtTo.Text = To;
            txtCC.Text = CC;
            txtBCC.Text = BCC;
            txtSubject.Text = Subject;
            txtText.Text = Text;
            txtAttach.Text = AttachCRLF;
            chkHtml.Checked = HtmlBody;
            chkNaoAssinar.Checked = IgnoreSign;
            chkNaoAssinar.Enabled = Sign;
            DialogResult r = ShowDialog();
            if (r == DialogResult.OK)
            {
                To = txtTo.Text;
                CC = txtCC.Text;
                BCC = txtBCC.Text;
                Subject = txtSubject.Text;
                Text = txtText.Text;
                AttachCRLF = txtAttach.Text;
                HtmlBody = chkHtml.Checked;
                IgnoreSign = chkNaoAssinar.Checked;
            }
            return r;
        }
    }
}
