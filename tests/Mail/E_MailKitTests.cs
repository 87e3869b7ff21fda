using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using EncDec;
using Enterprise.Tests.NorreZo;
using Norrezo;
using Xunit;

namespace Enterprise.Tests.Mail
{
    [CollectionDefinition("Mail")]
    public class MailCollection : ICollectionFixture<MailFixture> { }

    // E_MailKit through the COM surface: settings of a key in ECU4_Mail (SQL Server stand-in),
    // sends through the SMTP stand-in, through 001's CGMail into the Gmail stand-in and through
    // Microsoft Graph into the Graph stand-in.
    [Collection("Mail")]
    public class E_MailKitTests
    {
        private const string Chave = "chave";
        private readonly MailFixture fx;

        public E_MailKitTests(MailFixture fx) { this.fx = fx; }

        private E_MailKit Configured(string db, string key, bool preview = false)
        {
            var mk = new E_MailKit();
            mk.SetDefaults("emissor@empresa.pt", "127.0.0.1", fx.Smtp.Port, "", "segredo", 0, "", "", "Assunto por defeito", "Corpo por defeito",
                           false, "", 0, "", 0, "", "", 0, "", false);
            Assert.False(mk.Init(fx.Sql.Server, "sa", "x", db, key, false, "Testes", Chave));
            MailFixture.WhenOpen<E_MailKitConfigura>(f =>
            {
                MailFixture.Find<CheckBox>(f, "Activo").Checked = true;
                MailFixture.Find<CheckBox>(f, "Mostrar a mensagem antes de enviar").Checked = preview;
                MailFixture.Find<Button>(f, "Gravar").PerformClick();
            });
            Assert.True(mk.ShowConfigura());
            Assert.True(mk.Init(fx.Sql.Server, "sa", "x", db, key, false, "Testes", Chave));
            return mk;
        }

        private object Stored(string db, string key, string column)
        {
            using (var c = new SqlConnection(fx.Sql.ConnectionString(db)))
            using (var cmd = new SqlCommand("Select " + column + " from ECU4_Mail Where SettingsKey = @k", c))
            {
                c.Open();
                cmd.Parameters.AddWithValue("@k", key);
                return cmd.ExecuteScalar();
            }
        }

        [Fact]
        public void SettingsDialogSavesTheKeyWithItsPasswordEncrypted()
        {
            string db = fx.NewDatabase();
            E_MailKit mk = Configured(db, "K1");

            Assert.True(mk.Activo);
            Assert.Equal("Assunto por defeito", mk.DefaultAssunto);
            Assert.True(mk.HasSettingsForKey("K1", false, "Testes"));
            Assert.False(mk.HasSettingsForKey("K2", false, "Testes"));
            string pwd = (string)Stored(db, "K1", "SMTP_Password");
            Assert.NotEqual("segredo", pwd);
            Assert.Equal("segredo", new clsEncripta().Desencripta(TipoEnc.CrypBlowfish, Chave, pwd, 475869));
        }

        [Fact]
        public void SendsToTwoRecipientsWithAnAttachment()
        {
            E_MailKit mk = Configured(fx.NewDatabase(), "K1");
            string anexo = Path.Combine(fx.Inbox, "..", "relatorio-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(anexo, "Relatório mensal");
            fx.Received();

            Assert.True(mk.SendMail("ana@cliente.pt;rui@cliente.pt", "", "arquivo@empresa.pt", "Relatório", "Segue o relatório.", false, anexo, false, false), mk.LastErrorMsg);

            string msg = Assert.Single(fx.Received());
            Assert.Contains("X-Envelope-To: ana@cliente.pt, rui@cliente.pt, arquivo@empresa.pt", msg);
            Assert.Contains("To: ana@cliente.pt, rui@cliente.pt", msg);
            Assert.Contains(Path.GetFileName(anexo), msg);
            // The BCC recipient is only in the envelope, not in the message.
            Assert.DoesNotContain("arquivo@", msg.Substring(msg.IndexOf("MIME-Version")));
        }

        [Fact]
        public void EmptySubjectTakesTheKeyDefaultAndNoRecipientIsRefused()
        {
            E_MailKit mk = Configured(fx.NewDatabase(), "K1");
            fx.Received();

            Assert.True(mk.SendMail("ana@cliente.pt", "", "", "", "Texto", false, "", false, false), mk.LastErrorMsg);
            Assert.Contains("Subject: Assunto por defeito", Assert.Single(fx.Received()));

            Assert.False(mk.SendMail("", "", "", "Sem destinatário", "x", false, "", false, false));
            Assert.Contains("No recipients", mk.LastErrorMsg);
            Assert.Empty(fx.Received());
        }

        [Fact]
        public void PreviewSendsTheEditedMessageOrCancels()
        {
            E_MailKit mk = Configured(fx.NewDatabase(), "K1", preview: true);
            fx.Received();
            MailFixture.WhenOpen<E_MailKit_ShowMail>(f =>
            {
                MailFixture.Find<TextBox>(f, "Original").Text = "Editado";
                MailFixture.Find<Button>(f, "Enviar").PerformClick();
            });
            Assert.True(mk.SendMail("ana@cliente.pt", "", "", "Original", "Texto", false, "", false, true), mk.LastErrorMsg);
            Assert.Contains("Subject: Editado", Assert.Single(fx.Received()));

            MailFixture.WhenOpen<E_MailKit_ShowMail>(f => MailFixture.Find<Button>(f, "Cancelar").PerformClick());
            Assert.False(mk.SendMail("ana@cliente.pt", "", "", "Original", "Texto", false, "", false, true));
            Assert.True(mk.CancelouPreviewEmail);
            Assert.Empty(fx.Received());
        }

        [Fact]
        public void GmailKeySendsThroughCGMail()
        {
            string db = fx.NewDatabase();
            string from = "g" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@gmail.com";
            var mk = new E_MailKit();
            Assert.False(mk.Init(fx.Sql.Server, "sa", "x", db, "G1", false, "Testes", Chave));
            OAuthKey(db, "G1", 2, "Ggle_", from, "1//renovar", "ya29.acesso", DateTime.Now);
            string outbox = Path.Combine(Path.GetTempPath(), "gmail-test-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("EGOOGLESEND_OUTBOX", outbox);

            Assert.True(mk.Init(fx.Sql.Server, "sa", "x", db, "G1", false, "Testes", Chave));
            Assert.True(mk.SendMail("ana@cliente.pt", "", "", "Via Gmail", "Olá", false, "", false, false), mk.LastErrorMsg);

            // (CGMail's own test may have pointed the outbox elsewhere meanwhile.)
            string dir = Directory.Exists(Path.Combine(outbox, from)) ? Path.Combine(outbox, from) : Path.Combine(Environment.GetEnvironmentVariable("EGOOGLESEND_OUTBOX"), from);
            Assert.Contains("Subject: Via Gmail", File.ReadAllText(Assert.Single(Directory.GetFiles(dir, "*.eml"))));
        }

        // The tokens the account's consent gave, stored as the settings dialog stores them.
        private void OAuthKey(string db, string key, int comType, string prefix, string from, string refreshToken, string accessToken, DateTime tokenDate)
        {
            var enc = new clsEncripta();
            using (var c = new SqlConnection(fx.Sql.ConnectionString(db)))
            using (var cmd = new SqlCommand(string.Format("Insert Into ECU4_Mail (Activo, SettingsKey, ComType, {0}From, {0}RefreshToken, {0}AccessToken, {0}AccessTokenDate, {0}TokenExp) " +
                                            "Values (1, @key, @type, @from, @rt, @at, @dt, 3600)", prefix), c))
            {
                c.Open();
                cmd.Parameters.AddWithValue("@key", key);
                cmd.Parameters.AddWithValue("@type", comType);
                cmd.Parameters.AddWithValue("@from", from);
                cmd.Parameters.AddWithValue("@rt", enc.Encripta(TipoEnc.CrypBlowfish, Chave, refreshToken, 475869));
                cmd.Parameters.AddWithValue("@at", enc.Encripta(TipoEnc.CrypBlowfish, Chave, accessToken, 475869));
                cmd.Parameters.AddWithValue("@dt", tokenDate);
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void MicrosoftKeyRefreshesItsTokenAndSendsThroughGraph()
        {
            string outbox = Path.Combine(Path.GetTempPath(), "graph-test-" + Guid.NewGuid().ToString("N"));
            string url = "http://127.0.0.1:" + SigningFixture.StartStandIn(Graph.GraphServer.Main, outbox, "M.renovar");
            Environment.SetEnvironmentVariable("NORREZO_MS_TOKEN_URL", url + "/common/oauth2/v2.0/token");
            Environment.SetEnvironmentVariable("NORREZO_GRAPH_URL", url + "/v1.0/me/sendMail");
            string db = fx.NewDatabase();
            var mk = new E_MailKit();
            Assert.False(mk.Init(fx.Sql.Server, "sa", "x", db, "M1", false, "Testes", Chave));
            // The access tokens stored have expired, so each send first refreshes at the token endpoint.
            OAuthKey(db, "M1", 1, "O365_", "emissor@empresa.pt", "M.renovar", "expirado", DateTime.Now.AddHours(-2));
            OAuthKey(db, "M2", 1, "O365_", "emissor@empresa.pt", "M.desconhecido", "expirado", DateTime.Now.AddHours(-2));

            Assert.True(mk.Init(fx.Sql.Server, "sa", "x", db, "M1", false, "Testes", Chave));
            Assert.True(mk.SendMail("ana@cliente.pt", "", "", "Via Graph", "Olá", false, "", false, false), mk.LastErrorMsg);
            Assert.Contains("Subject: Via Graph", File.ReadAllText(Assert.Single(Directory.GetFiles(outbox, "*.eml"))));

            Assert.True(mk.Init(fx.Sql.Server, "sa", "x", db, "M2", false, "Testes", Chave));
            Assert.False(mk.SendMail("ana@cliente.pt", "", "", "Recusada", "Olá", false, "", false, false));
            Assert.Contains("(400)", mk.LastErrorMsg);
            Assert.Single(Directory.GetFiles(outbox, "*.eml"));
        }
    }
}
