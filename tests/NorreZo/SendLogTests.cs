using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using Enterprise.Tests.SqlServer;
using Norrezo;
using SoapStandIns;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    public class SendLogTests : IClassFixture<SqlServerFixture>, IDisposable
    {
        private readonly SqlServerFixture sql;
        private readonly System.Net.HttpListener service;
        private readonly string data = Path.Combine(Path.GetTempPath(), "jalridorservice-test-" + Guid.NewGuid().ToString("N"));
        private readonly string db = "EUROUPDATES" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public SendLogTests(SqlServerFixture sql)
        {
            this.sql = sql;
            int port = SoapHost.FreePort();
            service = JalridorService.Start(port, data);
            Environment.SetEnvironmentVariable("NORREZO_JALRIDORSERVICE_URL", "http://127.0.0.1:" + port + "/");
            sql.Exec("master", "Create Database " + db);
            sql.Exec(db, "Create Table LogAcesso (NumRegisto numeric (18,0) identity (1,1) not null, ID varchar(50), LicID varchar(50), Data varchar(10), Hora varchar(8), Aplicativo varchar(50), AplicativoVersao varchar(20), Equipamento varchar(50), EquipamentoVersao varchar(20), EquipamentoUtilizador varchar(50), EmpresaCodigo varchar(20), EmpresaContribuinte varchar(15), EmpresaUtilizador varchar(50), Outros varchar(200))");
        }

        public void Dispose()
        {
            service.Close();
            Directory.Delete(data, true);
        }

        private void Log(string id, string licId, int minutesAgo)
        {
            DateTime t = DateTime.Now.AddMinutes(-minutesAgo);
            sql.Exec(db, string.Format("Insert Into LogAcesso (ID, LicID, Data, Hora, Aplicativo, Equipamento, EmpresaContribuinte) values ('{0}', '{1}', '{2:yyyy-MM-dd}', '{2:HH:mm:ss}', 'WEG', 'PC-01', '500100144')", id, licId, t));
        }

        private static void Run(BackgroundWorker worker)
        {
            worker.RunWorkerAsync();
            for (int i = 0; i < 200 && worker.IsBusy; i++) Thread.Sleep(50);
        }

        private string[] Sent()
        {
            string file = Path.Combine(data, "historico.txt");
            return File.Exists(file) ? File.ReadAllLines(file) : new string[0];
        }

        [Fact]
        public void SendLog_UploadsTheLogOnceTheOldestEntryIs15MinutesOld()
        {
            Environment.SetEnvironmentVariable("NORREZO_EUROUPDATES_CONN", sql.ConnectionString(db));
            Log("A1", "LIC-1", 60);
            Log("A2", "LIC-1", 1);
            Run(new BGW_SendLog());
            Assert.Equal(new[] { "A1;LIC-1", "A2;LIC-1" }, Array.ConvertAll(Sent(), l => l.Substring(0, 8)));
            Assert.Equal(0L, Convert.ToInt64(sql.Exec(db, "Select Count(*) from LogAcesso")));
        }

        [Fact]
        public void SendLog_RecentLogWaits_RefusedEntryStays()
        {
            Log("B1", "LIC-2", 5);
            Run(new BGW_SendLog_Dalnefen(sql.ConnectionString(db)));
            Assert.Empty(Sent());
            sql.Exec(db, "Delete from LogAcesso");
            Log("B2", "", 30);
            Log("B3", "LIC-2", 20);
            Run(new BGW_SendLog_Dalnefen(sql.ConnectionString(db)));
            Assert.Single(Sent());
            Assert.Equal("B2", sql.Exec(db, "Select ID from LogAcesso"));
        }
    }
}
