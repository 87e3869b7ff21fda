/*
 * Loads and saves the service's settings from two stores. A local SQLite file holds the SQL Server
 * address, login and encrypted password. A SQL Server database holds the host name, ports, admin
 * password, fingerprint security level, notice timeout, terminal logo and registered devices. The
 * constructor finds or creates the SQLite file and its ServerConfig table. RefreshConfig then
 * resets the fields to defaults, reads the local row, and if one exists connects to SQL Server,
 * creates the database and schema as needed, and loads Config and Devices. SaveServerConfig and
 * SaveSQLConfig write the fields back, and RegTerminal and DelRegTerminal edit Devices, so
 * RefreshConfig must run first to build the Devices dictionary.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Data.SQLite;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Threading;
using System.Diagnostics;

namespace RallaTro
{
    public class ServiceConfig
    {
        #region Campos
        
        /// <summary>
        /// Only read and written through ConfigSaved; nothing in this class sets it.
        /// </summary>
        private bool mConfigSaved = false;
        /// <summary>
        /// Full path of the Jalridor_Suprema.db SQLite file, fixed by the constructor.
        /// </summary>
        private string mConfigPath = "";
        /// <summary>
        /// Built from mConfigPath in the constructor; every SQLite access in this class opens a new
        /// connection from it.
        /// </summary>
        private string mSQLiteConnStr = "";
        /// <summary>
        /// Becomes true only when RefreshConfig finds a row in the local ServerConfig table; it
        /// gates the whole SQL Server load.
        /// </summary>
        private bool mPassaConfig = false;
        /// <summary>
        /// Becomes true only when RefreshConfig reads a row from the SQL Server Config table.
        /// </summary>
        private bool mPassaSQLConfig = false;
        private string mSQLServer = "";
        private string mSQLLogin = "";
        /// <summary>
        /// Kept in plain form in memory; en encrypts it when it is written to SQLite or returned by
        /// getSQLConnectionString.
        /// </summary>
        private string mSQLPassword = "";
        /// <summary>
        /// Empty until RefreshConfig reaches the service database. The other methods here build
        /// their own connection strings with MainMod.ConnStrManual instead of reading this field.
        /// </summary>
        private string mSQLConnStr = "";
        private string mWCFHostName = "";
        /// <summary>
        /// RefreshConfig sets a default of 8035 before it tries to load the stored value.
        /// </summary>
        private int mWCFPortNumber = 0;
        private int mServerPort = 0;
        /// <summary>
        /// Plain in memory; SaveSQLConfig stores it through en and RefreshConfig reads it back
        /// through unen.
        /// </summary>
        private string mAdminPwd = "";
        /// <summary>
        /// RefreshConfig does not reset this field, so it keeps its last value unless a Config row
        /// is read.
        /// </summary>
        private int mNoticeTimeout = 5;
        private FpSecurityLevel mFPSecurityLevel = FpSecurityLevel.NORMAL;
        /// <summary>
        /// Keyed by device serial number. It stays null until RefreshConfig runs, and RegTerminal
        /// dereferences it.
        /// </summary>
        private Dictionary<string, Device> mDevices = null;
        /// <summary>
        /// PNG bytes. RefreshConfig fills it with a blank 320x240 image, then replaces that with
        /// the stored logo when one is present and non-empty.
        /// </summary>
        private byte[] mTerminalLogo;
        #endregion

        #region Propriedades

        /// <summary>
        /// Returns the live dictionary itself, so changes made by callers are seen by RegTerminal
        /// and by later reads.
        /// </summary>
        public Dictionary<string, Device> Devices
        {
            get { return mDevices; }
        }

        public string WCFHostName
        {
            get { return mWCFHostName; }
            set { mWCFHostName = value; }
        }

        public int WCFPortNumber
        {
            get { return mWCFPortNumber; }
            set { mWCFPortNumber = value; }
        }

        public int ServerPort
        {
            get { return mServerPort; }
            set { mServerPort = value; }
        }

        public string SQLServer
        {
            get { return mSQLServer; }
            set { mSQLServer = value; }
        }

        public string SQLLogin
        {
            get { return mSQLLogin; }
            set { mSQLLogin = value; }
        }

        public string SQLPassword
        {
            get { return mSQLPassword; }
            set { mSQLPassword = value; }
        }

        public string AdminPwd
        {
            get { return mAdminPwd; }
            set { mAdminPwd = value; }
        }

        public FpSecurityLevel FPSecurityLevel
        {
            get { return mFPSecurityLevel; }
            set { mFPSecurityLevel = value; }
        }

        /// <summary>
        /// Read-only; only RefreshConfig changes it.
        /// </summary>
        public bool PassaConfig
        {
            get { return mPassaConfig; }
        }

        public bool PassaSQLConfig
        {
            get { return mPassaSQLConfig; }
        }

        public string ConfigPath
        {
            get { return mConfigPath; }
        }

        public string SQLiteConnStr
        {
            get { return mSQLiteConnStr; }
        }

        public string SQLConnStr
        {
            get { return mSQLConnStr; }
        }

        public int NoticeTimeout
        {
            get { return mNoticeTimeout; }
            set { mNoticeTimeout = value; }
        }

        /// <summary>
        /// The setter keeps the caller's array reference as it is.
        /// </summary>
        public byte[] TerminalLogo
        {
            get { return mTerminalLogo; }
            set { mTerminalLogo = value; }
        }

        public bool ConfigSaved
        {
            get { return mConfigSaved; }
            set { mConfigSaved = value; }
        }
        #endregion

        #region Construtores
        /// <summary>
        /// Only prepares the local SQLite store; no settings are loaded until RefreshConfig is
        /// called.
        /// </summary>
        public ServiceConfig()
        {
            // getConfigPath supplies a folder, and the next line appends the file name with a
            // backslash separator.
            mConfigPath = MainMod.getConfigPath("Jalridor_Suprema");
            mConfigPath = String.Format(@"{0}\Jalridor_Suprema.db", mConfigPath);

            // Any failure while checking for or creating the file is ignored, and the code goes on
            // to open the connection anyway.
            try
            {
                if (!File.Exists(mConfigPath))
                    SQLiteConnection.CreateFile(mConfigPath);
            }
            catch
            { }

            mSQLiteConnStr = MainMod.getSQLiteConnectionstr(mConfigPath);

            SQLiteConnection connSQLite = new SQLiteConnection(mSQLiteConnStr);

            // A failure to open the SQLite file is rethrown, so the constructor fails and no
            // ServiceConfig is produced.
            try
            {
                connSQLite.Open();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            //Atualiza a estrutura de campos 
            try
            {
                // Schema errors are ignored. Inside UpdateLocalDB, the error raised when the table
                // already exists is also ignored.
                UpdateLocalDB(connSQLite);
            }
            catch
            {
                //não faz nada
            }

            // Only this constructor's connection is closed here; later methods open their own from
            // mSQLiteConnStr.
            connSQLite.Close();
            connSQLite.Dispose();

        }
        #endregion

        #region Funções

        /// <summary>
        /// Salva as configurações locais de acesso ao SQL Server
        /// </summary>
        public void SaveServerConfig()
        {
            // Writes mSQLServer, mSQLLogin and the encrypted mSQLPassword to the local
            // ServerConfig table, which RefreshConfig reads back.
            SQLiteConnection connSQLite = new SQLiteConnection(mSQLiteConnStr);
            try
            {
                connSQLite.Open();

                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = connSQLite;
                // The row count picks the statement: 0 rows leads to an insert, any other count
                // leads to an update.
                cmd.CommandText = "Select Count(NumRegisto) as Contagem from ServerConfig";
                int Contagem = MainMod.drint(cmd.ExecuteScalar());

                StringBuilder sbCmd = new StringBuilder();

                if (Contagem == 0)
                {
                    sbCmd.AppendLine("Insert Into ServerConfig (");
                    sbCmd.AppendLine("SQLServer, SQLLogin, SQLPassword");
                    sbCmd.AppendLine(") values (");
                    sbCmd.AppendLine("@SQLServer, @SQLLogin, @SQLPassword ");
                    sbCmd.AppendLine(")");
                }
                else
                {
                    // The update has no Where clause, so it rewrites every row. The insert runs
                    // only when the table is empty, so the table holds a single row.
                    sbCmd.AppendLine("Update ServerConfig Set ");
                    sbCmd.AppendLine("SQLServer = @SQLServer ");
                    sbCmd.AppendLine(", SQLLogin = @SQLLogin ");
                    sbCmd.AppendLine(", SQLPassword = @SQLPassword ");
                }

                cmd.CommandText = sbCmd.ToString();

                cmd.Parameters.Add("@SQLServer", System.Data.DbType.String).Value = mSQLServer;
                cmd.Parameters.Add("@SQLLogin", System.Data.DbType.String).Value = mSQLLogin;
                // The password is stored encrypted; RefreshConfig passes the stored text through
                // unen to recover it.
                cmd.Parameters.Add("@SQLPassword", System.Data.DbType.String).Value = en(mSQLPassword);

                cmd.ExecuteNonQuery();
                connSQLite.Close();
                connSQLite.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Salva as configurações do serviço no SQL Server
        /// </summary>
        public void SaveSQLConfig()
        {

            // Connects straight to StaticMembers.SQLDbName, so the database and Config table must
            // already exist; RefreshConfig creates them when missing.
            SqlConnection connSQL = new SqlConnection(MainMod.ConnStrManual(mSQLServer,StaticMembers.SQLDbName, mSQLLogin, mSQLPassword));
            try
            {
                connSQL.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = connSQL;

                // Same insert-or-update choice as SaveServerConfig: an empty Config table gets an
                // insert, otherwise every row is updated.
                cmd.CommandText = "Select Count(NumRegisto) as Contagem from Config";
                int Contagem = MainMod.drint(cmd.ExecuteScalar());

                StringBuilder sbCmd = new StringBuilder();

                if (Contagem == 0)
                {
                    sbCmd.AppendLine("Insert Into Config (");
                    sbCmd.AppendLine("WCFHostName, WCFPortNumber, AdminPwd, FPSecurityLevel, NoticeTimeout, DataSys, TerminalLogo, ServerPort ");
                    sbCmd.AppendLine(") values (");
                    // DataSys comes from the server's getDate() rather than from a parameter, so
                    // it records the server time of the save.
                    sbCmd.AppendLine("@WCFHostName, @WCFPortNumber, @AdminPwd, @FPSecurityLevel, @NoticeTimeout, getDate(), @TerminalLogo, @ServerPort ");
                    sbCmd.AppendLine(")");
                }
                else
                {
                    sbCmd.AppendLine("Update Config Set ");
                    sbCmd.AppendLine("WCFHostName = @WCFHostName");
                    sbCmd.AppendLine(", WCFPortNumber = @WCFPortNumber");
                    sbCmd.AppendLine(", AdminPwd = @AdminPwd");
                    sbCmd.AppendLine(", FPSecurityLevel = @FPSecurityLevel");
                    sbCmd.AppendLine(", NoticeTimeout = @NoticeTimeout");
                    sbCmd.AppendLine(", TerminalLogo  =  @TerminalLogo");
                    sbCmd.AppendLine(", DataSys = getDate() ");
                    sbCmd.AppendLine(", ServerPort = @ServerPort ");
                }

                cmd.Parameters.Add("@WCFHostName", System.Data.SqlDbType.VarChar, 128).Value = mWCFHostName;
                cmd.Parameters.Add("@WCFPortNumber",System.Data.SqlDbType.VarChar,128).Value = mWCFPortNumber;
                cmd.Parameters.Add("@ServerPort",System.Data.SqlDbType.Int).Value = mServerPort;
                // Encrypted with en before storage; RefreshConfig decrypts it with unen.
                cmd.Parameters.Add("@AdminPwd", System.Data.SqlDbType.Text).Value = en(mAdminPwd);
                cmd.Parameters.Add("@NoticeTimeout", System.Data.SqlDbType.SmallInt).Value = mNoticeTimeout;
                // The enum is stored as its integer value; RefreshConfig casts that integer back
                // to FpSecurityLevel.
                cmd.Parameters.Add("@FPSecurityLevel", System.Data.SqlDbType.SmallInt).Value = (int)mFPSecurityLevel;
                cmd.Parameters.Add("@TerminalLogo", System.Data.SqlDbType.Image).Value = mTerminalLogo;

                // The command text is set after the parameters. This is harmless, because nothing
                // runs until ExecuteNonQuery.
                cmd.CommandText = sbCmd.ToString();
                cmd.ExecuteNonQuery();


            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on success and failure alike, so the connection is released even when the
                // rethrow above fires.
                if (connSQL.State == System.Data.ConnectionState.Open)
                    connSQL.Close();
                connSQL.Dispose();
            }
        }

        /// <summary>
        /// Resets the fields to defaults, loads the local SQLite credentials, then, if they exist,
        /// loads the SQL Server settings and devices, retrying that part on failure.
        /// </summary>
        public void RefreshConfig()
        {

            mPassaConfig = false;
            mPassaSQLConfig = false;
            mSQLServer = "";
            mSQLLogin = "";
            mSQLPassword = "";
            mAdminPwd = "";
            mSQLConnStr = "";
            // The default host name is this machine's DNS host name.
            mWCFHostName = Dns.GetHostName();
            mWCFPortNumber = 8035;
            mServerPort = 51212;
            // Counts failed SQL Server attempts for the retry loop below.
            int contaTenta = 0;
            this.FPSecurityLevel = FpSecurityLevel.NORMAL;
            // A new dictionary on each refresh, so devices no longer in the table do not survive a
            // reload.
            mDevices = new Dictionary<string, Device>();

            //Carrega um padrão 320x240
            Bitmap bmpPadrao = new Bitmap(320, 240);

            MemoryStream stream = new MemoryStream();
            bmpPadrao.Save(stream, ImageFormat.Png);
            mTerminalLogo = stream.ToArray();
            stream.Close();
            bmpPadrao.Dispose();

            //Lê configurações do SQLite
            SQLiteConnection connSQliteLocal = new SQLiteConnection(mSQLiteConnStr);
            try
            {
                connSQliteLocal.Open();
                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = connSQliteLocal;
                cmd.CommandText = "Select * from ServerConfig";

                SQLiteDataReader reader = cmd.ExecuteReader();
                // Only the first row is read; the fields stay at their defaults if the table is
                // empty.
                if (reader.Read())
                {
                    mPassaConfig = true;
                    mSQLServer = reader["SQLServer"].ToString();
                    mSQLLogin = reader["SQLLogin"].ToString();
                    mSQLPassword = unen(reader["SQLPassword"].ToString());
                }
                reader.Close();
                reader.Dispose();
                cmd.Dispose();
            }

            catch (Exception)
            {
                //não faz nada
            }
            finally
            {
                try
                {
                    connSQliteLocal.Close();
                }
                catch
                { }
            }

            connSQliteLocal.Dispose();

            // Without local credentials there is nothing to connect with, and the fields keep
            // their defaults.
            if (mPassaConfig)
            {
                // Retries on failure. Attempts with contaTenta 0 to 4 each sleep 5 seconds and try
                // again; a failure at 5 is logged and ends the loop. That makes six attempts and
                // 25 seconds of waiting at most.
                while (true)
                {
                    // Connects to master first, because the service database may not exist yet.
                    SqlConnection connsql = new SqlConnection(MainMod.ConnStrManual(mSQLServer, "master", mSQLLogin, mSQLPassword));
                    try
                    {
                        connsql.Open();
                        SqlCommand cmd = new SqlCommand();
                        cmd.Connection = connsql;
                        cmd.CommandText = "Select count(name) from SysDatabases Where Name=@DbName";
                        cmd.Parameters.Add("@DbName", System.Data.SqlDbType.VarChar,128).Value = StaticMembers.SQLDbName;
                        int ExisteBancoDeDados = MainMod.drint(cmd.ExecuteScalar());
                        if (ExisteBancoDeDados == 0)
                        {
                            // Creates the service database when the SysDatabases count for its
                            // name is 0.
                            cmd.CommandText = String.Format("Create Database {0}", StaticMembers.SQLDbName);
                            cmd.ExecuteNonQuery();
                        }

                        // The same connection moves to the service database, so the schema update
                        // and reads below run there.
                        connsql.ChangeDatabase(StaticMembers.SQLDbName);
                        mSQLConnStr = MainMod.ConnStrManual(mSQLServer, StaticMembers.SQLDbName, mSQLLogin, mSQLPassword);
                        // Creates missing tables and columns before anything is read, so the
                        // column names used below exist.
                        UpdateSQLDb(connsql);

                        // Clears @DbName, which the following queries do not use.
                        cmd.Parameters.Clear();
                        cmd.CommandText = "Select * from Config";

                        SqlDataReader reader = cmd.ExecuteReader();
                        // Only the first Config row is used, matching the single row kept by
                        // SaveSQLConfig.
                        if (reader.Read())
                        {
                            mPassaSQLConfig = true;
                            mWCFHostName = reader["WCFHostName"].ToString();
                            mWCFPortNumber = MainMod.drint(reader["WCFPortNumber"]);
                            mServerPort = MainMod.drint(reader["ServerPort"]);
                            mAdminPwd = unen(reader["AdminPwd"].ToString());
                            // Converts the stored integer back to the enum.
                            mFPSecurityLevel = (FpSecurityLevel)MainMod.drint(reader["FPSecurityLevel"]);
                            mNoticeTimeout = MainMod.drint(reader["NoticeTimeout"]);
                            // The as cast gives null for a database null, and that case, like an
                            // empty array, keeps the default logo.
                            Byte[] bmplogo = reader["TerminalLogo"] as Byte[];
                            if (bmplogo != null && bmplogo.Length != 0)
                            {
                                // Copies the bytes into a new array owned by this object.
                                this.TerminalLogo = new Byte[bmplogo.Length];
                                Array.Copy(bmplogo, this.TerminalLogo, bmplogo.Length);
                            }
                        }
                        reader.Close();

                        cmd.CommandText = "Select * from Devices Order By DeviceDescription ";
                        reader = cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            Device dvTemp = new Device(reader["DeviceDescription"].ToString(), reader["IPAddress"].ToString(), MainMod.drint(reader["PortNumber"]), reader["SerialNumber"].ToString(), MainMod.drdatetime(reader["DataSys"]), MainMod.drint(reader["NumRegisto"]), reader["ModelName"].ToString(), MainMod.drint(reader["ModelNumber"]));
                            // Keyed by SerialNumber, the same key RegTerminal uses to find and
                            // update entries.
                            mDevices.Add(dvTemp.SerialNumber, dvTemp);
                        }
                        reader.Close();

                        cmd.Dispose();

                    }
                    catch (Exception ex)
                    {
                        // Each failed attempt is logged with its attempt number before the retry
                        // decision.
                        MainMod.WriteEventLog(ex, StaticMembers.EventLogKey, "RefreshConfig", "LoadSQLConfig Tenta:{0}" + contaTenta.ToString(), EventLogEntryType.Error);
                        if (contaTenta < 5)
                        {
                            Thread.Sleep(5000);
                            contaTenta++;
                            continue;
                        }
                        else
                        {
                            // The last failure is logged again, and the loop then exits through
                            // break with whatever state had been loaded.
                            MainMod.WriteEventLog(ex, StaticMembers.EventLogKey, "RefreshConfig", "LoadSQLConfig", EventLogEntryType.Error);
                        }
                    }
                    finally
                    {
                        // Finally runs before continue as well, so each attempt's connection is
                        // closed before the next one opens.
                        if (connsql.State == System.Data.ConnectionState.Open)
                        {
                            connsql.Close();
                        }
                        connsql.Dispose();
                    }
                    // Reached after a successful load or after the final logged failure; either
                    // way the loop stops.
                    break;
                }
            }

        }

        /// <summary>
        /// Returns four parts joined by the token "&lt;|&gt;": server, database name, login and
        /// encrypted password. For server "srv" and login "usr", that gives "srv&lt;|&gt;" +
        /// SQLDbName + "&lt;|&gt;usr&lt;|&gt;" + en(password).
        /// </summary>
        public string getSQLConnectionString()
        {
            string pPassword = en(mSQLPassword);
            return String.Format(@"{0}<|>{1}<|>{2}<|>{3}", mSQLServer, StaticMembers.SQLDbName, mSQLLogin, pPassword);
        }

        #region Funções para atualizar o modelo de dados 
        ///<summary>
        ///Cria ou atualiza estruturas na base de dados SQLite
        ///</summary>
        private void UpdateLocalDB(SQLiteConnection sqLiteConn)
        {
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = sqLiteConn;
            //
            //Aqui cria ou atualiza a tabela de configuração
            //

            try
            {
                StringBuilder sbCmd = new StringBuilder();
                sbCmd.AppendLine("Create Table ServerConfig (");
                sbCmd.AppendLine("NumRegisto integer primary key autoincrement");
                sbCmd.AppendLine(", SQLServer text null COLLATE NOCASE");
                sbCmd.AppendLine(", SQLLogin text null COLLATE NOCASE");
                sbCmd.AppendLine(", SQLPassword text null COLLATE NOCASE");
                sbCmd.AppendLine(")");
                cmd.CommandText = sbCmd.ToString();

                cmd.ExecuteNonQuery();
            }
            catch
            {
                //não faz nada 
            }            
        }
        #endregion

         #region Funções para atualizar o modelo de dados 

        ///<summary>
        ///Cria ou atualiza estruturas na base de dados de configuração do programa
        ///</summary>
        private void UpdateSQLDb(SqlConnection connSQL)
        {
            try
            {
                cSQL.CreateTable(connSQL, "Config");
                cSQL.AddField(connSQL, "Config", "WCFHostName", "varchar (128) null");
                cSQL.AddField(connSQL, "Config", "WCFPortNumber", "int null");
                cSQL.AddField(connSQL, "Config", "AdminPwd", "text null");
                cSQL.AddField(connSQL, "Config", "FPSecurityLevel", "smallint null");
                cSQL.AddField(connSQL, "Config", "NoticeTimeout", "smallint null");
                cSQL.AddField(connSQL, "Config", "TerminalLogo", "image null");
                cSQL.AddField(connSQL, "Config", "ServerPort", "int null");
                cSQL.AddField(connSQL, "Config", "DataSys", "datetime null");
                // Fills ServerPort with 51212, the same default RefreshConfig uses, for rows where
                // it is null, such as rows written before the column was added.
                try
                {
                    SqlCommand cmdUpdServerPort = new SqlCommand();
                    cmdUpdServerPort.Connection = connSQL;
                    cmdUpdServerPort.CommandText = "Update Config Set ServerPort=51212 Where ServerPort Is Null";
                    cmdUpdServerPort.ExecuteNonQuery();
                }
                catch(Exception)
                { }
                
                cSQL.CreateTable(connSQL, "Devices");
                cSQL.AddField(connSQL, "Devices", "SerialNumber", "varchar (20) null");
                cSQL.AddField(connSQL, "Devices", "IpAddress", "varchar (15) null");
                cSQL.AddField(connSQL, "Devices", "PortNumber", "int null");
                cSQL.AddField(connSQL, "Devices", "DeviceDescription", "varchar (50) null");
                cSQL.AddField(connSQL, "Devices", "ModelName", "varchar (50) null");
                cSQL.AddField(connSQL, "Devices", "ModelNumber", "smallint null");
                cSQL.AddField(connSQL, "Devices", "DataSys", "datetime null");
                cSQL.AddField(connSQL, "Devices", "DeviceIsInSync", "smallint null");
                cSQL.CreatePK(connSQL, "Devices", "PK_Devices", "NumRegisto", true);
                cSQL.CreateIndex(connSQL, "Devices", "IX_SerialNo", "SerialNumber", true, false);
                // Sets DeviceIsInSync to 0 for every device on each schema pass, so all devices
                // start each load marked as 0.
                try
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = connSQL;
                    cmd.CommandText = "Update Devices Set DeviceIsInSync=0";
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                catch
                { }


                cSQL.CreateTable(connSQL, "Users");
                cSQL.AddField(connSQL, "Users", "ID", "varchar (10) null");
                cSQL.AddField(connSQL, "Users", "Name", "varchar (100) null");
                cSQL.AddField(connSQL, "Users", "Pin", "text null");
                cSQL.AddField(connSQL, "Users", "Level", "smallint null");
                cSQL.AddField(connSQL, "Users", "Foto", "image null");
                cSQL.AddField(connSQL, "Users", "RestrictDates", "smallint null");
                cSQL.AddField(connSQL, "Users", "StartDate", "datetime null");
                cSQL.AddField(connSQL, "Users", "EndDate", "datetime null");
                cSQL.AddField(connSQL, "Users", "SecurityLevel", "smallint null");
                cSQL.AddField(connSQL, "Users", "FingerAuthMode", "smallint null");
                cSQL.AddField(connSQL, "Users", "CardAuthMode", "smallint null");
                cSQL.AddField(connSQL, "Users", "IDAuthMode", "smallint null");
                cSQL.AddField(connSQL, "Users", "FaceAuthMode", "smallint null");
                cSQL.AddField(connSQL, "Users", "CardNumber", "varchar (30) null");
                cSQL.AddField(connSQL, "Users", "CardType", "smallint null");
                cSQL.AddField(connSQL, "Users", "RegDate", "datetime null");
                cSQL.AddField(connSQL, "Users", "DataSys", "datetime null");
                cSQL.CreatePK(connSQL, "Users", "PK_Users", "NumRegisto", true);
                cSQL.CreateIndex(connSQL, "Users", "IX_ID", "ID", true, false);
                // Runs after the Users columns are added, so it applies to the Pin column whether
                // it was just created or already existed.
                cSQL.ChangeField(connSQL, "Users", "Pin", "text null");


                cSQL.CreateTable(connSQL, "UsersFP");
                cSQL.AddField(connSQL, "UsersFP", "ID", "varchar (10) null");
                cSQL.AddField(connSQL, "UsersFP", "FPIndex", "smallint null");
                cSQL.AddField(connSQL, "UsersFP", "FPData", "text null");
                cSQL.AddField(connSQL, "UsersFP", "Flag", "smallint null");
                cSQL.CreatePK(connSQL, "UsersFP", "PK_UsersFP", "NumRegisto", true);
                cSQL.CreateIndex(connSQL, "UsersFP", "IX_ID_FPIndex", "ID, FPIndex", true, false);


                cSQL.CreateTable(connSQL, "UsersFaces");
                cSQL.AddField(connSQL, "UsersFaces", "ID", "varchar (10) null");
                cSQL.AddField(connSQL, "UsersFaces", "FaceIndex", "smallint null");
                cSQL.AddField(connSQL, "UsersFaces", "NumOfTemplate", "smallint null");
                cSQL.AddField(connSQL, "UsersFaces", "Flag", "smallint null");
                cSQL.AddField(connSQL, "UsersFaces", "ImageLen", "smallint null");
                cSQL.AddField(connSQL, "UsersFaces", "ImageData", "text null");
                cSQL.AddField(connSQL, "UsersFaces", "TemplateData", "text null");
                cSQL.CreatePK(connSQL, "UsersFaces", "PK_UsersFaces", "NumRegisto", true);
                cSQL.CreateIndex(connSQL, "UsersFaces", "IX_ID_FaceIndex", "ID, FaceIndex", true, false);


                cSQL.CreateTable(connSQL, "DeviceUsers");
                cSQL.AddField(connSQL, "DeviceUsers", "DeviceSerialNumber", "varchar (20) null");
                cSQL.AddField(connSQL, "DeviceUsers", "UserID", "varchar (10) null");
                cSQL.CreatePK(connSQL, "DeviceUsers", "PK_DeviceUsers", "NumRegisto", true);
                cSQL.CreateIndex(connSQL, "DeviceUsers", "IX_DeviceUser", "DeviceSerialNumber, UserID", true, false);


                cSQL.CreateTable(connSQL, "DeviceLog");
                cSQL.AddField(connSQL, "DeviceLog", "DeviceID", "varchar (20) null");
                cSQL.AddField(connSQL, "DeviceLog", "EventTime", "datetime null");
                cSQL.AddField(connSQL, "DeviceLog", "EventID", "int null");
                cSQL.AddField(connSQL, "DeviceLog", "UserID", "varchar (10) null");
                cSQL.AddField(connSQL, "DeviceLog", "Category", "smallint null");
                cSQL.AddField(connSQL, "DeviceLog", "EventSuccess", "smallint null");
                cSQL.AddField(connSQL, "DeviceLog", "DoorID", "smallint null");
                cSQL.AddField(connSQL, "DeviceLog", "InternalEventCode", "int null");
                cSQL.AddField(connSQL, "DeviceLog", "InternalEventDescription", "varchar (50) null");
                cSQL.AddField(connSQL, "DeviceLog", "TnaFunctionNo", "smallint null");
                cSQL.AddField(connSQL, "DeviceLog", "DataSys", "datetime null");
                cSQL.CreatePK(connSQL, "DeviceLog", "PK_DeviceLog", "NumRegisto", true);
                cSQL.CreateIndex(connSQL, "DeviceLog", "IX_Key", "DeviceID, EventTime, EventID", true, false);
                
            }
            catch (Exception ex)
            {
                // Rethrown so that RefreshConfig's retry loop sees schema failures.
                throw ex;
            }
        }
        #endregion
        
        /// <summary>
        /// Removes a device and its user links from SQL Server. It returns true when both deletes
        /// run without error and false on any exception. It does not touch mDevices, so the
        /// in-memory entry stays until the next RefreshConfig.
        /// </summary>
        public bool DelRegTerminal(int NumRegisto)
        {
            bool retorno = false;

            SqlConnection connSQL = new SqlConnection(MainMod.ConnStrManual(mSQLServer, StaticMembers.SQLDbName, mSQLLogin, mSQLPassword));
            try
            {
                connSQL.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = connSQL;
                cmd.Parameters.Add("@NumRegisto", System.Data.SqlDbType.BigInt).Value = NumRegisto;
                // DeviceUsers goes first because its subquery finds the serial number through the
                // Devices row, which the next statement deletes.
                cmd.CommandText = "Delete from DeviceUsers Where DeviceSerialNumber=(Select SerialNumber from Devices Where NumRegisto=@NumRegisto)";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "Delete from Devices Where NumRegisto=@NumRegisto";
                cmd.ExecuteNonQuery();
                retorno = true;
            }
            catch (Exception)
            {
                retorno = false;
            }
            finally
            {
                connSQL.Close();
              
            }            

            return retorno;
        }

        /// <summary>
        /// Inserts or updates a device by serial number and returns its NumRegisto. Database errors
        /// are rethrown. The in-memory mDevices is then brought into line, which needs
        /// RefreshConfig to have run.
        /// </summary>
        public int RegTerminal(string SerialNumber, string IPAdress, int PortNumber, string DeviceDescription, string ModelName, int ModelNumber)
        {
            int retorno = -1;

            SqlConnection connSQL = new SqlConnection(MainMod.ConnStrManual(mSQLServer, StaticMembers.SQLDbName, mSQLLogin, mSQLPassword));
            try
            {
                connSQL.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = connSQL;
                cmd.CommandText = "Select count(NumRegisto) from Devices Where SerialNumber=@SerialNumber";
                cmd.Parameters.Add("@SerialNumber", System.Data.SqlDbType.VarChar, 20).Value = SerialNumber;
                int Contagem = MainMod.drint(cmd.ExecuteScalar());

                StringBuilder sbCmd = new StringBuilder();

                // A new serial number is inserted with a server-side DataSys. An existing one has
                // its other columns updated, and its DataSys stays unchanged.
                if (Contagem == 0)
                {
                    sbCmd.AppendLine("Insert Into Devices (");
                    sbCmd.AppendLine("SerialNumber, IpAddress, PortNumber, DeviceDescription, ModelName, ModelNumber, DataSys");
                    sbCmd.AppendLine(") values (");
                    sbCmd.AppendLine("@SerialNumber, @IpAddress, @PortNumber, @DeviceDescription, @ModelName, @ModelNumber, getDate() ");
                    sbCmd.Append(")");
                }
                else 
                {
                    sbCmd.AppendLine("Update Devices Set ");
                    sbCmd.AppendLine("IpAddress = @IpAddress ");
                    sbCmd.AppendLine(", PortNumber = @PortNumber ");
                    sbCmd.AppendLine(", DeviceDescription = @DeviceDescription ");
                    sbCmd.AppendLine(", ModelName = @ModelName ");
                    sbCmd.AppendLine(", ModelNumber = @ModelNumber ");
                    sbCmd.AppendLine("Where SerialNumber = @SerialNumber ");
                }

                cmd.Parameters.Add("@IpAddress", System.Data.SqlDbType.VarChar, 15).Value = IPAdress;
                cmd.Parameters.Add("@PortNumber", System.Data.SqlDbType.Int).Value = PortNumber;
                cmd.Parameters.Add("@DeviceDescription", System.Data.SqlDbType.VarChar, 50).Value = DeviceDescription;
                cmd.Parameters.Add("@ModelName", System.Data.SqlDbType.VarChar, 50).Value = ModelName;
                cmd.Parameters.Add("@ModelNumber", System.Data.SqlDbType.Int).Value = ModelNumber;

                cmd.CommandText = sbCmd.ToString();
                cmd.ExecuteNonQuery();

                // Reuses the @SerialNumber parameter to read back the row number on both the
                // insert and update paths.
                cmd.CommandText = "Select NumRegisto from Devices Where SerialNumber=@SerialNumber";
                retorno = MainMod.drint(cmd.ExecuteScalar());

                cmd.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                connSQL.Close();
                
            }

            // An existing entry has its mutable properties changed in place; its row number and
            // date stay as they were.
            if (mDevices.ContainsKey(SerialNumber))
            {
                mDevices[SerialNumber].IPAddress = IPAdress;
                mDevices[SerialNumber].PortNumber = PortNumber;
                mDevices[SerialNumber].ModelName = ModelName;
                mDevices[SerialNumber].ModelNumber = ModelNumber;
                mDevices[SerialNumber].Description = DeviceDescription;
            }
            else
            {
                // Uses DateTime.Now because the server's getDate() value is not read back.
                mDevices.Add(SerialNumber, new Device(DeviceDescription, IPAdress, PortNumber, SerialNumber, DateTime.Now, retorno, ModelName, ModelNumber));
            }

            return retorno;
        }

        /// <summary>
        /// Encrypts with a new NorreZo.CSSL and MainMod.bEnc. RefreshConfig relies on unen
        /// reversing values written through this method.
        /// </summary>
        public string en(string input)
        {
            NorreZo.CSSL c = new NorreZo.CSSL();
            return c.Encrypt(input, MainMod.bEnc);
        }

        /// <summary>
        /// The inverse of en, with the same class and key. It is used on the SQLite password and on
        /// the Config admin password.
        /// </summary>
        public string unen(string input)
        {
            NorreZo.CSSL c = new NorreZo.CSSL();
            return c.Decrypt(input, MainMod.bEnc);
        }

        #endregion
    }
}
