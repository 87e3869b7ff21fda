/*
 * Keeps a local SQLite file that holds the Closum SMS settings and a list of SQL Server databases,
 * and works through each of those databases to queue and send inspection warnings. The constructor
 * creates the file if needed, adds any missing tables and columns, then loads the settings into
 * fields through RefreshConfig. ProcessaServers writes pending warning rows into each database's
 * LogInspecao table, and EnviaServers later sends those rows by email and SMS and marks each one
 * sent or stores its error. The Servers list and the three Closum fields are shared state:
 * RefreshConfig fills them, SaveWcFConfig writes the Closum fields back, and EnviaEmpresa_SMS
 * reads them through the instance passed to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.IO;

namespace ValviNor
{
    /// <summary>
    /// One instance owns both the SQLite settings file and the in-memory copy of its contents, so
    /// settings edited through the properties reach the file only when SaveWcFConfig runs.
    /// </summary>
    public class ServiceConfig_Comunica
    {
        /// <summary>
        /// Filled by RefreshConfig with one entry per Servers row, ordered by Server then DB;
        /// ProcessaServers and EnviaServers walk it in that order.
        /// </summary>
        private List<RegServer> mServers;
        /// <summary>
        /// Full path of the SQLite file, built in the constructor from the shared config folder;
        /// each RegServer also receives it.
        /// </summary>
        string mConfigPath = "";
        /// <summary>
        /// Built once in the constructor from mConfigPath; every SQLite method opens its own
        /// connection with it.
        /// </summary>
        string mConnectionString = "";
        public string Closum_Endpoint
        {
            get{ return mclosum_endpoint;}
            set{ mclosum_endpoint=value;}
        }
        public string Closum_Sender
        {
            get { return mclosum_apisender; }
            set { mclosum_apisender = value; }
        }
        public string Closum_ApiKey
        {
            get { return mclosum_apikey; }
            set { mclosum_apikey = value; }
        }
        public List<RegServer> Servers
        {
            get { return mServers; }
            set { mServers = value;}
        }
        /// <summary>
        /// True after RefreshConfig only if the Servers table returned at least one row; it stays
        /// false when the table is empty or the load throws.
        /// </summary>
        bool mPassaConfig = false;
        public bool PassaConfig
        {
            get { return mPassaConfig; }
        }
        public string ConfigPath
        {
            get { return mConfigPath;}
        }
        public string ConnectionString
        {
            get { return mConnectionString; }
        }

        public string GetConfigDir()
        {
            return MainMod.getConfigPath("Jalridor_Global");
        }

        string mclosum_endpoint = "";
        string mclosum_apisender = "";
        string mclosum_apikey = "";

        /// <summary>
        /// The steps run in a fixed order: the file must exist before it is opened, and the schema
        /// must be brought up to date before RefreshConfig selects named columns from Config and
        /// Servers.
        /// </summary>
        public ServiceConfig_Comunica()
        {
            mServers = new List<RegServer>();
            mConfigPath = GetConfigDir();
            mConfigPath = string.Format("{0}\\Jalridor_Comunica.db", mConfigPath);
            try
            {
                // A failure to create the file is swallowed here, so any problem surfaces later at
                // Open, which does rethrow.
                if (!File.Exists(mConfigPath))
                {
                    SQLiteConnection.CreateFile(mConfigPath);
                }
            }catch{}

            mConnectionString = MainMod.getSQLiteConnectionstr(mConfigPath);
            SQLiteConnection  sqLiteConn  = new SQLiteConnection(mConnectionString);
            try
            {
                sqLiteConn.Open();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
            // Schema errors are ignored so that a file whose tables already exist still loads;
            // RefreshConfig then throws if a needed column is really missing.
            try
            {
                UpdateLocalDB(sqLiteConn);
            }
            catch{}
            sqLiteConn.Close();
            sqLiteConn.Dispose();
            try
            {
                RefreshConfig();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Writes the three Closum fields into Config, inserting a row when the table is empty and
        /// otherwise updating.
        /// </summary>
        public void SaveWcFConfig()
        {
            try
            {
                SQLiteConnection sqLiteConn = new SQLiteConnection(mConnectionString);
                sqLiteConn.Open();
                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = sqLiteConn;
                cmd.CommandText = "Select Count(NumRegisto) as Contagem from Config";
                int num = MainMod.drint(cmd.ExecuteScalar());
                StringBuilder sbSql = new StringBuilder();
                // Zero rows means a new file, so a row is inserted; this method never inserts a
                // second row.
                if (num == 0)
                {
                    sbSql.AppendLine("Insert Into Config (");
                    sbSql.AppendLine("EndPoint, ApiKey, ApiSender ");
                    sbSql.AppendLine(") values (");
                    sbSql.AppendLine("@EndPoint, @ApiKey, @ApiSender");
                    sbSql.AppendLine(")");
                }
                else
                {
                    // The Update has no Where clause, so every Config row receives the values;
                    // RefreshConfig reads only the first row returned.
                    sbSql.AppendLine("Update Config Set ");
                    sbSql.AppendLine("EndPoint =  @EndPoint");
                    sbSql.AppendLine(", ApiKey = @ApiKey");
                    sbSql.AppendLine(", ApiSender = @ApiSender");
                }
                cmd.CommandText = sbSql.ToString();
                // Parameters are bound by name, so adding them in an order different from the SQL
                // text does not change which column gets which value.
                cmd.Parameters.Add("@EndPoint", DbType.String).Value = mclosum_endpoint;
                cmd.Parameters.Add("@ApiSender", DbType.String).Value = mclosum_apisender;
                cmd.Parameters.Add("@ApiKey", DbType.String).Value = mclosum_apikey;
                cmd.ExecuteNonQuery();
                sqLiteConn.Close();
                sqLiteConn.Dispose();
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Resets PassaConfig and Servers before reading, so a failed load leaves an empty list
        /// rather than stale entries.
        /// </summary>
        public void RefreshConfig()
        {
            mPassaConfig = false;
            mServers = new List<RegServer>();
            SQLiteConnection sqLiteConn = new SQLiteConnection(mConnectionString);
            try
            {
                CSSL bc = new CSSL();
                sqLiteConn.Open();
                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = sqLiteConn;
                cmd.CommandText = "Select * from Config";
                SQLiteDataReader dr = cmd.ExecuteReader();
                // Only the first Config row is read; if the table is empty, the Closum fields keep
                // whatever values they already had.
                if (dr.Read())
                {
                    mclosum_endpoint = dr["EndPoint"].ToString();
                    mclosum_apisender = dr["ApiSender"].ToString();
                    mclosum_apikey = dr["ApiKey"].ToString();

                }
                dr.Close();

                // The same command object is reused; the first reader must be closed before the
                // second ExecuteReader on this connection.
                cmd.CommandText = "Select * from Servers Order By Server, DB";
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    mPassaConfig = true;
                    RegServer s = new RegServer(mConfigPath);
                    s.NumRegisto = MainMod.drint(dr["NumRegisto"]);
                    s.Server = dr["Server"].ToString();
                    s.Login = dr["Login"].ToString();
                    // Passwords are stored encrypted in the file and decrypted with the shared
                    // MainMod.bEnc key as each row is loaded, so each RegServer holds the plain
                    // value used to build SQL Server connection strings.
                    s.Password = bc.Decrypt(dr["Password"].ToString(), MainMod.bEnc);
                    s.DB = dr["DB"].ToString();
                    mServers.Add(s);
                }

                dr.Close();
                dr.Dispose();
                cmd.Dispose();
            }
            catch(Exception ex)
            {
                throw ex;
            }
            sqLiteConn.Close();
            sqLiteConn.Dispose();
        }

        /// <summary>
        /// Deletes the row from the file first, then drops the matching entry from the in-memory
        /// list so both stay in step.
        /// </summary>
        public void DeleteServer(int numRegisto)
        {
            try
            {
                SQLiteConnection sqLiteConn = new SQLiteConnection(mConnectionString);
                sqLiteConn.Open();
                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = sqLiteConn;
                cmd.CommandText = "Delete from Servers Where NumRegisto=@NumRegisto";
                cmd.Parameters.Add("@NumRegisto", DbType.Int64).Value = numRegisto;
                cmd.ExecuteNonQuery();
                cmd.Dispose();

                sqLiteConn.Close();
                sqLiteConn.Dispose();
                // Only the first entry with that NumRegisto is removed. The break is needed
                // because removing from a List during foreach makes the next enumeration step
                // throw.
                foreach (RegServer s in Servers)
                    if (s.NumRegisto == numRegisto)
                    {
                        Servers.Remove(s);
                        break;
                    }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Each statement runs in its own try, so a table or column that already exists raises an
        /// error that is ignored while the remaining steps still run. This lets the method run on
        /// every start against new or old files.
        /// </summary>
        private void UpdateLocalDB(SQLiteConnection sqLiteConn)
        {

            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = sqLiteConn;
            StringBuilder sbSql;
            try
            {
                sbSql = new StringBuilder();
                // Config must be created before the Alter statements below; on a file where it
                // already exists, this Create fails and is skipped.
                sbSql.AppendLine("Create Table Config (");
                sbSql.AppendLine("NumRegisto integer primary key autoincrement");
                sbSql.AppendLine(")");
                cmd.CommandText = sbSql.ToString();
                cmd.ExecuteNonQuery();
            }catch{}

            try
            {
                sbSql = new StringBuilder();
                sbSql.Append("Alter Table Config Add Endpoint text null COLLATE NOCASE");
                cmd.CommandText = sbSql.ToString();
                cmd.ExecuteNonQuery();
            }catch{}
            try
            {
                sbSql = new StringBuilder();
                sbSql.Append("Alter Table Config Add ApiSender text null COLLATE NOCASE");
                cmd.CommandText = sbSql.ToString();
                cmd.ExecuteNonQuery();
            }catch{}
            try
            {
                sbSql = new StringBuilder();
                sbSql.Append("Alter Table Config Add ApiKey text null COLLATE NOCASE");
                cmd.CommandText = sbSql.ToString();
                cmd.ExecuteNonQuery();
            }catch{}

            try
            {
                sbSql = new StringBuilder();
                // Servers is created with all its columns at once, so this single statement has no
                // later Alter steps.
                sbSql.AppendLine("Create Table Servers (");
                sbSql.AppendLine("NumRegisto integer primary key autoincrement");
                sbSql.AppendLine(", Server text null");
                sbSql.AppendLine(", Login text null COLLATE NOCASE");
                sbSql.AppendLine(", Password text null COLLATE NOCASE");
                sbSql.AppendLine(", DB text null COLLATE NOCASE");
                sbSql.AppendLine(")");
                cmd.CommandText = sbSql.ToString();
                cmd.ExecuteNonQuery();
            }catch{}
        }

        /// <summary>
        /// Queues warnings for every configured database. A connection or processing error for one
        /// server is written to the event log and the loop moves on to the next server.
        /// </summary>
        public void ProcessaServers()
        {
            SqlConnection conn;
            try
            {
                foreach (RegServer s in Servers)
                {
                    conn = new SqlConnection();
                    conn.ConnectionString = MainMod.ConnStrManual(s.Server, s.DB, s.Login, s.Password);
                    try
                    {
                        conn.Open();
                        PreProcessaEmpresa(conn);
                        conn.Close();
                        conn.Dispose();
                    }
                    catch (Exception ex)
                    {
                        MainMod.WriteEventLog(ex, "Jalridor_ComunicaSrv", "ProcessaServers", "Start", System.Diagnostics.EventLogEntryType.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Sends queued warnings for every configured database, email first and then SMS, logging a
        /// failure for one server and continuing with the rest.
        /// </summary>
        public void EnviaServers()
        {
            SqlConnection conn;
            try
            {
                foreach (RegServer s in Servers)
                {
                    conn = new SqlConnection();
                    // The opened connection is not passed on, because both sending methods open
                    // their own; this Open only makes an unreachable server throw into the catch
                    // below before any sending starts.
                    conn.ConnectionString = MainMod.ConnStrManual(s.Server, s.DB, s.Login, s.Password,5);
                    try
                    {
                        conn.Open();
                        EnviaEmpresa_Mail(s.Server, s.DB, s.Login, s.Password);
                        // Passing this instance gives the SMS step the Closum endpoint, key and
                        // sender loaded from the SQLite file.
                        EnviaEmpresa_SMS(s.Server, s.DB, s.Login, s.Password, this);
                        conn.Close();
                        conn.Dispose();
                    }
                    catch (Exception ex)
                    {
                        MainMod.WriteEventLog(ex, "Jalridor_ComunicaSrv", "EnviaServers", "Start", System.Diagnostics.EventLogEntryType.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Chooses one reference day and finds every machine with a due inspection on that day. For
        /// each such machine it inserts unsent LogInspecao rows, one per valid phone number and one
        /// for a valid email, and finally records the day in ConfigInspecao.DataUltProc.
        /// </summary>
        private void PreProcessaEmpresa(SqlConnection conn)
        {
            StringBuilder sbSql = new StringBuilder();
            DataTable dt = new DataTable();

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            // DataRef is today plus DiasAntes days, formatted as yyyy-MM-dd by style 23, so
            // comparing it as a string against DataUltProc orders the two days correctly.
            cmd.CommandText = "Select isnull(DataUltProc,'') as DataUltProc, Convert(varchar(10),DATEADD(d,DiasAntes,getdate()),23) as DataRef, DiasAntesObra as DiasAntesObra from ConfigInspecao";
            string DataRef = "";
            int DiasObra = 0;
            string DataUlt = "";
            bool bNaoProcessa = false;
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                DataRef = dr["DataRef"].ToString();
                DataUlt = dr["DataUltProc"].ToString();
                DiasObra = MainMod.drint(dr["DiasAntesObra"]);
                // A last processed day later than the reference day means that day is already
                // done, so the method stops. An equal day is processed again, and the
                // MDataUltAviso check below keeps it from queuing the same warnings twice.
                if (DataRef.CompareTo(DataUlt) < 0) bNaoProcessa = true;
                // When the last processed day is more than one day behind, DataRef moves to the
                // day after it, so missed days are caught up one per run. For example, if
                // DataUltProc is three days before DataRef, this run uses the following day, and
                // the next run uses the day after that.
                if (DataUlt.Trim().Length > 0)
                {
                    DateTime dtRef = MainMod.drdatetime(dr["DataRef"]);
                    DateTime dtUlt = MainMod.drdatetime(dr["DataUltProc"]);
                    DateTime dtPos = dtUlt.AddDays(1);
                    if ((dtPos - dtRef).TotalDays < 0)
                    {
                        DataRef = dtPos.ToString("yyyy-MM-dd");
                    }
                }
            }
            else bNaoProcessa = true;
            dr.Close();

            if (bNaoProcessa)
            {
                dt.Dispose();
                cmd.Dispose();
                dr.Dispose();
                return;
            }

            sbSql.AppendLine("Select Distinct TabMaquinas.DataRegisto, TabMaquinas.Codigo ,TabMaquinas.AvisoEmail,TabMaquinas.AvisoSMS");
            // Date of the machine's latest Obras start on or before the reference day, or '' if
            // there is none; it is used below for the DiasAntesObra gap.
            sbSql.AppendLine(", MDataUltObra = IsNull((Select Top 1 Obras.DataInicio from Obras With (NoLock) where Obras.Maquina = TabMaquinas.Codigo and Obras.DataInicio <= @dataref order by Obras.DataInicio DESC),'')");
            // Latest inspection date already logged for the machine up to the reference day; a
            // match with the due date means a warning was already queued.
            sbSql.AppendLine(", MDataUltAviso_DtInspecao = IsNull((Select Top 1 LogInspecao.DataInspecao from LogInspecao With (NoLock) where LogInspecao.Maquina = TabMaquinas.Codigo and LogInspecao.DataInspecao <= @dataref order by LogInspecao.DataInspecao DESC),'')");
            sbSql.AppendLine(", TabTiposMaquinas.Insp1_Pri,TabTiposMaquinas.Insp1_Seg,TabTiposMaquinas.Insp2_Pri,TabTiposMaquinas.Insp2_Seg");
            // First inspection of type 1 falls Insp1_Pri months after DataRegisto.
            sbSql.AppendLine(", mInsp1_Pri = Convert(varchar(10), DATEADD(m, TabTiposMaquinas.Insp1_Pri, convert(datetime,TabMaquinas.DataRegisto+'T00:00:00')), 23)");
            // First inspection of type 2 is Insp2_Pri months after registration, but only once
            // that many months have elapsed and Insp2_Pri is positive. Otherwise 800 months are
            // added, which gives a date that cannot equal the reference day.
            sbSql.AppendLine(", mInsp2_Pri = Convert(varchar(10), DATEADD(m, (Case when DATEDIFF(m, convert(datetime,TabMaquinas.DataRegisto+'T00:00:00'), @dataref) >= TabTiposMaquinas.Insp2_Pri and TabTiposMaquinas.Insp2_Pri>0 then TabTiposMaquinas.Insp2_Pri ELSE 800 END) , convert(datetime,TabMaquinas.DataRegisto+'T00:00:00')), 23)");
            // Repeat inspections fall at Insp1_Pri plus a whole multiple of Insp1_Seg months,
            // using the last multiple reached by the elapsed months. For example, with Insp1_Pri
            // 12, Insp1_Seg 6 and 24 months elapsed, (24-12)/6 = 2 with integer division, so the
            // date is 2*6+12 = 24 months after registration. @ddataref is the same reference day
            // passed as a DateTime.
            sbSql.AppendLine(", mInsp1_Seg = Convert(varchar(10), DATEADD(m, (Case when DATEDIFF(m, convert(datetime,TabMaquinas.DataRegisto+'T00:00:00'), @dataref) >= TabTiposMaquinas.Insp1_Pri+TabTiposMaquinas.Insp1_Seg and TabTiposMaquinas.Insp1_Seg>0 then (((DATEDIFF(m, convert(datetime,TabMaquinas.DataRegisto+'T00:00:00'), @ddataref) - TabTiposMaquinas.Insp1_Pri) / TabTiposMaquinas.Insp1_Seg) * TabTiposMaquinas.Insp1_Seg) + TabTiposMaquinas.Insp1_Pri ELSE 800 END), convert(datetime,TabMaquinas.DataRegisto+'T00:00:00')),23)");
            sbSql.AppendLine(", mInsp2_Seg = Convert(varchar(10), DATEADD(m, (Case when DATEDIFF(m, convert(datetime,TabMaquinas.DataRegisto+'T00:00:00'), @dataref) >= TabTiposMaquinas.Insp2_Pri+TabTiposMaquinas.Insp2_Seg and TabTiposMaquinas.Insp2_Seg>0 then (((DATEDIFF(m, convert(datetime,TabMaquinas.DataRegisto+'T00:00:00'), @ddataref) - TabTiposMaquinas.Insp2_Pri) / TabTiposMaquinas.Insp2_Seg) * TabTiposMaquinas.Insp2_Seg) + TabTiposMaquinas.Insp2_Pri ELSE 800 END), convert(datetime,TabMaquinas.DataRegisto+'T00:00:00')),23)");
            sbSql.AppendLine(" ,Clientes.Codigo as CodigoCli, Clientes.Telemovel as Telemovel, Clientes.Email as Email ");
            sbSql.AppendLine(" from TabMaquinas With (NoLock)");
            // Machine types whose four intervals add up to zero are left out, since they have no
            // inspection schedule.
            sbSql.AppendLine(" inner join TabTiposMaquinas With (NoLock) on TabTiposMaquinas.Codigo = TabMaquinas.TipoMaquina and(TabTiposMaquinas.Insp1_Pri + TabTiposMaquinas.Insp1_Seg + TabTiposMaquinas.Insp2_Pri + TabTiposMaquinas.Insp2_Seg) > 0");
            // The client is the one on the machine's latest Obras up to the reference day. A
            // machine with no such Obras row joins on '' and is dropped unless a client with an
            // empty code exists.
            sbSql.AppendLine(" inner join Clientes on Clientes.Codigo=IsNull((Select Top 1 Obras.Cliente from Obras With (NoLock) where Obras.Maquina=TabMaquinas.Codigo and Obras.DataInicio<=@dataref order by Obras.DataInicio DESC ),'')");
            sbSql.AppendLine(" where IsNull(TabMaquinas.DataRegisto, '') <> '' and (TabMaquinas.AvisoEmail = 1 or TabMaquinas.AvisoSMS = 1)");
            // The four OR branches repeat the four computed dates, so only machines with some
            // inspection due exactly on DataRef are returned.
            sbSql.AppendLine(" and (Convert(varchar(10), DATEADD(m, TabTiposMaquinas.Insp1_Pri, convert(datetime,TabMaquinas.DataRegisto+'T00:00:00')), 23) = @dataref");
            sbSql.AppendLine(" or Convert(varchar(10), DATEADD(m, (Case when DATEDIFF(m, convert(datetime,TabMaquinas.DataRegisto+'T00:00:00'), @dataref) >= TabTiposMaquinas.Insp2_Pri and TabTiposMaquinas.Insp2_Pri>0 then TabTiposMaquinas.Insp2_Pri ELSE 800 END), convert(datetime,TabMaquinas.DataRegisto+'T00:00:00')), 23) = @dataref");
            sbSql.AppendLine(" or Convert(varchar(10), DATEADD(m, (Case when DATEDIFF(m, convert(datetime,TabMaquinas.DataRegisto+'T00:00:00'), @dataref) >= TabTiposMaquinas.Insp1_Pri+TabTiposMaquinas.Insp1_Seg and TabTiposMaquinas.Insp1_Seg>0 then (((DATEDIFF(m, convert(datetime,TabMaquinas.DataRegisto+'T00:00:00'), @dataref) - TabTiposMaquinas.Insp1_Pri) / TabTiposMaquinas.Insp1_Seg) * TabTiposMaquinas.Insp1_Seg) + TabTiposMaquinas.Insp1_Pri ELSE 800 END), convert(datetime,TabMaquinas.DataRegisto+'T00:00:00')), 23) = @dataref");
            sbSql.AppendLine(" or Convert(varchar(10), DATEADD(m, (Case when DATEDIFF(m, convert(datetime,TabMaquinas.DataRegisto+'T00:00:00'), @dataref) >= TabTiposMaquinas.Insp2_Pri+TabTiposMaquinas.Insp2_Seg and TabTiposMaquinas.Insp2_Seg>0 then (((DATEDIFF(m, convert(datetime,TabMaquinas.DataRegisto+'T00:00:00'), @dataref) - TabTiposMaquinas.Insp2_Pri) / TabTiposMaquinas.Insp2_Seg) * TabTiposMaquinas.Insp2_Seg) + TabTiposMaquinas.Insp2_Pri ELSE 800 END), convert(datetime,TabMaquinas.DataRegisto+'T00:00:00')), 23) = @dataref");
            sbSql.AppendLine(") ");
            sbSql.AppendLine(" order by TabMaquinas.DataRegisto,TabMaquinas.Codigo ");
            cmd.CommandText = sbSql.ToString();
            cmd.Parameters.Add("@dataref", SqlDbType.VarChar, 10).Value = DataRef;
            cmd.Parameters.Add("@ddataref", SqlDbType.DateTime).Value = MainMod.drdatetime(DataRef);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);

            foreach (DataRow rw in dt.Rows)
            {
                List<string> listRefs = new List<string>();
                listRefs.Add(rw["mInsp1_Pri"].ToString());
                listRefs.Add(rw["mInsp2_Pri"].ToString());
                listRefs.Add(rw["mInsp1_Seg"].ToString());
                listRefs.Add(rw["mInsp2_Seg"].ToString());
                string DataInspecao="";
                bool bInspecao = false;
                // Takes the first computed date equal to DataRef; when two schedules fall on the
                // same day, the machine still gets one set of warnings.
                foreach (string refins in listRefs)
                {
                    if (DataRef.Equals(refins))
                    {
                        DataInspecao = refins;
                        bInspecao = true;
                        break;
                    }
                }

                if (!bInspecao) continue;
                if (DataInspecao.Trim().Length == 0) continue;
                if (rw["MDataUltAviso_DtInspecao"].ToString().Trim().Length > 0)
                    if (rw["MDataUltAviso_DtInspecao"].ToString().Equals(DataInspecao)) continue;
                // Log rows are written only inside this branch, so when DiasAntesObra is zero or
                // below, no warnings are queued. Inside it, a machine whose latest Obras started
                // DiasObra days or fewer before the inspection date is skipped.
                if (DiasObra > 0)
                {
                    DateTime dtIns = MainMod.drdatetime(DataInspecao);
                    DateTime dtUltObr = MainMod.drdatetime(rw["MDataUltObra"]);
                    if ((dtIns - dtUltObr).TotalDays <= DiasObra) continue;
                    int bEmail = MainMod.drint(rw["AvisoEmail"]);
                    int bSms = MainMod.drint(rw["AvisoSms"]);
                    string Email = rw["Email"].ToString();
                    string Telemovel = rw["Telemovel"].ToString();
                    if (bEmail == 1)
                    {
                        // An invalid email address is blanked, which suppresses the email row
                        // further down.
                        if (!MainMod.IsValidEmail(Email)) Email = "";
                    }
                    StringBuilder sbSqlReg = new StringBuilder();
                    // New rows start as unsent ('N') with an empty send date, time and error, and
                    // with today as DataAviso. The sending methods pick up rows that match those
                    // values.
                    sbSqlReg.Append(" INSERT INTO LogInspecao(Maquina, DataAviso, DataInspecao, Cliente, TipoEnvio, Canal, ChaveEnvio, Enviado, DataEnvio, HoraEnvio, ErroEnvio, Utilizador, DataSys) VALUES (@Maquina, Convert(varchar(10), getdate(), 23), @DataInspecao, @Cliente, 'A', @Canal, @ChaveEnvio, 'N', '', '', '','00', getdate()) ");
                    cmd.CommandText = sbSqlReg.ToString();
                    // Telemovel may hold several numbers separated by ';' or ','; each is handled
                    // on its own, and an empty field gives no iterations and so no SMS rows.
                    string[] numeros = Telemovel.Split(new string[] { ";", "," }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string num in numeros)
                    {
                        if (bSms == 1)
                        {
                            // Everything except digits is stripped, and a result shorter than 9
                            // characters is dropped. For example, "12 34-567" becomes "1234567",
                            // which has 7 digits and gets no row.
                            Telemovel = System.Text.RegularExpressions.Regex.Replace(num, "[^0-9;,]", "");
                            if (Telemovel.Trim().Length < 9) Telemovel = "";
                        }
                        if (bSms == 1 && Telemovel.Trim().Length > 0)
                        {
                            cmd.Parameters.Clear();
                            cmd.Parameters.Add("@Maquina", SqlDbType.VarChar, 12).Value = rw["Codigo"];
                            cmd.Parameters.Add("@DataInspecao", SqlDbType.VarChar, 10).Value = DataInspecao;
                            cmd.Parameters.Add("@Cliente", SqlDbType.VarChar, 10).Value = rw["CodigoCli"];
                            cmd.Parameters.Add("@Canal", SqlDbType.VarChar, 10).Value = "SMS";
                            cmd.Parameters.Add("@ChaveEnvio", SqlDbType.Text).Value = Telemovel;
                            cmd.ExecuteNonQuery();
                        }
                        // When SMS is off, one pass is enough, so the loop ends after the first
                        // number.
                        if (bSms == 0) break;
                    }

                    // At most one email row is written per machine, after all the SMS rows.
                    if (bEmail == 1 && Email.Trim().Length > 0)
                    {
                        cmd.Parameters.Clear();
                        cmd.Parameters.Add("@Maquina", SqlDbType.VarChar, 12).Value = rw["Codigo"];
                        cmd.Parameters.Add("@DataInspecao", SqlDbType.VarChar, 10).Value = DataInspecao;
                        cmd.Parameters.Add("@Cliente", SqlDbType.VarChar, 10).Value = rw["CodigoCli"];
                        cmd.Parameters.Add("@Canal", SqlDbType.VarChar, 10).Value = "Email";
                        cmd.Parameters.Add("@ChaveEnvio", SqlDbType.Text).Value = Email;
                        cmd.ExecuteNonQuery();
                    }
                }
            }

            cmd.Parameters.Clear();
            // Records the day just processed; the next run compares against this value to skip a
            // day or to catch up. The Update has no Where clause, so it applies to every
            // ConfigInspecao row.
            cmd.CommandText = "Update ConfigInspecao set DataUltProc=@ultdata ";
            cmd.Parameters.Add("@ultdata", SqlDbType.VarChar, 10).Value = DataRef;
            cmd.ExecuteNonQuery();

            dr.Dispose();
            cmd.Dispose();
            dt.Dispose();
        }

        /// <summary>
        /// Sends each unsent Email row from LogInspecao whose DataAviso is no more than 7 days old,
        /// filling the subject and body templates from ConfigInspecao. Each row is marked sent with
        /// the server's time, or its error text is stored and it stays unsent, so it is tried again
        /// on later runs until it is over 7 days old.
        /// </summary>
        private void EnviaEmpresa_Mail(string server, string dbname, string login, string password)
        {
            bool temMail = false;
            Norrezo.E_MailKit MailKit = new Norrezo.E_MailKit();
            // Email counts as available only when the kit initialises for this database and
            // reports itself active.
            if (MailKit.Init(server, login, password, dbname, "", false, dbname, MainMod.bEnc))
            {
                temMail = MailKit.Activo;
            }

            SqlConnection conn = new SqlConnection();
            conn.ConnectionString = MainMod.ConnStrManual(server, dbname, login, password);
            conn.Open();

            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("Select * from ConfigInspecao");
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.CommandText = sbSql.ToString();
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataTable dtC = new DataTable();
            da.Fill(dtC);


            // With no ConfigInspecao row, there are no templates, so nothing is sent.
            if (dtC.Rows.Count == 0) return;


            cmd = new SqlCommand();
            da = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            cmd.Connection = conn;
            sbSql = new StringBuilder();
            // getdate() is read in the same query, so the send date and time stored below come
            // from the database server clock.
            sbSql.Append(" Select getdate() as datasrv, LogInspecao.* from LogInspecao Where isnull(Enviado,'N')='N' and Canal='Email' and DATEDIFF(d,Convert(varchar(10),DataAviso,23),getdate()) <=7 ");
            cmd.CommandText = sbSql.ToString();
            da.Fill(dt);

            foreach (DataRow rw in dt.Rows)
            {
                int numreg = MainMod.drint(rw["NumRegisto"]);
                DateTime dtdata = MainMod.drdatetime(rw["datasrv"]);
                string maq = rw["Maquina"].ToString();
                DateTime dinspecao = MainMod.drdatetime(rw["DataInspecao"]);
                string email = rw["ChaveEnvio"].ToString();
                string erroenvio = "";
                cmd.Parameters.Clear();
                // Without a usable mail kit, each pending row gets an error text but keeps Enviado
                // 'N', so it is retried once mail becomes available.
                if (!temMail)
                {
                    cmd.CommandText = "Update LogInspecao SET ErroEnvio=@erroenvio WHERE NumRegisto=@numreg ";
                    cmd.Parameters.Add("@numreg", SqlDbType.Int).Value = numreg;
                    cmd.Parameters.Add("@erroenvio", SqlDbType.Text).Value = "Versão de Email Incorreta";
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // Only the first ConfigInspecao row supplies the sender, subject and message
                    // templates, and the placeholders for machine and inspection date (shown as
                    // dd-MM-yyyy) are replaced in both the subject and the body.
                    string assunto = dtC.Rows[0]["Email_Assunto"].ToString();
                    assunto = assunto.Replace("<<LogInspecao.Maquina>>", maq);
                    assunto = assunto.Replace("<<LogInspecao.DataInspecao>>", dinspecao.ToString("dd-MM-yyyy"));
                    string mensagem = dtC.Rows[0]["Email_Mensagem"].ToString();
                    mensagem = mensagem.Replace("<<LogInspecao.DataInspecao>>", dinspecao.ToString("dd-MM-yyyy"));
                    mensagem = mensagem.Replace("<<LogInspecao.Maquina>>", maq);
                    string emissor = dtC.Rows[0]["Email_Emissor"].ToString();


                    if (MailKit.SendMail_From(emissor, email, "", "", assunto, mensagem, false, "", false,false))
                    {
                        cmd.CommandText = "Update LogInspecao SET Enviado='S', DataEnvio=@dataenvio, HoraEnvio=@horaenvio, ErroEnvio=@erroenvio WHERE NumRegisto=@numreg ";
                        cmd.Parameters.Add("@numreg", SqlDbType.Int).Value = numreg;
                        cmd.Parameters.Add("@dataenvio", SqlDbType.VarChar, 10).Value = dtdata.ToString("yyyy-MM-dd"); ;
                        cmd.Parameters.Add("@horaenvio", SqlDbType.VarChar, 8).Value = dtdata.ToString("HH:mm:ss"); ;
                        cmd.Parameters.Add("@erroenvio", SqlDbType.Text).Value = erroenvio;
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        cmd.CommandText = "Update LogInspecao SET ErroEnvio=@erroenvio WHERE NumRegisto=@numreg ";
                        cmd.Parameters.Add("@numreg", SqlDbType.Int).Value = numreg;
                        // On failure, the kit's last error message is stored on the row for
                        // display, and the row stays pending.
                        cmd.Parameters.Add("@erroenvio", SqlDbType.Text).Value = MailKit.LastErrorMsg;
                        cmd.ExecuteNonQuery();
                    }

                }
            }
            dt.Dispose();
            cmd.Dispose();
            da.Dispose();
            conn.Close();
            conn.Dispose();
        }

        /// <summary>
        /// Returns true only when the mail kit initialises for the given database and reports
        /// itself active; any Init failure gives false.
        /// </summary>
        private bool TemMailKit(string server, string dbname, string login, string password)
        {
            Norrezo.E_MailKit MailKit = new Norrezo.E_MailKit();
            if (!MailKit.Init(server, login, password, dbname, "", false, dbname, MainMod.bEnc))
            {
                return false;
            }
            return MailKit.Activo;
        }
        /// <summary>
        /// Sends each unsent SMS row from LogInspecao whose DataAviso is within the last 7 days
        /// through the Closum settings held by cfg. Rows outside the configured hour window are
        /// left pending for a later run.
        /// </summary>
        private void EnviaEmpresa_SMS(string server, string dbname, string login, string password, ServiceConfig_Comunica cfg)
        {
            SqlConnection conn = new SqlConnection();
            conn.ConnectionString = MainMod.ConnStrManual(server, dbname, login, password);
            conn.Open();

            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("Select * from ConfigInspecao");
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.CommandText = sbSql.ToString();
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataTable dtC = new DataTable();
            da.Fill(dtC);
            if (dtC.Rows.Count == 0) return;

            cmd = new SqlCommand();
            da = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            cmd.Connection = conn;
            sbSql = new StringBuilder();
            sbSql.Append(" Select getdate() as datasrv, LogInspecao.* from LogInspecao Where isnull(Enviado,'N')='N' and Canal='SMS' and DATEDIFF(d,Convert(datetime,DataAviso),getdate()) <=7 ");
            cmd.CommandText = sbSql.ToString();
            da.Fill(dt);


            foreach (DataRow rw in dt.Rows)
            {
                int numreg = MainMod.drint(rw["NumRegisto"]);
                DateTime dtdata = MainMod.drdatetime(rw["datasrv"]);
                string maq = rw["Maquina"].ToString();
                DateTime dinspecao = MainMod.drdatetime(rw["DataInspecao"]);
                string numero = rw["ChaveEnvio"].ToString();
                cmd.Parameters.Clear();
                string horaini = dtC.Rows[0]["SMS_HoraIni"].ToString();
                string horafim = dtC.Rows[0]["SMS_HoraFim"].ToString();
                // The window check compares "HH:mm" strings, so SMS_HoraIni and SMS_HoraFim must
                // be zero-padded 24-hour times. For example, with a window of "09:00" to "21:00",
                // a server time of "21:30" compares greater than the end, so the row is skipped.
                if (dtdata.ToString("HH:mm").CompareTo(horaini) < 0) continue;
                if (dtdata.ToString("HH:mm").CompareTo(horafim) > 0) continue;

                // Only the first ConfigInspecao row supplies the message, and the placeholders for
                // inspection date and machine are replaced before sending.
                string mensagem = dtC.Rows[0]["SMS_Mensagem"].ToString();

                mensagem = mensagem.Replace("<<LogInspecao.DataInspecao>>", dinspecao.ToString("dd-MM-yyyy"));
                mensagem = mensagem.Replace("<<LogInspecao.Maquina>>", maq);

                string ret = "";
                CClosum cs = new CClosum();
                // Send_SMS fills ret with its response text, which is stored as the row's error
                // when sending fails.
                bool isSent = cs.Send_SMS(cfg.Closum_Endpoint, cfg.Closum_ApiKey, cfg.Closum_Sender, mensagem, numero, ref ret);

                if (isSent)
                {
                    // A sent row is marked 'S' with the server's date and time and an empty error,
                    // which removes it from later queries.
                    cmd.CommandText = "Update LogInspecao SET Enviado='S', DataEnvio=@dataenvio, HoraEnvio=@horaenvio, ErroEnvio=@erroenvio WHERE NumRegisto=@numreg ";
                    cmd.Parameters.Add("@numreg", SqlDbType.Int).Value = numreg;
                    cmd.Parameters.Add("@dataenvio", SqlDbType.VarChar, 10).Value = dtdata.ToString("yyyy-MM-dd"); ;
                    cmd.Parameters.Add("@horaenvio", SqlDbType.VarChar, 8).Value = dtdata.ToString("HH:mm:ss"); ;
                    cmd.Parameters.Add("@erroenvio", SqlDbType.Text).Value = "";
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // A failed send keeps Enviado 'N', so the row is tried again on later runs
                    // while DataAviso is within 7 days.
                    cmd.CommandText = "Update LogInspecao SET ErroEnvio=@erroenvio WHERE NumRegisto=@numreg ";
                    cmd.Parameters.Add("@numreg", SqlDbType.Int).Value = numreg;
                    cmd.Parameters.Add("@erroenvio", SqlDbType.Text).Value = ret;
                    cmd.ExecuteNonQuery();
                }
            }

            dt.Dispose();
            cmd.Dispose();
            da.Dispose();
            conn.Close();
            conn.Dispose();
        }


    }
}
