using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Threading;
using Enterprise.Tests.SqlServer;
using Norrezo;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    public class cMultiEmpSalPocTests : IClassFixture<SqlServerFixture>
    {
        readonly SqlServerFixture sql;
        public cMultiEmpSalPocTests(SqlServerFixture sql) { this.sql = sql; }

        void Exec(string db, params string[] stmts)
        {
            using (var c = new SqlConnection(sql.ConnectionString(db)))
            {
                c.Open();
                foreach (string s in stmts) new SqlCommand(s, c).ExecuteNonQuery();
            }
        }

        [Fact]
        public void LoadsTheCompaniesOfTheAccountingAndPayrollDatabases()
        {
            foreach (string db in new[] { "EuroPocConfig", "EuroSalConfig", "EuroPoc2024", "EuroSal2024" })
                Exec("master", "Create Database " + db);
            foreach (string db in new[] { "EuroPocConfig", "EuroSalConfig" })
                Exec(db, "Create Table UserManagement (LoginName varchar(128) null, AllDataBases smallint null, AdminTasks smallint null)",
                    "Insert into UserManagement values ('SA', 1, 1)");
            Exec("EuroPocConfig", "Create Table Empresas (Codigo varchar(4) null, SNC smallint null)", "Insert into Empresas values ('2024', 1)");
            // accounting: no NIF (Contribuinte) but the NIPC
            Exec("EuroPoc2024", "Create Table Configura (Contribuinte varchar(20) null, NIPC varchar(20) null, Nome varchar(100) null, NifToc varchar(20) null)",
                "Create Table MovDiario (Data varchar(10) null)",
                "Insert into Configura values ('', '503000111', 'Padaria Central, Lda', '200111222')",
                "Insert into MovDiario values ('2024-01-05')");
            Exec("EuroSal2024", "Create Table Configura (UsaNifNipc varchar(4) null)",
                "Create Table Empresa (NIF varchar(20) null, NIPC varchar(20) null, Designacao varchar(100) null, NifToc varchar(20) null)",
                "Create Table InstSegSocial (Contribuinte varchar(20) null)",
                "Create Table MovRec (DataMov varchar(10) null, Processamento_Numero int null)",
                "Create Table MovOutrosRendimentos (DataMov varchar(10) null)",
                "Insert into Configura values ('NIPC')",
                "Insert into Empresa values ('', '503000111', 'Padaria Central, Lda', '')",
                "Insert into InstSegSocial values ('20012345678')",
                "Insert into MovRec values ('2024-02-28', 1)");

            var multi = new cMultiEmpSalPoc();
            Assert.True(multi.Init(sql.Server, "sa", "x", false, "SA"), multi.LastErrorMsg);
            var carregadas = new List<string>();
            string erros = null;
            var fim = new ManualResetEvent(false);
            multi.LoadUmaEnt += (i, total, nif, desc, db) => carregadas.Add(nif + " " + db);
            multi.Completed += (n, erro, lista) => { erros = lista; fim.Set(); };
            multi.LoadEntidades_Async("", true);
            Assert.True(fim.WaitOne(30000));

            Assert.Equal("", erros);
            Assert.Equal(1, multi.GetEntidadesCount());
            MultiEmp_Entidade ent = multi.GetEntidade(0);
            Assert.Equal("503000111", ent.NIF);
            Assert.True(ent.TemPoc && ent.TemSal);
            Assert.Equal("20012345678", ent.NISS);
            Assert.Contains("503000111 EuroPoc2024", carregadas);
            Assert.Contains("503000111 EuroSal2024", carregadas);

            // no connection to a company database is left open by the load (the pooled ones close here)
            SqlConnection.ClearAllPools();
            string porta = ":" + int.Parse(sql.Server.Split(',')[1]).ToString("X4");
            Assert.DoesNotContain(File.ReadAllLines("/proc/net/tcp"), l =>
            {
                string[] f = l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                return f[2].EndsWith(porta) && f[3] == "01";   // remote address the stand-in's port, established
            });
        }
    }
}
