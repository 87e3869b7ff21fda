using System;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.IO;
using Enterprise.Tests.SqlServer;
using Norrezo;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    public class ExportSQLiteSqlServerTests : IClassFixture<SqlServerFixture>
    {
        readonly SqlServerFixture sql;
        public ExportSQLiteSqlServerTests(SqlServerFixture sql) { this.sql = sql; }

        object Scalar(string stmt)
        {
            using (var c = new SqlConnection(sql.ConnectionString("Loja"))) { c.Open(); return new SqlCommand(stmt, c).ExecuteScalar(); }
        }

        [Fact]
        public void TwoTablesGoToSQLiteAndComeBack()
        {
            using (var c = new SqlConnection(sql.ConnectionString("master"))) { c.Open(); new SqlCommand("Create Database Loja", c).ExecuteNonQuery(); }
            foreach (string s in new[] {
                "Create Table Clientes (numregisto int identity(1,1), Codigo varchar(10) null, Nome nvarchar(60) null, Saldo money null, DataSys datetime null)",
                "Create Table Artigos (numregisto int identity(1,1), Ref varchar(20) null, Preco decimal(12,2) null, Ativo bit null, Stock bigint null)",
                "Insert into Clientes (Codigo, Nome, Saldo, DataSys) values ('C1', 'Ana Sousa', 120.5, '2024-03-01 10:00:00')",
                "Insert into Clientes (Codigo, Nome, Saldo, DataSys) values ('C2', 'Rui Melo', 0, '2024-03-02 11:30:00')",
                "Insert into Artigos (Ref, Preco, Ativo, Stock) values ('A-100', 9.99, 1, 5000000000)" })
                Scalar(s);
            string dir = Path.Combine(Path.GetTempPath(), "nz-exp-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string db = Path.Combine(dir, "loja.db");
            var ex = new ExportSQLite();

            Assert.True(ex.ExportDatabaseToSQLite(sql.Server, "Loja", "sa", "x", db, ""));
            using (var c = new SQLiteConnection("Data Source=" + db))
            {
                c.Open();
                Assert.Equal("Rui Melo", new SQLiteCommand("select _Nome from Clientes where _Codigo = 'C2'", c).ExecuteScalar());
                Assert.Equal("2024-03-01T10:00:00.000", new SQLiteCommand("select _DataSys from Clientes where _Codigo = 'C1'", c).ExecuteScalar());
                Assert.Equal(9.99, new SQLiteCommand("select _Preco from Artigos", c).ExecuteScalar());
            }

            Scalar("Delete from Clientes");
            Scalar("Insert into Artigos (Ref, Preco) values ('LIXO', 1)");
            Assert.True(ex.ImportSQLiteDatabase(sql.Server, "Loja", "sa", "x", db, true, "", ""));
            Assert.Equal(2, Convert.ToInt32(Scalar("Select count(*) from Clientes")));
            Assert.Equal("Ana Sousa", Scalar("Select Nome from Clientes Where Codigo = 'C1'"));
            Assert.Equal(1, Convert.ToInt32(Scalar("Select count(*) from Artigos")));
            Assert.Equal(5000000000L, Convert.ToInt64(Scalar("Select Stock from Artigos Where Ativo = 1")));

            string zip = Path.Combine(dir, "Loja.zip");   // and back from a zip, its name as given
            Assert.True(ex.ExportDatabaseToSQLite(sql.Server, "Loja", "sa", "x", zip, ""));
            Scalar("Delete from Clientes");
            Assert.True(ex.ImportSQLiteDatabase(sql.Server, "Loja", "sa", "x", zip, true, "", ""));
            Assert.Equal(2, Convert.ToInt32(Scalar("Select count(*) from Clientes")));
        }

        [Fact]
        public void EachZipGivesItsOwnDatabaseName()
        {
            string dir = Path.Combine(Path.GetTempPath(), "nz-zip-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var ex = new ExportSQLite();
            foreach (string n in new[] { "a", "b" })
            {
                Assert.True(ex.CreateTable(Path.Combine(dir, n + ".db"), "T", "x text"));
                string zip = ex.CompressFile(Path.Combine(dir, n + ".db"));
                Assert.EndsWith(n + ".db", ex.DecompressFile(dir + "\\" + Path.GetFileName(zip)));
            }
        }
    }
}
