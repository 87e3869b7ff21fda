using System.Data.SqlClient;
using Enterprise.Tests.SqlServer;

namespace Enterprise.Tests.NorreZo
{
    public static class SqlExec
    {
        /// <summary>Runs one statement on a database of the SQL Server stand-in; gives its first value.</summary>
        public static object Exec(this SqlServerFixture sql, string database, string sqlText)
        {
            using (SqlConnection c = new SqlConnection(sql.ConnectionString(database)))
            {
                c.Open();
                return new SqlCommand(sqlText, c).ExecuteScalar();
            }
        }
    }
}
