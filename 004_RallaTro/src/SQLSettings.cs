/*
 * Stores typed application settings in a SQL Server table named Settings, one row per combination
 * of user key, setting key and setting name. The constructor has cSQL make sure the table, its
 * columns, an index and a primary key exist. Each getter then opens its own connection, runs a
 * parameterized select on the three keys, reads one typed column and falls back to the caller's
 * default when no row is found. Booleans and dates ride on the int and string getters through efun
 * and cSQLite conversions. SaveSetting picks the column from the runtime type of the value, tries
 * to insert the key row and then updates that column. The connection string is the only state
 * shared between calls.
 */
using System;
using System.Data.OleDb;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RallaTro;

namespace RallaTro
{
    public class SQLSettings
    {
        /// <summary>
        /// Changing this only affects later get and save calls; the table setup done in the
        /// constructor is not run again for the new connection string.
        /// </summary>
        public string connStr
        {
            get
            {
                return mConnStr;
            }

            set
            {
                mConnStr = value;
            }
        }
        private string mConnStr="";

        /// <summary>
        /// Setup runs eagerly: any failure to open the connection or to build the schema propagates
        /// out of the constructor, after the finally block has closed and disposed the connection.
        /// </summary>
        public SQLSettings(string sqlConnString)
        {
            mConnStr = sqlConnString;
            SqlConnection conn = new SqlConnection(sqlConnString);
            try
            {
                conn.Open();
                // Each value type gets its own nullable column: intValue for integers, booleans
                // and enums, strValue for strings and dates, reaValue for decimal and floating
                // values, bloValue for everything else.
                cSQL.CreateTable(conn, "Settings");
                cSQL.AddField(conn, "Settings", "UserKey", " varchar (128) null");
                cSQL.AddField(conn, "Settings", "SettingKey", "varchar (128) null");
                cSQL.AddField(conn, "Settings", "SettingName", "varchar (128) null");
                cSQL.AddField(conn, "Settings", "intValue", "int null");
                cSQL.AddField(conn, "Settings", "strValue", "varchar (4000) null");
                cSQL.AddField(conn, "Settings", "reaValue", "real null");
                cSQL.AddField(conn, "Settings", "bloValue", "image null");
                // The index spans the same three columns that every getter and the update in
                // SaveSetting use in their WHERE clause.
                cSQL.CreateIndex(conn, "Settings", "ix_Key", "UserKey, SettingKey, SettingName", true, false);
                cSQL.CreatePK(conn, "Settings", "PK_Settings", "NumRegisto", true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
                conn.Dispose();
            }
        }

        /// <summary>
        /// Returns defValue only when no row matches. If a row exists, whatever efun.drInt makes of
        /// its intValue is returned, including when that column is NULL because the setting was
        /// saved under another type.
        /// </summary>
        public int getIntSetting(string userKey, string settingKey, string settingName, int defValue)
        {
            int result = defValue;

            var conn = new SqlConnection(mConnStr);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.Parameters.Add("@UserKey", System.Data.SqlDbType.VarChar, 128).Value = userKey;
                cmd.Parameters.Add("@SettingKey", System.Data.SqlDbType.VarChar, 128).Value = settingKey;
                cmd.Parameters.Add("@SettingName", System.Data.SqlDbType.VarChar, 128).Value = settingName;
                // The keys travel as 128-character VarChar parameters matching the column sizes,
                // so they are never spliced into the SQL text.
                cmd.CommandText = "Select intValue from Settings Where UserKey=@UserKey and SettingKey=@SettingKey and SettingName = @SettingName";
                SqlDataReader dr = cmd.ExecuteReader();
                // Only the first matching row is read.
                if (dr.Read()) result = efun.drInt(dr["intValue"]);
                dr.Close();
                dr.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    try { conn.Close(); } catch { }
                }
                conn.Dispose();
            }
            return result;

        }



        /// <summary>
        /// Reads the same reaValue column as getDoubleSetting, so a value saved as a double can be
        /// read back as a decimal and the reverse. The column is a SQL real, so either way the
        /// stored precision is that of a single-precision float.
        /// </summary>
        public decimal getDecimalSetting(string userKey, string settingKey, string settingName, decimal defValue)
        {
            decimal result = defValue;
            var conn = new SqlConnection(mConnStr);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.Parameters.Add("@UserKey", System.Data.SqlDbType.VarChar, 128).Value = userKey;
                cmd.Parameters.Add("@SettingKey", System.Data.SqlDbType.VarChar, 128).Value = settingKey;
                cmd.Parameters.Add("@SettingName", System.Data.SqlDbType.VarChar, 128).Value = settingName;
                cmd.CommandText = "Select reaValue from Settings Where UserKey=@UserKey and SettingKey=@SettingKey and SettingName=@SettingName ";
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read()) result = efun.drDecimal(dr["reaValue"]);
                dr.Close();
                dr.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    try { conn.Close(); } catch { }
                }
                conn.Dispose();
            }
            return result;
        }

        public double getDoubleSetting(string userKey, string settingKey, string settingName, double defValue)
        {
            double result = defValue;
            var conn = new SqlConnection(mConnStr);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.Parameters.Add("@UserKey", System.Data.SqlDbType.VarChar, 128).Value = userKey;
                cmd.Parameters.Add("@SettingKey", System.Data.SqlDbType.VarChar, 128).Value = settingKey;
                cmd.Parameters.Add("@SettingName", System.Data.SqlDbType.VarChar, 128).Value = settingName;
                cmd.CommandText = "Select reaValue from Settings Where UserKey=@UserKey and SettingKey=@SettingKey and SettingName = @SettingName ";
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read()) result = efun.drDouble(dr["reaValue"]);
                dr.Close();
                dr.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    try { conn.Close(); } catch { }
                }
                conn.Dispose();
            }
            return result;
        }

        /// <summary>
        /// Stored as an integer: the default is turned into an int with efun.boolToInt before the
        /// lookup, and the int result, whether default or stored, goes back through efun.intToBool.
        /// </summary>
        public bool getBoolSetting(string userKey, string settingKey, string settingName, bool defValue)
        {
            return efun.intToBool(getIntSetting(userKey, settingKey, settingName, efun.boolToInt(defValue)));
        }

        /// <summary>
        /// Unlike the numeric getters, the value is not passed through an efun helper: a matching
        /// row whose strValue is NULL gives DBNull.ToString(), an empty string, rather than
        /// defValue.
        /// </summary>
        public string getStringSetting(string userKey, string settingKey, string settingName, string defValue)
        {
            string result = defValue;
            SqlConnection conn = new SqlConnection(mConnStr);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.Parameters.Add("@UserKey", System.Data.SqlDbType.VarChar, 128).Value = userKey;
                cmd.Parameters.Add("@SettingKey", System.Data.SqlDbType.VarChar, 128).Value = settingKey;
                cmd.Parameters.Add("@SettingName", System.Data.SqlDbType.VarChar, 128).Value = settingName;
                cmd.CommandText = "Select strValue from Settings Where UserKey=@UserKey and SettingKey=@SettingKey and SettingName=@SettingName ";
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read()) result = dr["strValue"].ToString();
                dr.Close();
                dr.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    try { conn.Close(); } catch { }
                }
                conn.Dispose();
            }
            return result;
        }

        /// <summary>
        /// Dates live in strValue as text. The default is turned into that text with
        /// cSQLite.DateTimeToDBValue so that, when no row exists, it comes back through
        /// DateTimeFromDBValue exactly like a stored value.
        /// </summary>
        public DateTime getDateTimeSetting(string userKey, string settingKey, string settingName, DateTime defValue)
        {
            return cSQLite.DateTimeFromDBValue(getStringSetting(userKey, settingKey, settingName, cSQLite.DateTimeToDBValue(defValue)));
        }

        public void SaveSetting(string userKey, string settingKey, string settingName, object value)
        {
            // Set by exactly one branch below to one of four literal column names, which is later
            // formatted into the UPDATE text.
            string colName = "";
            SqlConnection conn = new SqlConnection(mConnStr);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.Parameters.Add("@UserKey", System.Data.SqlDbType.VarChar, 128).Value = userKey;
                cmd.Parameters.Add("@SettingKey", System.Data.SqlDbType.VarChar, 128).Value = settingKey;
                cmd.Parameters.Add("@SettingName", System.Data.SqlDbType.VarChar, 128).Value = settingName;
                // A null value throws here at GetType before any SQL runs. Types are compared
                // exactly, so a derived type matches no branch and falls to the last one.
                if (value.GetType() == typeof(System.Int32) ||
                    value.GetType() == typeof(System.Int16) ||
                    value.GetType() == typeof(System.Int32) ||
                    value.GetType() == typeof(System.Int64))
                {
                    colName = "intValue";
                    int iValue = efun.drInt(value);
                    cmd.Parameters.Add("@Value", System.Data.SqlDbType.VarChar, 4000).Value = iValue;
                }
                else if (value.GetType() == typeof(System.Boolean))
                {
                    colName = "intValue";
                    int iValue = efun.drInt(value);
                    cmd.Parameters.Add("@Value", System.Data.SqlDbType.Int).Value = iValue;
                }
                else if (value.GetType().IsEnum)
                {
                    // Enums are stored through Convert.ToInt32, so reading one back with
                    // getIntSetting yields the numeric member value.
                    colName = "intValue";
                    cmd.Parameters.Add("@Value", System.Data.SqlDbType.Int).Value = Convert.ToInt32(value);
                }
                else if (value.GetType() == typeof(decimal))
                {
                    // Decimal values go to the real column as SqlDbType.Real, the same column
                    // getDecimalSetting reads.
                    colName = "reaValue";
                    decimal rValue = efun.drDecimal(value);
                    cmd.Parameters.Add("@Value", System.Data.SqlDbType.Real).Value = rValue;
                }
                else if (value.GetType() == typeof(Double) || value.GetType() == typeof(Single))
                {
                    colName = "reaValue";
                    Double rValue = efun.drDouble(value);
                    cmd.Parameters.Add("@Value", System.Data.SqlDbType.Real).Value = rValue;
                }
                else if (value.GetType() == typeof(string))
                {
                    // Strings are sent as VarChar of up to 4000 characters, matching the varchar
                    // (4000) column definition.
                    colName = "strValue";
                    string strValue = value.ToString();
                    cmd.Parameters.Add("@Value", System.Data.SqlDbType.VarChar, 4000).Value = strValue;
                }
                else if (value.GetType() == typeof(DateTime))
                {
                    // Uses the same cSQLite text form that getDateTimeSetting parses back.
                    colName = "strValue";
                    DateTime dtValue = efun.drDateTime(value);
                    string strValue = cSQLite.DateTimeToDBValue(dtValue);
                    cmd.Parameters.Add("@Value", System.Data.SqlDbType.VarChar, 4000).Value = strValue;
                }
                else
                {
                    // Any type not listed above, including byte[], is written to the image column.
                    colName = "bloValue";
                    cmd.Parameters.Add("@Value", System.Data.SqlDbType.Image).Value = value;
                }
                //first try to insert and then update
                try
                {
                    // The insert supplies only the keys, leaving every value column NULL in a new
                    // row. The update then sets just colName, so other typed columns keep any
                    // values from earlier saves under other types.
                    cmd.CommandText = "Insert Into Settings (UserKey, SettingKey, SettingName) values (@UserKey, @SettingKey, @SettingName)";
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex.Message);//record already exists. ok.
                }

                // Any insert exception is only written to debug output. The update below runs
                // whether the row was new, already present, or the insert failed for another
                // reason.
                try
                {
                    // colName comes from the type branches above, not from caller input; only
                    // @Value and the three keys are parameters.
                    cmd.CommandText = string.Format(
                        "Update Settings Set {0} = @Value Where UserKey = @UserKey and SettingKey=@SettingKey and SettingName = @SettingName ",
                        colName);
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw ex ;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    try { conn.Close(); }
                    catch { }
                    conn.Dispose();
                }
            }
        }
    }


}
