using System;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Enterprise.Tests.SqlServer;
using NorreZo;
using Newtonsoft.Json.Linq;
using ValviNor;
using Xunit;

namespace Enterprise.Tests.ValviNor
{
    // 003's reminder pass over the two databases of its SQLite list (SQL Server stand-in), with the
    // SMS going to the Closum stand-in (bin/Closum.exe, started here).
    public class ValviNorTests : IDisposable
    {
        private readonly SqlServerFixture sql = new SqlServerFixture();
        private readonly Process closum;
        private readonly string sent = Path.Combine(Path.GetTempPath(), "closum-test-" + Guid.NewGuid().ToString("N") + ".jsonl");
        private readonly string endpoint;
        // The service's list lives in <CommonApplicationData>/Jalridor_Global; a copy already there is put back.
        private readonly string config = Path.Combine(MainMod.getConfigPath("Jalridor_Global"), "Jalridor_Comunica.db");
        private readonly string saved;

        public ValviNorTests()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (dir != null && !File.Exists(Path.Combine(dir, "bin", "Closum.exe"))) dir = Path.GetDirectoryName(dir);
            string exe = Path.Combine(dir, "bin", "Closum.exe");
            closum = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}\"", exe, port, sent)) { UseShellExecute = false, RedirectStandardOutput = true });
            closum.StandardOutput.ReadLine();
            endpoint = string.Format("http://127.0.0.1:{0}/api/sms/send", port);
            if (File.Exists(config)) { saved = config + ".test-saved"; File.Copy(config, saved, true); File.Delete(config); }
        }

        private void Database(string name, params string[] inserts)
        {
            File.Create(Path.Combine(sql.DataDir, name + ".db")).Dispose();
            using (var c = new SqlConnection(sql.ConnectionString(name)))
            {
                c.Open();
                string[] ddl =
                {
                    "Create Table ConfigInspecao (NumRegisto numeric (18,0) identity (1,1), DataUltProc varchar (10) null, DiasAntes int null, DiasAntesObra int null, Email_Assunto text null, Email_Mensagem text null, Email_Emissor varchar (100) null, SMS_HoraIni varchar (5) null, SMS_HoraFim varchar (5) null, SMS_Mensagem text null)",
                    "Create Table TabTiposMaquinas (Codigo varchar (10) null, Insp1_Pri int null, Insp1_Seg int null, Insp2_Pri int null, Insp2_Seg int null)",
                    "Create Table TabMaquinas (Codigo varchar (12) null, TipoMaquina varchar (10) null, DataRegisto varchar (10) null, AvisoEmail int null, AvisoSMS int null)",
                    "Create Table Clientes (Codigo varchar (10) null, Telemovel varchar (50) null, Email varchar (100) null)",
                    "Create Table Obras (Maquina varchar (12) null, Cliente varchar (10) null, DataInicio varchar (10) null)",
                    "Create Table LogInspecao (NumRegisto numeric (18,0) identity (1,1), Maquina varchar (12) null, DataAviso varchar (10) null, DataInspecao varchar (10) null, Cliente varchar (10) null, TipoEnvio varchar (1) null, Canal varchar (10) null, ChaveEnvio text null, Enviado varchar (1) null, DataEnvio varchar (10) null, HoraEnvio varchar (8) null, ErroEnvio text null, Utilizador varchar (10) null, DataSys datetime null)",
                    "Insert Into ConfigInspecao (DiasAntes, DiasAntesObra, SMS_HoraIni, SMS_HoraFim, SMS_Mensagem) Values (0, 30, '00:00', '23:59', 'Inspeção da máquina <<LogInspecao.Maquina>> a <<LogInspecao.DataInspecao>>')",
                    "Insert Into TabTiposMaquinas (Codigo, Insp1_Pri, Insp1_Seg, Insp2_Pri, Insp2_Seg) Values ('T1', 12, 0, 0, 0)",
                };
                foreach (string s in ddl.Concat(inserts))
                {
                    using (var cmd = new SqlCommand(s, c))
                    {
                        cmd.Parameters.AddWithValue("@registo", DateTime.Today.AddMonths(-12).ToString("yyyy-MM-dd"));
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        private static string Machine(string codigo, string cliente, string telemovel)
        {
            return string.Format("Insert Into TabMaquinas (Codigo, TipoMaquina, DataRegisto, AvisoEmail, AvisoSMS) Values ('{0}', 'T1', @registo, 0, 1); " +
                                 "Insert Into Clientes (Codigo, Telemovel, Email) Values ('{1}', '{2}', ''); " +
                                 "Insert Into Obras (Maquina, Cliente, DataInicio) Values ('{0}', '{1}', @registo)", codigo, cliente, telemovel);
        }

        private object Scalar(string db, string query)
        {
            using (var c = new SqlConnection(sql.ConnectionString(db)))
            using (var cmd = new SqlCommand(query, c))
            {
                c.Open();
                return cmd.ExecuteScalar();
            }
        }

        private int Sent(string db)
        {
            return Convert.ToInt32(Scalar(db, "Select Count(*) from LogInspecao Where Canal = 'SMS' and Enviado = 'S'"));
        }

        /// <summary>The service's list: the Closum settings and the databases (password encrypted).</summary>
        private ServiceConfig_Comunica Config(string apiKey, params string[] dbs)
        {
            var cfg = new ServiceConfig_Comunica { Closum_Endpoint = endpoint, Closum_ApiKey = apiKey, Closum_Sender = "Oficina" };
            cfg.SaveWcFConfig();
            using (var c = new SQLiteConnection(cfg.ConnectionString))
            {
                c.Open();
                foreach (string db in dbs)
                {
                    var cmd = new SQLiteCommand("Insert Into Servers (Server, Login, Password, DB) Values (@s, 'sa', @p, @d)", c);
                    cmd.Parameters.AddWithValue("@s", sql.Server);
                    cmd.Parameters.AddWithValue("@p", new CSSL().Encrypt("x", MainMod.bEnc));
                    cmd.Parameters.AddWithValue("@d", db);
                    cmd.ExecuteNonQuery();
                }
            }
            cfg.RefreshConfig();
            return cfg;
        }

        [Fact]
        public void ReminderPassSendsTheDueSmsOfBothDatabases()
        {
            Database("Oficina1", Machine("M1", "C1", "912 345 678"));
            Database("Oficina2", Machine("M2", "C2", "+351 934567890"), Machine("M3", "C3", ""));
            ServiceConfig_Comunica cfg = Config("chave-api", "Oficina1", "Oficina2");
            Assert.Equal(2, cfg.Servers.Count);
            Assert.Equal("x", cfg.Servers[0].Password);

            cfg.ProcessaServers();
            cfg.EnviaServers();

            JObject[] sms = File.ReadAllLines(sent).Select(JObject.Parse).ToArray();
            Assert.Equal(new[] { "912345678", "351934567890" }, sms.Select(s => (string)s["number"]).OrderByDescending(n => n.Length == 9).ToArray());
            Assert.Equal(string.Format("Inspeção da máquina M1 a {0:dd-MM-yyyy}", DateTime.Today), (string)sms.First(s => (string)s["number"] == "912345678")["message"]);
            Assert.All(sms, s => Assert.Equal("Oficina", (string)s["sender"]));
            Assert.Equal(1, Sent("Oficina1"));
            Assert.Equal(1, Sent("Oficina2"));
            // M3's empty number gave no SMS row.
            Assert.Equal(1, Convert.ToInt32(Scalar("Oficina2", "Select Count(*) from LogInspecao")));

            // The same day again: nothing recorded twice, nothing sent twice.
            cfg.ProcessaServers();
            cfg.EnviaServers();
            Assert.Equal(2, File.ReadAllLines(sent).Length);
            Assert.Equal(1, Convert.ToInt32(Scalar("Oficina2", "Select Count(*) from LogInspecao")));
        }

        [Fact]
        public void RefusedSmsStaysUnsentWithTheProviderReply()
        {
            Database("Oficina3", Machine("M1", "C1", "912345678"));
            ServiceConfig_Comunica cfg = Config("", "Oficina3");

            cfg.ProcessaServers();
            cfg.EnviaServers();

            Assert.False(File.Exists(sent));
            Assert.Equal(0, Sent("Oficina3"));
            Assert.Contains("api key missing", (string)Scalar("Oficina3", "Select ErroEnvio from LogInspecao"));
        }

        public void Dispose()
        {
            try { closum.Kill(); } catch (InvalidOperationException) { }
            sql.Dispose();
            File.Delete(config);
            if (saved != null) { File.Move(saved, config); }
        }
    }
}
