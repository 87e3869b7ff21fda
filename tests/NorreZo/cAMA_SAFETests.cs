using System;
using System.Data.SqlClient;
using System.IO;
using System.Threading;
using Enterprise.Tests.SqlServer;
using global::NorreZo;
using Norrezo;
using Org.BouncyCastle.OpenSsl;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    // cAMA_SAFE.SignFile against the AMA SAFE stand-in (in-process), with its configuration table on
    // the SQL Server stand-in.
    public class cAMA_SAFETests : IClassFixture<SqlServerFixture>
    {
        private readonly SqlServerFixture sql;
        private readonly string dir = SigningFixture.TempDir();
        private readonly string db = "Assina" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public cAMA_SAFETests(SqlServerFixture sql)
        {
            this.sql = sql;
            Exec("master", "Create Database " + db);
            Exec(db, "Create Table ECU4_Sign_Configura (SAFE_Token text null, SAFE_RefreshToken text null, SAFE_CredentialID text null)");
            Exec(db, "Insert Into ECU4_Sign_Configura (SAFE_CredentialID) Values ('')");
        }

        private object Exec(string database, string text)
        {
            using (var c = new SqlConnection(sql.ConnectionString(database))) { c.Open(); return new SqlCommand(text, c).ExecuteScalar(); }
        }

        private string Start(int ttl, out string[] tokens)
        {
            string data = Path.Combine(dir, "ama");
            string endpoint = "http://127.0.0.1:" + SigningFixture.StartStandIn(AmaSafe.AmaSafeServer.Main, data, ttl.ToString(), "jalridor:segredo");
            tokens = File.ReadAllLines(Path.Combine(data, "jalridor.tokens"));
            return endpoint;
        }

        // cAMA_SAFE is internal to NorreZo: called by name, as the COM-host example does.
        private void Sign(string endpoint, string[] tokens, string password, string credential, string file, bool stamp)
        {
            Type t = typeof(cSign).Assembly.GetType("NorreZo.cAMA_SAFE");
            try
            {
                t.GetMethod("SignFile").Invoke(Activator.CreateInstance(t), new object[] { new cSign(), endpoint, tokens[0], tokens[1], "jalridor", password, "Jalridor",
                    sql.Server, db, "sa", "x", credential, new FileInfo(file), "FT 2026/1", "Aprovação", "Lisboa", "sslpwd", stamp, 20, 60, true, false });
            }
            catch (System.Reflection.TargetInvocationException e) { throw e.InnerException; }
        }

        [Fact]
        public void SignsWithTheAccountsFirstCredential_AndStoresItsId()
        {
            string endpoint = Start(3600, out string[] tokens);
            string pdf = SigningFixture.NewPdf(dir, "ft1.pdf");
            Sign(endpoint, tokens, "segredo", "", pdf, true);

            Org.BouncyCastle.X509.X509Certificate cert;
            using (var sr = new StreamReader(Path.Combine(dir, "ama", "key", "cert.pem"))) cert = (Org.BouncyCastle.X509.X509Certificate)new PemReader(sr).ReadObject();
            Assert.True(SigningFixture.SignedBy(pdf, cert));
            Assert.Equal("cred-jalridor", Exec(db, "Select SAFE_CredentialID From ECU4_Sign_Configura"));
        }

        [Fact]
        public void AnExpiredTokenIsRefreshedAndStoredEncrypted_AndAWrongClientIsRefused()
        {
            string endpoint = Start(1, out string[] tokens);
            Thread.Sleep(1500);
            string xml = Path.Combine(dir, "ft1.xml");
            File.WriteAllText(xml, "<Invoice><ID>FT 2026/1</ID></Invoice>");
            Sign(endpoint, tokens, "segredo", "cred-jalridor", xml, false);

            Assert.Contains("<ds:SignatureValue>", File.ReadAllText(xml));
            string stored = new ExportSQLite().DecryptString((string)Exec(db, "Select SAFE_Token From ECU4_Sign_Configura"), "sslpwd");
            Assert.Equal(32, stored.Length);
            Assert.NotEqual(tokens[0], stored);
            Assert.Contains("invalid client credentials", Assert.ThrowsAny<Exception>(() => Sign(endpoint, tokens, "errada", "cred-jalridor", xml, false)).Message);

            // a refreshed pair that can't be stored fails the run instead of being lost
            string[] stored2 = { stored, new ExportSQLite().DecryptString((string)Exec(db, "Select SAFE_RefreshToken From ECU4_Sign_Configura"), "sslpwd") };
            Exec(db, "Drop Table ECU4_Sign_Configura");
            Thread.Sleep(1500);
            Assert.Contains("ECU4_Sign_Configura", Assert.ThrowsAny<Exception>(() => Sign(endpoint, stored2, "segredo", "cred-jalridor", xml, false)).Message);
        }
    }
}
