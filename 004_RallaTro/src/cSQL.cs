/*
 * Static helpers that run SQL Server administration statements on a connection the caller
 * supplies: checking for and creating a database, creating tables, columns, indexes and primary
 * keys, and reading the current login and its sysadmin membership. Each method builds a SqlCommand
 * on that connection, runs it and turns the outcome into a bool or a string. The schema helpers
 * write any error message to the debug output and return false, while checkSQLDB and
 * getCurrentUser(string) rethrow. Callers open and own the connection, except in
 * getCurrentUser(string), which opens and disposes its own.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Diagnostics;
using System.Data.OleDb;

namespace RallaTro
{
    public class cSQL
    {
        /// <summary>
        /// Passes 5 as the timeout argument to the five-argument overload.
        /// </summary>
        public static string getConnStr(string server, string dbname, string login, string password)
        {
            return getConnStr(server, dbname, login, password, 5);
        }

        public static string getConnStr(string server, string dbname, string login, string password, int timeout)
        {
            // MainMod.ConnStrManual quotes the values, so a semicolon inside a password or name
            // stays part of that value.
            return MainMod.ConnStrManual(server, dbname, login, password, timeout);
        }
        /// <summary>
        /// Counts rows in sysdatabases whose name equals dbName and returns true for a count above
        /// zero; any exception from the query reaches the caller.
        /// </summary>
        public static bool checkSQLDB(SqlConnection connMaster,string dbName)
        {
            bool res = false;
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = connMaster;
            // Passing the name as a parameter keeps it out of the statement text, and 128 matches
            // the SQL Server identifier length limit.
            cmd.Parameters.Add("@DbName", SqlDbType.VarChar, 128).Value = dbName;
            cmd.CommandText = "Select COUNT(name) from sysdatabases where name=@DbName";
            try
            {
                int reg = efun.drInt(cmd.ExecuteScalar());
                if (reg > 0)
                {
                    res = true;
                }
                cmd.Dispose();                
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// Brackets the name and doubles every closing bracket, so it forms one delimited
        /// identifier: a]b becomes [a]]b], and null becomes [].
        /// </summary>
        private static string quoteName(string name)
        {
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Returns true only when CREATE DATABASE runs without an exception; an existing database
        /// or missing permission produces false after the message goes to debug output.
        /// </summary>
        public static bool createSQLDB (SqlConnection connMaster,string dbName)
        {
            bool res = false;
            SqlCommand cmd = new SqlCommand();            
            cmd.Connection = connMaster;
            cmd.CommandText = String.Format("Create Database {0}", quoteName(dbName));
            try
            {
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                res = true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
            return res;
        }

        /// <summary>
        /// Creates a table holding only NumRegisto, a numeric(18,0) identity starting at 1 and
        /// stepping by 1; other columns come later through AddField. tabName is inserted as given,
        /// without quoteName, so a name that needs brackets must already carry them.
        /// </summary>
        public static bool CreateTable(SqlConnection connDB, string tabName)
        {
            bool res = false;
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = connDB;
            cmd.CommandText = String.Format("Create Table {0} (NumRegisto numeric (18,0) identity (1,1) not null)", tabName);
            try
            {
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                
                res = true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
            return res;
        }


        /// <summary>
        /// colDef is the raw type and options text, so tabName T, colName C and colDef "varchar(50)
        /// null" run as "Alter Table T Add C varchar(50) null".
        /// </summary>
        public static bool AddField(SqlConnection connDB, string tabName,string colName, string colDef)
        {
            bool res = false;
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = connDB;
            cmd.CommandText = String.Format("Alter Table {0} Add {1} {2}",tabName,colName,colDef);
            try
            {
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                res = true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
            return res;
        }

        /// <summary>
        /// Replaces the definition of an existing column with colDef; a failed conversion of
        /// existing data surfaces only as false.
        /// </summary>
        public static bool ChangeField(SqlConnection connDB, string tabName, string colName, string colDef)
        {
            bool res = false;
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = connDB;
            cmd.CommandText = String.Format("Alter Table {0} Alter Column {1} {2}", tabName, colName, colDef);
            try
            {
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                res = true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
            return res;
        }

        /// <summary>
        /// colList is the comma-separated column list placed inside the parentheses. With both
        /// flags false the statement reads "Create   Index ...", and SQL Server then builds a
        /// nonclustered, non-unique index.
        /// </summary>
        public static bool CreateIndex(SqlConnection connDB, string tabName, string ixName, string colList, bool unique, bool clustered)
        {
            bool res = false;
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = connDB;
            string strUnique = "";
            string strClustered = "";
            if (unique)
            {
                strUnique = "Unique";
            }
            if (clustered)
            {
                strClustered = "Clustered";
            }
            cmd.CommandText = String.Format("Create {0} {1} Index {2} on {3} ({4})", strUnique, strClustered, ixName, tabName, colList);
                        
            try
            {
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                res = true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
            return res;
        }

        /// <summary>
        /// Always states Clustered or NonClustered explicitly, so the key's storage never depends
        /// on the server default.
        /// </summary>
        public static bool CreatePK (SqlConnection connDB,string tableName, string pkName, string colList, bool clustered)
        {
            bool res = false;
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = connDB;
            string strClustered = "";
            if (clustered)
            {
                strClustered = "Clustered";
            } else
            {
                strClustered = "NonClustered";
            }
            cmd.CommandText = String.Format("Alter Table {0} With NoCheck add Constraint {1} Primary Key {2} ({3})",tableName,pkName,strClustered,colList);
            try
            {
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                res = true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
            return res;
        }

        /// <summary>
        /// The finally block closes and disposes the connection on every path, including a failed
        /// Open, whose exception is then rethrown.
        /// </summary>
        public static string getCurrentUser(string sqlConnStr)
        {
            string res = "";
            SqlConnection conn = new SqlConnection(sqlConnStr);

            try
            {
                conn.Open();
                res = getCurrentUser(conn);                
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
                conn.Dispose();
            }

            return res;
        }

        /// <summary>
        /// SYSTEM_USER yields the login name of the session; any failure, including a closed
        /// connection, yields "".
        /// </summary>
        public static string getCurrentUser(SqlConnection conn)
        {
            string res = "";
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandText = "Select SYSTEM_USER ";
                res = cmd.ExecuteScalar().ToString();
                cmd.Dispose();
            }
            catch
            { }
            return res;
        }

        /// <summary>
        /// IS_SRVROLEMEMBER returns 1 for a member of sysadmin, so only the value 1 gives true, and
        /// any exception also gives false.
        /// </summary>
        public static bool IsUserAdmin(SqlConnection connMaster)
        {
            bool admin = false;
            
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = connMaster;
                cmd.CommandText = "SELECT IS_SRVROLEMEMBER('sysadmin') as adm ";
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    if (MainMod.drint(dr["adm"]) == 1)
                    {
                        admin = true;
                    }
                }
                // The reader is closed before returning because the connection serves later
                // commands and can hold only one open reader at a time.
                dr.Close();
                cmd.Dispose();
            }
            catch
            {
                admin = false;
            }
            return admin;
        }

    }
}
