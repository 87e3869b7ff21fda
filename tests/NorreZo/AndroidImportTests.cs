using System;
using System.Data.SqlClient;
using System.IO;
using Enterprise.Tests.SqlServer;
using Norrezo;
using SoapStandIns;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    public class AndroidImportTests : IClassFixture<SqlServerFixture>, IDisposable
    {
        private readonly SqlServerFixture sql;
        private readonly System.Net.HttpListener service;
        private readonly string url, data, db = "CENTRAL" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public AndroidImportTests(SqlServerFixture sql)
        {
            this.sql = sql;
            int port = SoapHost.FreePort();
            data = Path.Combine(Path.GetTempPath(), "androidimport-test-" + Guid.NewGuid().ToString("N"));
            service = AndroidImport.Start(port, data);
            url = "http://127.0.0.1:" + port + "/";
            Exec("master", "Create Database " + db);
            foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "androidimport-local.sql")))
                if (line.StartsWith("Create")) Exec(db, line);
        }

        public void Dispose()
        {
            service.Close();
            Directory.Delete(data, true);
        }

        private object Exec(string database, string sqlText)
        {
            using (SqlConnection c = new SqlConnection(sql.ConnectionString(database)))
            {
                c.Open();
                return new SqlCommand(sqlText, c).ExecuteScalar();
            }
        }

        private CAndroidImportServiceClient Init(string contribCli, string supplier, bool expected)
        {
            CAndroidImportServiceClient client = new CAndroidImportServiceClient();
            Assert.Equal(expected, client.Init(url, 5000, sql.Server, db, "sa", "x", contribCli, supplier));
            return client;
        }

        [Fact]
        public void ListSuppliers_LoadMobileDb_SendOrder()
        {
            Assert.Equal(new[] { "1<@>500100144<@>Distribuidora Norte Lda", "2<@>501964843<@>Bebidas do Sul SA" },
                new CAndroidImportServiceClient().ListaEmpresasToDalnefen(url, 5000));

            CAndroidImportServiceClient client = Init("123456789", "2", true);
            Assert.Equal("Bebidas do Sul SA", client.NomeFornecedor());
            Assert.True(client.GetBaseDB(), client.LastError());
            Assert.Equal("C001", client.ClienteEncomenda());
            Assert.Equal(3L, Convert.ToInt64(Exec(db, "Select Count(*) from WEG_EncClientes Where WEG_Contribuinte='501964843'")));
            Assert.Equal("Sumo", Exec(db, "Select Descricao from WEG_EncProdutos Where Codigo='P202'").ToString().Substring(0, 4));
            Assert.Equal("Bebidas", Exec(db, "Select GrupoDesc from WEG_EncProdutos Where Codigo='P202'"));

            Exec(db, "Insert Into WEG_EncMovimentos (IDEnc, Cliente, Produto, Quantidade, Preco) values ('E1', 'C001', 'P201', 24, 0.45)");
            Exec(db, "Insert Into WEG_EncMovimentos (IDEnc, Cliente, Produto, Quantidade, Preco) values ('E1', 'C001', 'P202', 6, 1.2)");
            Assert.True(client.SendEncomenda("E1"), client.LastError());
            Assert.EndsWith(";2", File.ReadAllText(Path.Combine(data, "encomendas.txt")).Trim());
        }

        [Fact]
        public void Refusals_UnknownSupplier_InactiveClient_OrderBeforeLoad()
        {
            Assert.Equal("exp_Fornecedor desconhecido", Init("123456789", "9", false).LastError());
            Assert.Equal("exp_Cliente sem acesso a este fornecedor", Init("500000000", "1", false).LastError());
            CAndroidImportServiceClient client = Init("123456789", "1", true);
            Assert.False(client.SendEncomenda("E1"));
            Assert.StartsWith("2 - ", client.LastError());
            Assert.False(new CAndroidImportServiceClient().Init("http://127.0.0.1:1/", 2000, sql.Server, db, "sa", "x", "123456789", "1"));
        }
    }
}
