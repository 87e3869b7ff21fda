using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Enterprise.Tests.NorreZo;
using Norrezo;
using Xunit;

namespace Enterprise.Tests.Mail
{
    // Autorizar in the settings dialog: the sign-in helper's stand-in gives a code, the Graph
    // stand-in exchanges it, Gravar stores the tokens and the key sends through Graph.
    [Collection("Mail")]
    public class E_MailKitAuthorizeTests
    {
        private readonly MailFixture fx;

        public E_MailKitAuthorizeTests(MailFixture fx) { this.fx = fx; }

        [Fact]
        public void MicrosoftKeyAuthorizedInTheDialogSendsThroughGraphAndAnotherAccountIsRefused()
        {
            string outbox = Path.Combine(Path.GetTempPath(), "graph-test-" + Guid.NewGuid().ToString("N"));
            string url = "http://127.0.0.1:" + SigningFixture.StartStandIn(Graph.GraphServer.Main, outbox);
            Environment.SetEnvironmentVariable("NORREZO_MS_TOKEN_URL", url + "/common/oauth2/v2.0/token");
            Environment.SetEnvironmentVariable("NORREZO_GRAPH_URL", url + "/v1.0/me/sendMail");
            string db = fx.NewDatabase();
            Assert.Equal(1, Configura(db, f =>
            {
                Environment.SetEnvironmentVariable("AUTHORIZE_ACCOUNT", "outra@empresa.pt");
                MailFixture.Find<Button>(f, "Autorizar").PerformClick();
                Environment.SetEnvironmentVariable("AUTHORIZE_ACCOUNT", null);
                MailFixture.Find<Button>(f, "Autorizar").PerformClick();
            }));

            var mk = new E_MailKit();
            Assert.True(mk.Init(fx.Sql.Server, "sa", "x", db, "A1", false, "Testes", "chave"));
            Assert.True(mk.SendMail("ana@cliente.pt", "", "", "Autorizada", "Olá", false, "", false, false), mk.LastErrorMsg);
            Assert.Contains("Subject: Autorizada", File.ReadAllText(Assert.Single(Directory.GetFiles(outbox, "*.eml"))));
        }

        [Fact]
        public void GravarAfterAutorizarFailedSavesTheKeyWithoutTokens()
        {
            Environment.SetEnvironmentVariable("NORREZO_MS_TOKEN_URL", "http://127.0.0.1:" + SoapStandIns.SoapHost.FreePort() + "/common/oauth2/v2.0/token");
            string db = fx.NewDatabase();
            Assert.Equal(1, Configura(db, f => MailFixture.Find<Button>(f, "Autorizar").PerformClick()));
            Assert.Equal(DBNull.Value, fx.Sql.Exec(db, "Select O365_AccessTokenDate from ECU4_Mail"));
        }

        // A new Microsoft 365 key in the settings dialog: Activo, the type, the user's clicks, then
        // Gravar (Cancelar when it fails); the message boxes shown are closed and counted.
        int Configura(string db, Action<Form> clicks)
        {
            var mk = new E_MailKit();
            mk.SetDefaults("emissor@empresa.pt", "", 0, "", "", 0, "", "", "", "", false, "", 0, "", 0, "", "", 0, "", false);
            Assert.False(mk.Init(fx.Sql.Server, "sa", "x", db, "A1", false, "Testes", "chave"));
            int shown = 0;
            MailFixture.WhenOpen<E_MailKitConfigura>(f =>
            {
                var boxes = new Timer { Interval = 200 };
                boxes.Tick += (s, e) => { foreach (Form box in Application.OpenForms.Cast<Form>().Where(b => b.GetType().Name == "MessageBoxForm").ToList()) { shown++; box.Close(); } };
                boxes.Start();
                MailFixture.Find<CheckBox>(f, "Activo").Checked = true;
                MailFixture.Find<ComboBox>(f, "SMTP").SelectedIndex = 1;
                clicks(f);
                MailFixture.Find<Button>(f, "Gravar").PerformClick();
                if (f.Visible) MailFixture.Find<Button>(f, "Cancelar").PerformClick();
                boxes.Stop();
            });
            Assert.True(mk.ShowConfigura());
            return shown;
        }
    }
}
