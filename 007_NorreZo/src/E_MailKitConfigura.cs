using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Norrezo
{
    /// <summary>
    /// Settings dialog of E_MailKit for its key: Gravar writes them to ECU4_Mail (or the registry
    /// key, and always there for Outlook) and reloads them into the component. The fields start
    /// from the settings loaded for the key, else from the values given by SetDefaults.
    /// </summary>
    public class E_MailKitConfigura : Form
    {
        private static readonly string[] mPrefix = { "SMTP", "O365", "Ggle", "Hotm", "Outlook" };
        private E_MailKit mParent;
        private CheckBox chkActivo = new CheckBox { Text = "Activo", AutoSize = true };
        private ComboBox cboComType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private TextBox txtFrom = new TextBox(), txtServer = new TextBox(), txtPort = new TextBox(), txtLogin = new TextBox();
        private TextBox txtPassword = new TextBox { UseSystemPasswordChar = true };
        private ComboBox cboSSL = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private CheckBox chkIgnoreCRAM = new CheckBox { Text = "Ignorar CRAM-MD5", AutoSize = true };
        private TextBox txtTo = new TextBox(), txtCC = new TextBox(), txtBCC = new TextBox(), txtAssunto = new TextBox();
        private TextBox txtBody = new TextBox { Multiline = true, Height = 60, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true };
        private TextBox txtBodyAdic = new TextBox { Multiline = true, Height = 40, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true };
        private CheckBox chkReceipt = new CheckBox { Text = "Pedir confirmação de leitura", AutoSize = true };
        private TextBox txtReceiptTo = new TextBox();
        private CheckBox chkShowInterface = new CheckBox { Text = "Mostrar a mensagem antes de enviar", AutoSize = true };
        private CheckBox chkSaveInSent = new CheckBox { Text = "Outlook: guardar nos itens enviados", AutoSize = true, Checked = true };
        private CheckBox chkSign = new CheckBox { Text = "Assinar (S/MIME)", AutoSize = true };
        private TextBox txtCertFile = new TextBox();
        private TextBox txtCertPassword = new TextBox { UseSystemPasswordChar = true };
        private ComboBox cboSignAlg = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private CheckBox chkPkcs7 = new CheckBox { Text = "application/pkcs7-mime", AutoSize = true };
        private CheckBox chkAgrupa = new CheckBox { Text = "Agrupar", AutoSize = true };
        private bool mAuthorized = false;

        public E_MailKitConfigura(E_MailKit parent, string From, string SMTPServer, int SMTPPort, string SMTPLogin, string SMTPPassword, int SSLOp,
                                  string CC, string BCC, string Assunto, string Body, bool Receipt, string ReceiptTo,
                                  int OutlookApp, string OutlookAccount, int Sign, string CertFile, string CertPassword, int SignPKCS7, string SignAlg, bool Agrupa)
        {
            mParent = parent;
            Text = string.Format("Configuração de e-mail - {0}", parent.mSettingsKey);
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(560, 760);
            cboComType.Items.AddRange(new object[] { "SMTP", "Microsoft 365", "Gmail", "Hotmail", "Outlook" });
            cboSSL.Items.AddRange(Enum.GetNames(typeof(E_MailKit_SSLOptions)));
            foreach (string alg in new E_MailKitCom().GetListaSignAlg().Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                cboSignAlg.Items.Add(alg);
            }
            TableLayoutPanel t = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8), AutoScroll = true };
            t.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130));
            t.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            E_MailKit_ShowMail.AddRow(t, "", chkActivo);
            E_MailKit_ShowMail.AddRow(t, "Tipo:", cboComType);
            E_MailKit_ShowMail.AddRow(t, "Endereço (De):", txtFrom);
            E_MailKit_ShowMail.AddRow(t, "Servidor SMTP:", txtServer);
            E_MailKit_ShowMail.AddRow(t, "Porta:", txtPort);
            E_MailKit_ShowMail.AddRow(t, "Utilizador:", txtLogin);
            E_MailKit_ShowMail.AddRow(t, "Palavra-passe:", txtPassword);
            E_MailKit_ShowMail.AddRow(t, "Segurança:", cboSSL);
            E_MailKit_ShowMail.AddRow(t, "", chkIgnoreCRAM);
            E_MailKit_ShowMail.AddRow(t, "Para:", txtTo);
            E_MailKit_ShowMail.AddRow(t, "CC:", txtCC);
            E_MailKit_ShowMail.AddRow(t, "BCC:", txtBCC);
            E_MailKit_ShowMail.AddRow(t, "Assunto:", txtAssunto);
            E_MailKit_ShowMail.AddRow(t, "Corpo:", txtBody);
            E_MailKit_ShowMail.AddRow(t, "Texto adicional:", txtBodyAdic);
            E_MailKit_ShowMail.AddRow(t, "", chkReceipt);
            E_MailKit_ShowMail.AddRow(t, "Confirmação para:", txtReceiptTo);
            E_MailKit_ShowMail.AddRow(t, "", chkShowInterface);
            E_MailKit_ShowMail.AddRow(t, "", chkSaveInSent);
            E_MailKit_ShowMail.AddRow(t, "", chkSign);
            E_MailKit_ShowMail.AddRow(t, "Certificado:", txtCertFile);
            E_MailKit_ShowMail.AddRow(t, "Senha certificado:", txtCertPassword);
            E_MailKit_ShowMail.AddRow(t, "Algoritmo:", cboSignAlg);
            E_MailKit_ShowMail.AddRow(t, "", chkPkcs7);
            E_MailKit_ShowMail.AddRow(t, "", chkAgrupa);
            Button butGravar = new Button { Text = "Gravar" };
            Button butCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
            Button butAutorizar = new Button { Text = "Autorizar", AutoSize = true };
            butGravar.Click += butGravar_Click;
            butAutorizar.Click += butAutorizar_Click;
            FlowLayoutPanel b = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, Height = 36 };
            b.Controls.Add(butCancelar);
            b.Controls.Add(butGravar);
            b.Controls.Add(butAutorizar);
            Controls.Add(t);
            Controls.Add(b);
            AcceptButton = butGravar;
            CancelButton = butCancelar;

            E_MailKitCom com = parent.eMailCom;
            if (com != null && (com.FromAddress.Length > 0 || com.SMTPServer.Length > 0))
            {
                chkActivo.Checked = parent.Activo;
                cboComType.SelectedIndex = (int)com.ComType;
                From = com.FromAddress; SMTPServer = com.SMTPServer; SMTPPort = com.SMTPPort; SMTPLogin = com.SMTPLogin; SMTPPassword = com.SMTPPassword;
                SSLOp = (int)com.SSLOptions; chkIgnoreCRAM.Checked = com.SMTP_IgnoreCRAM_MD5 == 1; chkSaveInSent.Checked = com.Outlook_SaveInSent == 1;
                CC = parent.mCC; BCC = parent.mBCC; Assunto = parent.mSubject; Body = parent.mBody; Receipt = parent.mReceipt == 1; ReceiptTo = parent.mReceiptTo;
                Sign = parent.mSign; SignPKCS7 = com.SignUsingApplicationPkcs7Mime ? 1 : 0; SignAlg = com.SignAlg.ToString(); Agrupa = parent.Agrupa;
                txtTo.Text = parent.mTo; txtBodyAdic.Text = parent.mBodyAdic; chkShowInterface.Checked = parent.mShowInterface == 1;
            }
            else
            {
                cboComType.SelectedIndex = OutlookApp == 1 ? (int)E_MailKit_ComType.comOutlookApp : (int)E_MailKit_ComType.comSMTP;
                if (OutlookApp == 1 && !string.IsNullOrEmpty(OutlookAccount)) { From = OutlookAccount; }
                txtCertFile.Text = CertFile; txtCertPassword.Text = CertPassword;
            }
            txtFrom.Text = From; txtServer.Text = SMTPServer; txtPort.Text = SMTPPort.ToString(); txtLogin.Text = SMTPLogin; txtPassword.Text = SMTPPassword;
            cboSSL.SelectedIndex = Math.Max(0, Math.Min(SSLOp, cboSSL.Items.Count - 1));
            txtCC.Text = CC; txtBCC.Text = BCC; txtAssunto.Text = Assunto; txtBody.Text = Body; chkReceipt.Checked = Receipt; txtReceiptTo.Text = ReceiptTo;
            chkSign.Checked = Sign == 1; chkPkcs7.Checked = SignPKCS7 == 1; chkAgrupa.Checked = Agrupa;
            cboSignAlg.SelectedIndex = Math.Max(0, cboSignAlg.Items.IndexOf(cboSignAlg.Items.Count == 0 ? "" : FindAlg(SignAlg)));
        }

        private string FindAlg(string SignAlg)
        {
            foreach (string alg in cboSignAlg.Items)
            {
                if (alg.StartsWith(string.Format("{0}:", SignAlg)) || alg.EndsWith(string.Format(":{0}", SignAlg))) { return alg; }
            }
            return "2:Sha1";
        }

        private E_MailKit_ComType ComType { get { return (E_MailKit_ComType)cboComType.SelectedIndex; } }

        /// <summary>
        /// Microsoft 365, Hotmail and Gmail: the account's consent gives the tokens saved with the
        /// settings.
        /// </summary>
        private void butAutorizar_Click(object sender, EventArgs e)
        {
            if (ComType == E_MailKit_ComType.comSMTP || ComType == E_MailKit_ComType.comOutlookApp) { return; }
            mParent.eMailCom.Init(ComType, mParent);
            mAuthorized = mParent.eMailCom.ShowAuthorize(this, txtFrom.Text.Trim());
            if (!mAuthorized)
            {
                MessageBox.Show("A autorização não foi concluída.", "Atenção:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void butGravar_Click(object sender, EventArgs e)
        {
            try
            {
                Gravar();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Falha ao gravar as configurações:\r\n{0}", ex.Message), "Atenção:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        internal void Gravar()
        {
            bool inReg = mParent.mSettingsInReg_Base || ComType == E_MailKit_ComType.comOutlookApp;
            string prefix = mPrefix[(int)ComType];
            Dictionary<string, object> v = new Dictionary<string, object>();
            v["Activo"] = chkActivo.Checked ? 1 : 0;
            v["ComType"] = (int)ComType;
            v["SMTP_Server"] = txtServer.Text.Trim();
            v["SMTP_Login"] = txtLogin.Text.Trim();
            // The registry keeps the SMTP password as LoadConfigura reads it there (plain).
            v["SMTP_Password"] = inReg ? txtPassword.Text : mParent.Encrypt(txtPassword.Text);
            v["SMTP_SslOptions"] = cboSSL.SelectedIndex;
            v["SMTP_Port"] = MainMod.drint(txtPort.Text);
            v["SMTP_IgnoreCRAM_MD5"] = chkIgnoreCRAM.Checked ? 1 : 0;
            v[prefix + "_From"] = txtFrom.Text.Trim();
            v["Mail_To"] = txtTo.Text;
            v["Mail_CC"] = txtCC.Text;
            v["Mail_BCC"] = txtBCC.Text;
            v["Mail_Subject"] = txtAssunto.Text;
            v["Mail_Body"] = txtBody.Text;
            v["Mail_BodyAdic"] = txtBodyAdic.Text;
            v["Mail_ReadReceipt"] = chkReceipt.Checked ? 1 : 0;
            v["Mail_ReadReceiptTo"] = txtReceiptTo.Text.Trim();
            v["Mail_ShowInterface"] = chkShowInterface.Checked ? 1 : 0;
            v["Mail_Sign"] = chkSign.Checked ? 1 : 0;
            v["Mail_SignAlg"] = MainMod.drint(cboSignAlg.Text.Split(':')[0]);
            v["Mail_SignPkcs7"] = chkPkcs7.Checked ? 1 : 0;
            v["Agrupa"] = chkAgrupa.Checked ? 1 : 0;
            if (ComType == E_MailKit_ComType.comOutlookApp)
            {
                v["Outlook_SaveInSent"] = chkSaveInSent.Checked ? 1 : 0;
            }
            if (txtCertFile.Text.Trim().Length > 0 && File.Exists(txtCertFile.Text.Trim()))
            {
                v["Mail_SignCertName"] = Path.GetFileName(txtCertFile.Text.Trim());
                v["Mail_SignCertTempName"] = string.Format("{0}.pfx", Guid.NewGuid());
                v["Mail_SignCertPwd"] = mParent.Encrypt(txtCertPassword.Text);
                if (!inReg) { v["Mail_SignCert"] = File.ReadAllBytes(txtCertFile.Text.Trim()); }
            }
            if (mAuthorized && mParent.eMailCom.OAuth != null && mParent.eMailCom.OAuth.Token.AccessToken.Length > 0)
            {
                AccessTokens tk = mParent.eMailCom.OAuth.Token;
                v[prefix + "_RefreshToken"] = mParent.Encrypt(tk.RefreshToken);
                v[prefix + "_RefreshTokenDate"] = DateTime.Now;
                v[prefix + "_AccessToken"] = mParent.Encrypt(tk.AccessToken);
                v[prefix + "_AccessTokenDate"] = tk.AccessTokenDate;
                v[prefix + "_TokenExp"] = tk.Expiration;
            }

            if (!mParent.mSettingsInReg_Base)
            {
                // LoadConfigura takes the type from the registry first: Outlook keys are read there.
                Microsoft.Win32.Registry.SetValue(mParent.mRegKey, "ComType", (int)ComType);
            }
            if (inReg)
            {
                foreach (KeyValuePair<string, object> kv in v)
                {
                    Microsoft.Win32.Registry.SetValue(mParent.mRegKey, kv.Key, kv.Value is DateTime ? ((DateTime)kv.Value).ToString("s") : kv.Value.ToString());
                }
            }
            else
            {
                GravarSql(v);
            }
            mParent.mSettingsInReg = mParent.mSettingsInReg_Base;
            mParent.LoadConfigura();
        }

        private void GravarSql(Dictionary<string, object> v)
        {
            using (SqlConnection conn = new SqlConnection(MainMod.ConnStrManual(mParent.mSQLSrv, mParent.mSQLDb, mParent.mSQLLogin, mParent.mSQLPwd)))
            using (SqlCommand cmd = new SqlCommand())
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.Parameters.Add("@SettingsKey", SqlDbType.VarChar, 128).Value = mParent.mSettingsKey;
                cmd.CommandText = "Select Count(*) from ECU4_Mail Where SettingsKey = @SettingsKey";
                bool exists = MainMod.drint(cmd.ExecuteScalar()) > 0;
                List<string> sets = new List<string>();
                foreach (KeyValuePair<string, object> kv in v)
                {
                    cmd.Parameters.AddWithValue("@" + kv.Key, kv.Value);
                    sets.Add(kv.Key);
                }
                if (exists)
                {
                    cmd.CommandText = string.Format("Update ECU4_Mail Set {0} Where SettingsKey = @SettingsKey", string.Join(", ", sets.ConvertAll(c => c + " = @" + c)));
                }
                else
                {
                    cmd.CommandText = string.Format("Insert Into ECU4_Mail (SettingsKey, {0}) Values (@SettingsKey, {1})", string.Join(", ", sets), string.Join(", ", sets.ConvertAll(c => "@" + c)));
                }
                cmd.ExecuteNonQuery();
            }
        }
    }
}
