using System;
using System.Data;
using System.Data.SqlClient;
using NorreZo;
using Xunit;

namespace Enterprise.Tests.SqlServer
{
    // MainMod's schema helpers and a parameterized insert/select, through SqlClient against the stand-in.
    public class MainModSqlTests : IClassFixture<SqlServerFixture>
    {
        private readonly SqlServerFixture sql;

        public MainModSqlTests(SqlServerFixture sql) { this.sql = sql; }

        [Fact]
        public void CreatesTableFieldsIndexThenInsertsAndSelectsWithParameters()
        {
            using (var conn = new SqlConnection(sql.ConnectionString("master")))
            {
                conn.Open();
                for (int i = 0; i < 2; i++) // a second pass finds everything in place
                {
                    Assert.True(MainMod.CreateTable(conn, "ECU_Teste", true));
                    Assert.True(MainMod.AddField(conn, "ECU_Teste", "Chave", "varchar (50) null", true));
                    Assert.True(MainMod.AddField(conn, "ECU_Teste", "Inicio", "datetime null", true));
                    Assert.True(MainMod.CreateIndex(conn, "ECU_Teste_ix1", "ECU_Teste", "Chave", true));
                }
                var cmd = new SqlCommand("Insert Into ECU_Teste (Chave, Inicio) values (@Chave, @Inicio)", conn);
                cmd.Parameters.Add("@Chave", SqlDbType.VarChar, 50).Value = "A1";
                cmd.Parameters.Add("@Inicio", SqlDbType.DateTime).Value = new DateTime(2026, 3, 4, 5, 6, 7);
                Assert.Equal(1, cmd.ExecuteNonQuery());
                Assert.Throws<SqlException>(() => cmd.ExecuteNonQuery()); // the unique index refuses a second A1

                cmd = new SqlCommand("Select NumRegisto, Inicio from ECU_Teste Where Chave=@Chave", conn);
                cmd.Parameters.Add("@Chave", SqlDbType.VarChar, 50).Value = "A1";
                using (SqlDataReader rd = cmd.ExecuteReader())
                {
                    Assert.True(rd.Read());
                    Assert.Equal(1, MainMod.drint(rd["NumRegisto"]));
                    Assert.Equal(new DateTime(2026, 3, 4, 5, 6, 7), MainMod.drdatetime(rd["Inicio"]));
                    Assert.False(rd.Read());
                }
                Assert.False(MainMod.AddField(conn, "ECU_Falta", "Chave", "varchar (50) null", false)); // no such table: false, no error
            }
        }
    }
}
