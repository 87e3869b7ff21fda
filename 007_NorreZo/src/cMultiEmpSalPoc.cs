/*
 * Discovers the SAL and POC databases on a SQL Server instance, groups them into entities keyed by
 * tax number (NIF), and keeps each login's per-entity declaration settings in a configuration
 * database of its own, exposing all of it to COM callers. Init must run first: it stores the
 * connection settings and login, builds the declaration template table from the constant lists,
 * and creates the configuration database and tables. LoadEntidades_Async then scans the databases
 * on a BackgroundWorker and checks the user's access in each app's config database. It fills
 * Entidades and configDeclaracoes and reports through OnCount, LoadUmaEnt and Completed. Other
 * helpers locate app executables through the registry or a directory search, and read access keys
 * from Acessos tables.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using Microsoft.Win32;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [ComVisible(true)]
    [Guid("B5D48332-E936-4087-BE01-600F4C62AF42")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IcMultiEmpSalPocEvents))]
    public class cMultiEmpSalPoc : IcMultiEmpSalPoc
    {
        /// <summary>
        /// Name of the configuration database that UpdateDB creates and getDbConnStr targets; it
        /// also names the current-user registry subkey used by Registry_GetValue and
        /// Registry_SetValue.
        /// </summary>
        internal const string DbConfName = "EuroProcMultiEmp";

        /// <summary>
        /// Raised from bgLoadEntidades_ProgressChanged when a ProgressUpdate has countEvent set,
        /// carrying the total number of databases listed before any per-database event.
        /// </summary>
        public event onLoad_OnCount_EvHandler OnCount;
        /// <summary>
        /// Raised once from bgLoadEntidades_RunWorkerCompleted with the entity count, the error
        /// flag and the accumulated messages, unless the load was cancelled.
        /// </summary>
        public event onLoad_Completed_EvHandler Completed;
        /// <summary>
        /// Raised once per listed database, including skipped and configuration ones, with an empty
        /// NIF and "Não definida" when no entity came from that database.
        /// </summary>
        public event onLoad_LoadUmaEnt_EvHandler LoadUmaEnt;

        /// <summary>
        /// Stays null until the first LoadEntidades_Async call and is replaced by a fresh worker on
        /// each call; IsBusy relies on the null check.
        /// </summary>
        private BackgroundWorker bgLoadEntidades = null;

        /// <summary>
        /// Connection settings stored by Init and reused by every connection string built here; the
        /// login and password are ignored when mSqlWinAuth is true.
        /// </summary>
        internal string mSqlServer = "";
        internal string mSqlLogin = "";
        internal string mSqlPwd = "";
        internal bool mSqlWinAuth = false;

        /// <summary>
        /// Application login used to filter the EntidadesConf rows and the UserManagement,
        /// UserDatabases and Acessos lookups; "SA" and "SUPERVISOR" bypass the access checks.
        /// </summary>
        internal string userLogin = "";
        /// <summary>
        /// Recomputed on every scan from the AdminTasks values of whichever config databases exist.
        /// </summary>
        internal bool userLoginAdmin = false;

        /// <summary>
        /// Set by the scan when EuroPocConfig or EuroSalConfig is among the listed databases;
        /// without them no database of that app passes the allowed-database test.
        /// </summary>
        internal bool temPoc = false;
        internal bool temSal = false;

        /// <summary>
        /// One entry per distinct NIF, merging every database that reports that NIF; the worker
        /// replaces the list at the start of each scan and LoadConfigDeclaracoes adds entries from
        /// saved configuration.
        /// </summary>
        internal List<MultiEmp_Entidade> Entidades = new List<MultiEmp_Entidade>();
        /// <summary>
        /// Reset by LoadEntidades_Async and set by CancelLoadEntidades; the scan loop and both
        /// worker event handlers test it.
        /// </summary>
        private bool mCancelLoad = false;

        /// <summary>
        /// Created once by ShowProcMultiEmp and reactivated on later calls.
        /// </summary>
        internal frmMultiEmpSalPoc fMultiEmp = null;

        /// <summary>
        /// Payload passed through ReportProgress: with countEvent true only totalCount matters and
        /// OnCount fires; otherwise currentIndex, dbName and the possibly null ent feed LoadUmaEnt.
        /// </summary>
        private class ProgressUpdate
        {
            public MultiEmp_Entidade ent;
            public bool countEvent = false;
            public int totalCount = 0;
            public int currentIndex = 0;
            public string dbName = "";
        }

        /// <summary>
        /// Result of a scan, returned through e.Result. Error is set only when an exception aborts
        /// the scan, while per-database problems only add text to ErrorList.
        /// </summary>
        private class ProcErrors
        {
            public bool Error = false;
            public StringBuilder ErrorList = new StringBuilder();

            /// <summary>
            /// Puts a CRLF before each message except the first, so ErrorList holds one message per
            /// line.
            /// </summary>
            public void AppendErrorMsg(string errorMsg)
            {
                if (ErrorList.Length > 0)
                    ErrorList.Append("\r\n");
                ErrorList.Append(errorMsg);
            }
        }
        
        /// <summary>
        /// Entries have the form "code:description;". LoadBaseDeclaracoes pairs them by position
        /// with ListaAppPrintSubmitFile, so both lists must keep the same codes in the same order.
        /// Codes 1000–1999 are assigned App "SAL" and 2000–2999 App "POC".
        /// </summary>
        internal const string ListaAppDeclaracoes =
            "1000:" + "WEuroSal - Dec. Mensal de Remun. (AT) - Fich./Subm." + ";" +
            "1001:" + "WEuroSal - Dec. Mensal de Remun. (AT) - Comprov." + ";" +

            "1010:" + "WEuroSal - Mapa da Previdência - Fich./Sub." + ";" +
            "1011:" + "WEuroSal - Mapa da Previdência - Comprov." + ";" +

            "1020:" + "WEuroSal - Modelo 10 - Fich./Subm." + ";" +
            "1021:" + "WEuroSal - Modelo 10 - Comprov." + ";" +

            "1030:" + "WEuroSal - Decl. de IRS" + ";" +
            "1040:" + "WEuroSal - Decl. de IRS (Modelo Alternativo)" + ";" +

            "2000:" + "WEuroPoc - Decl. Periódica do IVA - Fich./Subm."  + ";" +
            "2001:" + "WEuroPoc - Decl. Periódica do IVA - Comprov." + ";";

        /// <summary>
        /// Same "code:value;" layout and codes as ListaAppDeclaracoes, mapping each declaration
        /// code to a folder-style name; several codes share one name.
        /// </summary>
        internal const string ListaAppPathOutputDec =
            "1000:" + "DMR_AT" + ";" +
            "1001:" + "DMR_AT" + ";" +

            "1010:" + "DMR_SS" + ";" +
            "1011:" + "DMR_SS" + ";" +

            "1020:" + "MOD10" + ";" +
            "1021:" + "MOD10" + ";" +

            "1030:" + "DECIRS" + ";" +
            "1040:" + "DECIRS" + ";" +

            "2000:" + "DPIVA" + ";" +
            "2001:" + "DPIVA" + ";"; 

        /// <summary>
        /// Same "code:value;" layout, giving each code one or more letters; a value with several
        /// letters separates them with '|'.
        /// </summary>
        internal const string ListaAppDecPeroiodos =
            "1000:" + "M" + ";" +
            "1001:" + "M" + ";" +

            "1010:" + "M" + ";" +
            "1011:" + "M" + ";" +

            "1020:" + "A" + ";" +
            "1021:" + "A" + ";" +

            "1030:" + "A" + ";" +
            "1040:" + "A" + ";" +

            "2000:" + "M|T" + ";" +
            "2001:" + "M|T" + ";";

        /// <summary>
        /// Each code maps to '|'-separated "Name-allow-default" items. LoadBaseDeclaracoes splits
        /// an item on '-' and reads part 1 into the Allow_ column and part 2 into the matching
        /// underscore column. For example, "Allow_Email-true-false" gives Allow_Email = true and
        /// _Email = false.
        /// </summary>
        internal const string ListaAppPrintSubmitFile =
            "1000:" + "Allow_Print-true-false|Allow_File-true-false|Allow_Submit-true-false|Allow_Email-false-false" + ";" +
            "1001:" + "Allow_Print-false-false|Allow_File-false-false|Allow_Submit-true-false|Allow_Email-false-false" + ";" +

            "1010:" + "Allow_Print-true-false|Allow_File-true-false|Allow_Submit-true-false|Allow_Email-false-false" + ";" +
            "1011:" + "Allow_Print-false-false|Allow_File-false-false|Allow_Submit-true-false|Allow_Email-false-false" + ";" +

            "1020:" + "Allow_Print-true-false|Allow_File-true-false|Allow_Submit-true-false|Allow_Email-false-false" + ";" +
            "1021:" + "Allow_Print-false-false|Allow_File-false-false|Allow_Submit-true-false|Allow_Email-false-false" + ";" +

            "1030:" + "Allow_Print-true-false|Allow_File-false-false|Allow_Submit-false-false|Allow_Email-true-false" + ";" +
            "1040:" + "Allow_Print-true-false|Allow_File-false-false|Allow_Submit-false-false|Allow_Email-true-false" + ";" +

            "2000:" + "Allow_Print-true-false|Allow_File-true-false|Allow_Submit-true-false|Allow_Email-false-false" + ";" +
            "2001:" + "Allow_Print-false-false|Allow_File-false-false|Allow_Submit-true-false|Allow_Email-false-false" + ";";

        /// <summary>
        /// Same "code:value;" layout, mapping each declaration code to a form name; codes 1000/1001
        /// and 2000/2001 share forms.
        /// </summary>
        internal const string ListaDecAcessosFormName =
            "1000:" + "frmImpMapaRemAT" + ";" +
            "1001:" + "frmImpMapaRemAT" + ";" +

            "1010:" + "frmImpMapaPrevidenciaNew" + ";" +
            "1011:" + "frmImpMapaPrevidenciaNew" + ";" +

            "1020:" + "frmImpModelo10_2008" + ";" +
            "1021:" + "frmImpModelo10_2008" + ";" +

            "1030:" + "frmImpDeclaraIRS" + ";" +
            "1040:" + "frmImpDeclaraIRSFuncPub" + ";" +

            "2000:" + "frmMONewMain" + ";" +
            "2001:" + "frmMONewMain" + ";";


        /// <summary>
        /// Version strings in the "major.minor.private" shape that getAppVersao returns.
        /// </summary>
        public const string poc_NumMin = "4.0.422";
        public const string sal_NumMin = "4.0.519";

        /// <summary>
        /// Holds the message of the last failed Init; Init clears it on entry and nothing else in
        /// this class sets it.
        /// </summary>
        public string LastErrorMsg
        {
            get { return mLastErrorMsg; }
        }

        public bool ClosedForm
        {
            get { return mClosedForm; }
            internal set { mClosedForm = value; }
        }

        private string mLastErrorMsg = "";

        /// <summary>
        /// Full path of the calling executable, set by ShowProcMultiEmp; getAppPath uses it as the
        /// starting point for its directory search.
        /// </summary>
        internal string CallingExePath = "";

        private bool mClosedForm = false;

        /// <summary>
        /// Separator token exposed as a public constant.
        /// </summary>
        public const string outputFileRecSep = "<#>";

        #region cMultiEmpSalPoc

        /// <summary>
        /// Stores the connection settings and login, rebuilds baseDeclaracoes, then prepares the
        /// configuration database. LoadBaseDeclaracoes runs outside the try, so only exceptions
        /// from UpdateDB are turned into a false return with LastErrorMsg prefixed
        /// "UpdateLocalDB:".
        /// </summary>
        public bool Init(string iSqlServer, string iSqlLogin, string iSqlPwd, bool iSqlWinAuth, string iAppLogin)
        {
            bool ret = false;
            mLastErrorMsg = "";
            mSqlServer = iSqlServer;
            mSqlLogin = iSqlLogin;
            mSqlPwd = iSqlPwd;
            mSqlWinAuth = iSqlWinAuth;
            userLogin = iAppLogin;
            LoadBaseDeclaracoes();
            try
            {
                UpdateDB();
                ret = true;
            }
            catch (Exception ex)
            {
                mLastErrorMsg = string.Format("UpdateLocalDB:\r\n{0}", ex.Message);
            }

            return ret;
        }

        /// <summary>
        /// Template with one row per declaration code and an empty NIF. Every entity in
        /// configDeclaracoes gets a copy of all these rows with its NIF filled in.
        /// </summary>
        internal DataTable baseDeclaracoes;

        /// <summary>
        /// Builds the template by walking ListaAppDeclaracoes and reading the entry at the same
        /// index of ListaAppPrintSubmitFile for its flags. A length mismatch between the lists
        /// throws IndexOutOfRangeException.
        /// </summary>
        private void LoadBaseDeclaracoes()
        {
            baseDeclaracoes = new DataTable();
            // Composite key (NIF, Declara), built inline because Columns.Add returns the new
            // column. With every template NIF empty, a repeated code in the list would make
            // Rows.Add throw.
            baseDeclaracoes.PrimaryKey = new DataColumn[]{
                baseDeclaracoes.Columns.Add("NIF", typeof(string)),
                 baseDeclaracoes.Columns.Add("Declara", typeof(int))
            };
            baseDeclaracoes.Columns.Add("NumRegisto", typeof(int));
            baseDeclaracoes.Columns.Add("App", typeof(string));
            baseDeclaracoes.Columns.Add("DeclaraDesc", typeof(string));
            baseDeclaracoes.Columns.Add("Allow_Print", typeof(bool));
            baseDeclaracoes.Columns.Add("_Print", typeof(bool));
            baseDeclaracoes.Columns.Add("Allow_File", typeof(bool));
            baseDeclaracoes.Columns.Add("_File", typeof(bool));
            baseDeclaracoes.Columns.Add("Allow_Submit", typeof(bool));
            baseDeclaracoes.Columns.Add("_Submit", typeof(bool));
            baseDeclaracoes.Columns.Add("Allow_Email", typeof(bool));
            baseDeclaracoes.Columns.Add("_Email", typeof(bool));

            // RemoveEmptyEntries drops the empty piece left after the trailing ';', so each array
            // holds exactly the declared entries.
            string[] declLst = ListaAppDeclaracoes.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
            string[] declAccLst = ListaAppPrintSubmitFile.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
            for (int pos = 0; pos < declLst.Length; pos++)
            {
                // tmpDec[0] is the code and tmpDec[1] the description; text after a second ':' in
                // a description would be dropped.
                string[] tmpDec = declLst[pos].Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
                string[] tmpDecAcc = declAccLst[pos].Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
                string[] tmpAcc = tmpDecAcc[1].Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                bool allowPrint = false;
                bool _Print = false;
                bool allowFile = false;
                bool _File = false;
                bool allowSubmit = false;
                bool _Submit = false;
                bool allowEmail = false;
                bool _Email = false;
                // Items are matched by a case-insensitive prefix. A capability missing from the
                // item list leaves both its flags false, and Convert.ToBoolean accepts
                // "true"/"false" in any case but throws on other text.
                for (int pos1 = 0; pos1 < tmpAcc.Length; pos1++)
                {
                    if (tmpAcc[pos1].ToLower().StartsWith("allow_print"))
                    {
                        string[] x = tmpAcc[pos1].Split(new string[] { "-" }, StringSplitOptions.None);
                        allowPrint = Convert.ToBoolean(x[1]);
                        _Print = Convert.ToBoolean(x[2]);
                    }
                    if (tmpAcc[pos1].ToLower().StartsWith("allow_file"))
                    {
                        string[] x = tmpAcc[pos1].Split(new string[] { "-" }, StringSplitOptions.None);
                        allowFile = Convert.ToBoolean(x[1]);
                        _File = Convert.ToBoolean(x[2]);
                    }
                    if (tmpAcc[pos1].ToLower().StartsWith("allow_submit"))
                    {
                        string[] x = tmpAcc[pos1].Split(new string[] { "-" }, StringSplitOptions.None);
                        allowSubmit = Convert.ToBoolean(x[1]);
                        _Submit = Convert.ToBoolean(x[2]);
                    }
                    if (tmpAcc[pos1].ToLower().StartsWith("allow_email"))
                    {
                        string[] x = tmpAcc[pos1].Split(new string[] { "-" }, StringSplitOptions.None);
                        allowEmail = Convert.ToBoolean(x[1]);
                        _Email = Convert.ToBoolean(x[2]);
                    }
                }
                // The code text is converted with MainMod.drint and decides the App column below.
                int declara = MainMod.drint(tmpDec[0]);
                DataRow nRow = baseDeclaracoes.NewRow();
                nRow["NIF"] = "";
                nRow["Declara"] = declara;
                // A code outside both ranges leaves App unset (DBNull).
                if (declara >= 1000 && declara <= 1999)
                    nRow["App"] = "SAL";
                else if (declara >= 2000 && declara <= 2999)
                    nRow["App"] = "POC";
                nRow["DeclaraDesc"] = tmpDec[1];
                nRow["Allow_Print"] = allowPrint;
                nRow["_Print"] = _Print;
                nRow["Allow_File"] = allowFile;
                nRow["_File"] = _File;
                nRow["Allow_Submit"] = allowSubmit;
                nRow["_Submit"] = _Submit;
                nRow["Allow_Email"] = allowEmail;
                nRow["_Email"] = _Email;
                baseDeclaracoes.Rows.Add(nRow);
            }
        }

        /// <summary>
        /// Connects to master, creates the configuration database when SysDatabases has no row of
        /// that name, then reconnects to it and calls the MainMod schema helpers for each table,
        /// column and index on every Init. It always returns true; failures surface as exceptions
        /// caught by Init.
        /// </summary>
        private bool UpdateDB()
        {
            SqlConnection conn = new SqlConnection();
            if (!mSqlWinAuth)
                conn.ConnectionString = MainMod.ConnStrManual(mSqlServer, "master", mSqlLogin, mSqlPwd);
            else
                conn.ConnectionString = MainMod.ConnStrManualWinAuth(mSqlServer, "master");
            conn.Open();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            // The name comes from the DbConfName constant, so the formatted query is fixed text.
            int tem = MainMod.drint(MainMod.GetFieldValue(cmd, string.Format("Select count(*) from SysDatabases Where Name='{0}'", DbConfName)));
            if (tem == 0)
            {
                cmd.CommandText = string.Format("Create Database {0}", DbConfName);
                cmd.ExecuteNonQuery();
            }
            conn.Close();
            conn.Dispose();

            // This connection must come after the create step, because it opens the configuration
            // database itself.
            SqlConnection conDb = new SqlConnection(getDbConnStr(DbConfName));
            conDb.Open();

            // Per-login entity settings; the unique clustered index allows one row per
            // (Utilizador, NIF). LoadConfigDeclaracoes reads Designacao and Ignora from here.
            MainMod.CreateTable(conDb, "EntidadesConf", true);
            MainMod.AddField(conDb, "EntidadesConf", "Utilizador", "varchar (128) null", true);
            MainMod.AddField(conDb, "EntidadesConf", "NIF", "varchar (30) null", true);
            MainMod.AddField(conDb, "EntidadesConf", "Designacao", "varchar (100) null", true);
            MainMod.AddField(conDb, "EntidadesConf", "Ignora", "smallint null", true);
            MainMod.ExecSQL(conDb, "Create Unique Clustered Index IX_UtilNif on EntidadesConf (Utilizador, NIF)", true);
            
            // Per-login, per-entity declaration flags stored as smallint; LoadConfigDeclaracoes
            // treats the value 1 as true and anything else as false.
            MainMod.CreateTable(conDb, "EntidadesConfDecl", true);
            MainMod.AddField(conDb, "EntidadesConfDecl", "Utilizador", "varchar (128) null", true);
            MainMod.AddField(conDb, "EntidadesConfDecl", "NIF", "varchar (30) null", true);
            MainMod.AddField(conDb, "EntidadesConfDecl", "Declara", "smallint null", true);
            MainMod.AddField(conDb, "EntidadesConfDecl", "_Print", "smallint null", true);
            MainMod.AddField(conDb, "EntidadesConfDecl", "_File", "smallint null", true);
            MainMod.AddField(conDb, "EntidadesConfDecl", "_Submit", "smallint null", true);
            MainMod.AddField(conDb, "EntidadesConfDecl", "_Email", "smallint null", true);
            MainMod.ExecSQL(conDb, "Create Unique Clustered Index IX_UtilNifDeclara on EntidadesConfDecl (Utilizador, NIF, Declara)", true);
            
            // History of declaration runs per login, indexed on (Utilizador, DecID).
            MainMod.CreateTable(conDb, "HistDeclaracoes", true, true);
            MainMod.AddField(conDb, "HistDeclaracoes", "Utilizador", "varchar (128) null", true);
            MainMod.AddField(conDb, "HistDeclaracoes", "DataSys", "datetime null", true);
            MainMod.AddField(conDb, "HistDeclaracoes", "DecID", "varchar (40) null", true);
            MainMod.AddField(conDb, "HistDeclaracoes", "NIF", "varchar (30) null", true);
            MainMod.AddField(conDb, "HistDeclaracoes", "DBName", "varchar (12) null", true);
            MainMod.AddField(conDb, "HistDeclaracoes", "Declara", "smallint null", true);
            MainMod.AddField(conDb, "HistDeclaracoes", "ChavePer", "varchar (3) null", true);
            MainMod.AddField(conDb, "HistDeclaracoes", "Ano", "varchar (4) null", true);
            MainMod.AddField(conDb, "HistDeclaracoes", "DataIni", "varchar (10) null", true);
            MainMod.AddField(conDb, "HistDeclaracoes", "DataFim", "varchar (10) null", true);
            MainMod.AddField(conDb, "HistDeclaracoes", "Result", "text null", true);
            MainMod.AddField(conDb, "HistDeclaracoes", "ResultIcon", "varchar (15) null", true);
            MainMod.CreateIndex(conDb, "Ix_Util_DecID", "HistDeclaracoes", "Utilizador, DecID", true);

            // Files attached to a history entry, linked to HistDeclaracoes through DecID and
            // ordered by FileIndex.
            MainMod.CreateTable(conDb, "HistDeclaracoesFiles", true, true);
            MainMod.AddField(conDb, "HistDeclaracoesFiles", "DecID", "varchar (40) null", true);
            MainMod.AddField(conDb, "HistDeclaracoesFiles", "FileIndex", "smallint null", true);
            MainMod.AddField(conDb, "HistDeclaracoesFiles", "FileName", "varchar (128) null", true);
            MainMod.AddField(conDb, "HistDeclaracoesFiles", "FileBlob", "image null", true);
            MainMod.CreateIndex(conDb, "Ix_DecID", "HistDeclaracoesFiles", "DecID", false);
            conDb.Close();
            conDb.Dispose();

            return true;
        }

        /// <summary>
        /// Builds a connection string for any database on the configured server, using the same
        /// Windows-or-SQL-login choice as UpdateDB and the scan.
        /// </summary>
        internal string getDbConnStr(string dbName)
        {
            string connStrComMultiEmp = "";
            if (!mSqlWinAuth)
                connStrComMultiEmp = MainMod.ConnStrManual(mSqlServer, dbName, mSqlLogin, mSqlPwd);
            else
                connStrComMultiEmp = MainMod.ConnStrManualWinAuth(mSqlServer, dbName);
            return connStrComMultiEmp;
        }
        /// <summary>
        /// Per-entity copies of the baseDeclaracoes rows with the same columns and key.
        /// LoadConfigDeclaracoes rebuilds it, the scan extends it for new entities and prunes rows
        /// of apps an entity lacks.
        /// </summary>
        internal DataTable configDeclaracoes;

        /// <summary>
        /// Returns false before any load has started, and true only while the current worker is
        /// running.
        /// </summary>
        public bool IsBusy()
        {
            bool ret = false;
            if (bgLoadEntidades != null)
            {
                if (bgLoadEntidades.IsBusy)
                {
                    ret = true;
                }
            }
            return ret;
        }

        /// <summary>
        /// Only sets the flag. The scan stops before its next non-configuration database, and both
        /// worker handlers then swallow their events, so Completed is not raised for a cancelled
        /// load. The flag stays set until the next LoadEntidades_Async.
        /// </summary>
        public void CancelLoadEntidades()
        {
            mCancelLoad = true;
        }

        /// <summary>
        /// Stores the caller's executable path first, because getAppPath relies on it, then shows
        /// the form on the first call or activates it on later calls.
        /// </summary>
        public void ShowProcMultiEmp(string callingExePath)
        {
            CallingExePath = callingExePath;
            if (fMultiEmp == null)
            {
                fMultiEmp = new frmMultiEmpSalPoc(this);
                fMultiEmp.Show();
            }
            else
                fMultiEmp.Activate();
        }

        /// <summary>
        /// Reads a string value from a fixed current-user key named after DbConfName.
        /// Registry.GetValue returns null when the key is missing, so ToString throws and the empty
        /// catch returns defaultValue; any other failure also yields defaultValue.
        /// </summary>
        public string Registry_GetValue(string valueName, string defaultValue)
        {
            string ret = defaultValue;
            try
            {
                ret = Microsoft.Win32.Registry.GetValue(string.Format(@"HKEY_CURRENT_USER\Software\JALRIDOR\{0}", DbConfName), valueName, defaultValue).ToString();
            }
            catch
            {}

            return ret;
        }

        /// <summary>
        /// Registry.SetValue creates the key when it is missing; exceptions propagate to the
        /// caller.
        /// </summary>
        public void Registry_SetValue(string valueName, string value)
        {
            Microsoft.Win32.Registry.SetValue(string.Format(@"HKEY_CURRENT_USER\Software\JALRIDOR\{0}", DbConfName), valueName, value);
        }

        public string getAppVersao(string appPath)
        {
            string ret = "";
            if (File.Exists(appPath))
            {
                FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(appPath);
                ret = string.Format("{0}.{1}.{2}", fvi.FileMajorPart, fvi.FileMinorPart, fvi.FilePrivatePart);
            }

            return ret;
        }

        /// <summary>
        /// Returns the cached registry path while that file still exists. Otherwise it derives the
        /// path from CallingExePath, which must already be non-empty because the split result is
        /// indexed at its last element. The result is written back to the registry even when empty,
        /// so an empty cache triggers a new search next time.
        /// </summary>
        public string getAppPath(string appExeName)
        {
            string ret = Registry_GetValue(appExeName, "");
            if (ret.Length > 0)
            {
                if (!File.Exists(ret))
                    ret = "";
            }

            if (ret.Length > 0)
                return ret;
            else
            {
                // For "C:\A\B\caller.exe" the pieces are C:, A, B, caller.exe. When the caller is
                // not the wanted exe, the loop searches "C:\A\B\" recursively, then "C:\A\", then
                // "C:\", stopping at the first hit.
                string[] tmp = CallingExePath.Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries);
                if (!tmp[tmp.Length - 1].ToLower().Equals(appExeName.ToLower()))
                {
                    for (int pos2 = tmp.Length - 2; pos2 >= 0; pos2--)
                    {
                        StringBuilder sb = new StringBuilder();
                        for (int pos = 0; pos <= pos2; pos++)
                            sb.AppendFormat("{0}\\", tmp[pos]);
                        string path = getExePath(sb.ToString(), appExeName);
                        if (path.Length > 0)
                        {
                            ret = path;
                            break;
                        }
                    }
                }
                else
                    ret = CallingExePath;

                Registry_SetValue(appExeName, ret);

                return ret;
            }
        }

        /// <summary>
        /// Depth-first search: a match in the directory itself wins before any subfolder, and
        /// subfolders are tried in the order GetDirectories returns them. An exception while
        /// listing files makes this level return "".
        /// </summary>
        private string getExePath(string basePath, string appExeName)
        {
            string ret = "";
            DirectoryInfo root = new DirectoryInfo(basePath);
            try
            {
                FileInfo[] files = root.GetFiles(appExeName, SearchOption.TopDirectoryOnly);
                if (files.Length > 0)
                    ret = files[0].FullName;
            }
            catch (Exception)
            {
                return ""; 
            }

            if (ret.Length == 0)
            {
                DirectoryInfo[] subDirs = root.GetDirectories();
                try
                {
                    for (int pos = 0; pos < subDirs.Length; pos++)
                    {
                        // A recursive call that finds nothing returns "", so the loop goes on to
                        // the next sibling folder.
                        ret = getExePath(subDirs[pos].FullName, appExeName);
                        if (ret.Length > 0)
                            break;
                    }
                }
                catch (Exception)
                {
                    return "";
                }
            }

            return ret;
        }

        /// <summary>
        /// Starts a new worker on every call without checking IsBusy, and clears the cancel flag
        /// first so an earlier cancellation does not stop this load. A null filter becomes "".
        /// </summary>
        public void LoadEntidades_Async(string iAppKeyFilterList, bool refreshEntidades)
        {
            if (iAppKeyFilterList == null)
                iAppKeyFilterList = "";
            bgLoadEntidadesPars pars = new bgLoadEntidadesPars();            
            pars.appFilterList = iAppKeyFilterList;
            pars.loadNovasEntidades = refreshEntidades;

            mCancelLoad = false;
            bgLoadEntidades = new BackgroundWorker();
            bgLoadEntidades.WorkerReportsProgress = true;
            bgLoadEntidades.ProgressChanged += new ProgressChangedEventHandler(bgLoadEntidades_ProgressChanged);
            bgLoadEntidades.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgLoadEntidades_RunWorkerCompleted);
            bgLoadEntidades.DoWork += new DoWorkEventHandler(bgLoadEntidades_DoWork);
            bgLoadEntidades.RunWorkerAsync(pars);
        }

        /// <summary>
        /// Linear search using a case-sensitive exact match on NIF; returns the first matching
        /// index or -1.
        /// </summary>
        public int ExisteEntidade(string nif)
        {
            int ret = -1;
            for (int pos = 0; pos < Entidades.Count; pos++)
            {
                if (Entidades[pos].NIF.Equals(nif))
                    return pos;
            }

            return ret;
        }

        /// <summary>
        /// Runs on the worker thread. It reloads the saved configuration, lists the SAL/POC
        /// databases, and reads the user's rights from each app config database. It then visits
        /// each permitted database to build or merge an entity by NIF, and prunes declaration rows.
        /// Progress goes out through ReportProgress and the outcome through e.Result.
        /// </summary>
        private void bgLoadEntidades_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bwAux = (BackgroundWorker)sender;
            bgLoadEntidadesPars pars = (bgLoadEntidadesPars)e.Argument;

            // Discards the previous entities. LoadConfigDeclaracoes below refills the list from
            // saved settings before the scan, so entities known only from configuration stay with
            // no EntidadesEmp, and DeleteConfEntidadesNaoEncontradas later removes them.
            Entidades = new List<MultiEmp_Entidade>();

            string connStrComMultiEmp = "";
            ProcErrors ret = new ProcErrors();

            if (!mSqlWinAuth)
                connStrComMultiEmp = MainMod.ConnStrManual(mSqlServer, "master", mSqlLogin, mSqlPwd);
            else
                connStrComMultiEmp = MainMod.ConnStrManualWinAuth(mSqlServer, "master");

            SqlConnection connMaster = new SqlConnection(connStrComMultiEmp);
            SqlCommand cmdMaster = new SqlCommand();
            
            SqlConnection connLoop = null;
            SqlCommand cmdLoop = new SqlCommand();

            SqlConnection connMultiEmp = null;
            SqlCommand cmdMultiEmp = new SqlCommand();

            SqlConnection connSal = null;
            SqlCommand cmdSal = new SqlCommand();

            SqlConnection connPoc = null;
            SqlCommand cmdPoc = new SqlCommand();

            try
            {
                // Despite its name, this connection opens the configuration database (DbConfName)
                // so the saved settings load before the scan.
                connPoc = new SqlConnection(getDbConnStr(DbConfName));
                connPoc.Open();
                LoadConfigDeclaracoes(connPoc);

                connMaster.Open();
                cmdMaster.Connection = connMaster;
                StringBuilder sbMaster = new StringBuilder();

                // Lists databases whose names start with EuroPoc, excluding those ending in Docs,
                // together with those starting with EuroSal. Sorting by App then Name puts all POC
                // databases before SAL ones.
                sbMaster.AppendLine("Select 'POC' as App,  name from SysDatabases Where Name like 'EuroPoc%'  and Name not Like '%Docs' ");
                sbMaster.AppendLine("UNION");
                sbMaster.AppendLine("Select 'SAL' as App,  name from SysDatabases Where Name like 'EuroSal%' ");
                sbMaster.AppendLine("Order By App, Name");

                cmdMaster.CommandText = sbMaster.ToString();
                SqlDataReader dr1 = cmdMaster.ExecuteReader();
                DataTable dt = new DataTable("Dbs");
                dt.Load(dr1);
                dr1.Close();
                dr1.Dispose();
                temPoc = false;
                temSal = false;

                // Only detects whether the two config databases exist; the loop stops early once
                // both are found.
                for (int pos1 = 0; pos1 < dt.Rows.Count; pos1++)
                {
                    DataRow row = dt.Rows[pos1];
                    if (row["Name"].ToString().ToLower().Equals("europocconfig"))
                        temPoc = true;
                    if (row["Name"].ToString().ToLower().Equals("eurosalconfig"))
                        temSal = true;
                    if (temPoc && temSal)
                        break;
                }
                int allDBsPoc = 0, adminTasksPoc = 0;
                StringBuilder dbsPoc = new StringBuilder();
                int allDBsSal = 0, adminTasksSal = 0;
                StringBuilder dbsSal = new StringBuilder();
                StringBuilder empNotSNC = new StringBuilder();
                
                // For a login without AllDataBases, collects the permitted POC database names in
                // lowercase, each followed by ';'. It also collects "europoc"+Codigo for every
                // company whose SNC flag is null or 0.
                if (temPoc)
                {
                    connMultiEmp = new SqlConnection(getDbConnStr("EuroPocConfig"));
                    connMultiEmp.Open();
                    cmdMultiEmp.Connection = connMultiEmp;
                    cmdMultiEmp.Parameters.Clear();
                    cmdMultiEmp.Parameters.Add("@LoginName", SqlDbType.VarChar, 128).Value = userLogin;
                    cmdMultiEmp.CommandText = "Select AllDataBases, AdminTasks from UserManagement Where LoginName=@LoginName";
                    SqlDataReader dr = cmdMultiEmp.ExecuteReader();
                    if (dr.Read())
                    {
                        allDBsPoc = MainMod.drint(dr["AllDatabases"]);
                        adminTasksPoc = MainMod.drint(dr["AdminTasks"]);
                    }
                    dr.Close();
                    dr.Dispose();
                    // A login with no UserManagement row keeps allDBsPoc at 0, so it is limited to
                    // its UserDatabases list.
                    if (allDBsPoc == 0)
                    {
                        cmdMultiEmp.CommandText = "Select DB_Name from UserDatabases Where LoginName=@LoginName";
                        SqlDataReader dr2 = cmdMultiEmp.ExecuteReader();
                        while (dr2.Read())
                            dbsPoc.AppendFormat("{0};", dr2["DB_Name"].ToString().ToLower());
                        dr2.Close();
                        dr2.Dispose();
                    }
                    cmdMultiEmp.CommandText = "Select Codigo from Empresas Where IsNull(SNC,0) = 0";
                    SqlDataReader dr3 = cmdMultiEmp.ExecuteReader();
                    while (dr3.Read())
                        empNotSNC.AppendFormat("europoc{0};", dr3["Codigo"].ToString());

                    dr3.Close();
                    dr3.Dispose();
                }
                // Same rights lookup against EuroSalConfig, without the company filter.
                if (temSal)
                {
                    connSal = new SqlConnection(getDbConnStr("EuroSalConfig"));
                    connSal.Open();
                    cmdSal.Connection = connSal;
                    cmdSal.Parameters.Clear();
                    cmdSal.Parameters.Add("@LoginName", SqlDbType.VarChar, 128).Value = userLogin;
                    cmdSal.CommandText = "Select AllDataBases, AdminTasks from UserManagement Where LoginName=@LoginName";
                    SqlDataReader dr = cmdSal.ExecuteReader();
                    if (dr.Read())
                    {
                        allDBsSal = MainMod.drint(dr["AllDatabases"]);
                        adminTasksSal = MainMod.drint(dr["AdminTasks"]);
                    }
                    dr.Close();
                    dr.Dispose();
                    if (allDBsSal == 0)
                    {
                        cmdSal.CommandText = "Select DB_Name from UserDatabases Where LoginName=@LoginName";
                        SqlDataReader dr2 = cmdSal.ExecuteReader();
                        while (dr2.Read())
                            dbsSal.AppendFormat("{0};", dr2["DB_Name"].ToString().ToLower());
                        dr2.Close();
                        dr2.Dispose();
                    }
                }
                // With both config databases present the user is an admin only when AdminTasks is
                // 1 in both. With one present that one decides, and with none the user is not an
                // admin.
                userLoginAdmin = false;
                if (temPoc && temSal)
                {
                    if (adminTasksPoc == 1 && adminTasksSal == 1)
                        userLoginAdmin = true;
                }
                else if (temPoc)
                {
                    userLoginAdmin = (adminTasksPoc == 1);
                }
                else if (temSal)
                {
                    userLoginAdmin = (adminTasksSal == 1);
                }

                // The count event goes out first so OnCount receives the total before any
                // LoadUmaEnt. The total includes configuration and skipped databases, because each
                // of them still reports progress.
                ProgressUpdate pUpdate = new ProgressUpdate();
                pUpdate.countEvent = true;
                pUpdate.totalCount = dt.Rows.Count;
                bwAux.ReportProgress(0, pUpdate);

                for (int pos = 0; pos < dt.Rows.Count; pos++)
                {
                    DataRow row = dt.Rows[pos];

                    ProgressUpdate pu = new ProgressUpdate();
                    pu.totalCount = dt.Rows.Count;
                    pu.currentIndex = pos;
                    pu.dbName = row["Name"].ToString();

                    // Configuration databases only report progress and are never scanned.
                    if (row["Name"].ToString().ToLower().EndsWith("config")) // base de dados de configuração
                    {
                        bwAux.ReportProgress(0, pu);
                    }
                    else
                    {
                        if (row["name"].ToString().ToLower().StartsWith("europoc"))
                        {
                            // POC databases listed for companies with SNC null or 0 are skipped.
                            // The test is a substring search over the ';'-joined lowercase list.
                            if (empNotSNC.ToString().Contains(row["name"].ToString().ToLower()))
                            {
                                bwAux.ReportProgress(0, pu);
                                continue;
                            }
                        }
                        
                        // Cancellation is checked only here, so configuration and skipped
                        // databases are still reported after the flag is set.
                        if (mCancelLoad)
                            break;
                        SqlConnection connLoop1 = null;
                        string connLoopApp = "";
                        // connLoop1 is the app's config connection used for the access check;
                        // connLoopApp is the access key checked there.
                        if (row["App"].ToString().Equals("POC"))
                        {
                            connLoop1 = connMultiEmp;
                            connLoopApp = "WEuroPoc2000";
                        }
                        else if (row["App"].ToString().Equals("SAL"))
                        {
                            connLoop1 = connSal;
                            connLoopApp = "WEuroSal";
                        }
                        string tmpDb = row["Name"].ToString();
                        // The last four characters of the database name are used as the company
                        // code, both for the access check and for EntidadeEmp.Codigo.
                        string tmpYear = tmpDb.Substring(tmpDb.Length - 4, 4);
                        bool allowDB = true;
                        if (row["App"].ToString().Equals("POC"))
                        {
                            // When the app's config database is missing, allDBs stays 0 and the
                            // permitted list stays empty, so every database of that app is skipped
                            // here before the null connLoop1 could be used.
                            if (allDBsPoc == 0)
                                allowDB = dbsPoc.ToString().Contains(row["Name"].ToString().ToLower());
                        }
                        else if (row["App"].ToString().Equals("SAL"))
                        {
                            if (allDBsSal == 0)
                                allowDB = dbsSal.ToString().Contains(row["Name"].ToString().ToLower());
                        }

                        if (!allowDB)
                        {
                            bwAux.ReportProgress(0, pu);
                            continue;
                        }

                        if (!mSqlWinAuth)
                            connStrComMultiEmp = MainMod.ConnStrManual(mSqlServer, row["Name"].ToString(), mSqlLogin, mSqlPwd);
                        else
                            connStrComMultiEmp = MainMod.ConnStrManualWinAuth(mSqlServer, row["Name"].ToString());

                        // One connection is reused across the loop; the previous one is disposed
                        // before the next database is opened.
                        if (connLoop != null)
                            connLoop.Dispose();
                        connLoop = new SqlConnection(connStrComMultiEmp);
                        connLoop.Open();
                        cmdLoop.Connection = connLoop;
                        // The credentials table is prepared in every visited database before the
                        // access check, so the count query below can always target it.
                        CreateECU4_Credenciais(connLoop);

                        // Databases the user may not open in that app are reported and skipped
                        // without an entity.
                        if (!checkAccUtilizApp(connLoop1, tmpYear, connLoopApp))
                        {
                            bwAux.ReportProgress(0, pu);
                            continue;
                        }

                        string razaoSocial = "";
                        string NIF = "";
                        string NISS = "";
                        string DataIniProc = "";
                        string DataFimProc = "";
                        string NIF_Toc = "";

                        string DataIniProc2000 = "";
                        string DataFimProc2000 = "";

                        int numCred = 0;

                        // POC: takes the name and Contribuinte (falling back to NIPC when blank)
                        // from the first Configura row. The processing range is the minimum and
                        // maximum non-empty MovDiario dates.
                        if (row["App"].ToString().Equals("POC"))
                        {
                            cmdLoop.CommandText = "Select Contribuinte, NIPC, Nome, NifToc from Configura";
                            SqlDataReader drLoop = cmdLoop.ExecuteReader();
                            if (drLoop.Read())
                            {
                                razaoSocial = drLoop["Nome"].ToString();
                                NIF = drLoop["Contribuinte"].ToString().Trim();
                                if (NIF.Length == 0)
                                    NIF = drLoop["NIPC"].ToString().Trim();
                                NIF_Toc = drLoop["NifToc"].ToString();
                            }
                            drLoop.Close();
                            cmdLoop.CommandText = "Select IsNull(Min(Data),'') as DataIniProc, IsNull(Max(Data),'') as DataFimProc from MovDiario Where Data <> '' ";
                            SqlDataReader drLoop1 = cmdLoop.ExecuteReader();
                            if (drLoop1.Read())
                            {
                                DataIniProc = drLoop1["DataIniProc"].ToString();
                                DataFimProc = drLoop1["DataFimProc"].ToString();
                            }
                            drLoop1.Close();
                            numCred = MainMod.drint(MainMod.GetFieldValue(cmdLoop, "Select count(numregisto) from ECU4_MultiEmpCred"));
                        }
                        else if (row["App"].ToString().Equals("SAL"))
                        {
                            // SAL: Configura.UsaNifNipc equal to "NIF" selects Empresa.NIF, and
                            // any other value selects NIPC.
                            string ctrmNIPC = MainMod.GetFieldValue(cmdLoop, "Select UsaNifNipc from Configura").ToString();
                            cmdLoop.CommandText = "Select  NIF, NIPC, Designacao, NifToc from Empresa";
                            SqlDataReader drLoop = cmdLoop.ExecuteReader();
                            if (drLoop.Read())
                            {
                                razaoSocial = drLoop["Designacao"].ToString();
                                if (ctrmNIPC.Equals("NIF"))
                                    NIF = drLoop["NIF"].ToString().Trim();
                                else
                                    NIF = drLoop["NIPC"].ToString().Trim();
                                NIF_Toc = drLoop["NifToc"].ToString();
                            }
                            drLoop.Close();
                            // NISS is taken only when exactly one distinct non-empty contributor
                            // appears in InstSegSocial; with none or several it stays empty.
                            int tmp = MainMod.drint(MainMod.GetFieldValue(cmdLoop, "Select count(distinct Contribuinte) from InstSegSocial Where Contribuinte <> '' "));
                            if (tmp == 1)
                                NISS = MainMod.GetFieldValue(cmdLoop, "Select top 1 Contribuinte from InstSegSocial Where Contribuinte <> '' ").ToString();
                            numCred = MainMod.drint(MainMod.GetFieldValue(cmdLoop, "Select count(numregisto) from ECU4_MultiEmpCred"));

                            cmdLoop.CommandText = "Select IsNull(Min(DataMov),'') as DataIniProc, IsNull(Max(DataMov),'') as DataFimProc from MovRec Where Processamento_Numero <> 0";
                            SqlDataReader drLoop1 = cmdLoop.ExecuteReader();
                            if (drLoop1.Read())
                            {
                                DataIniProc = drLoop1["DataIniProc"].ToString();
                                DataFimProc = drLoop1["DataFimProc"].ToString();
                            }
                            drLoop1.Close();
                            cmdLoop.CommandText = "Select IsNull(Min(DataMov),'') as DataIniProc, IsNull(Max(DataMov),'') as DataFimProc from MovOutrosRendimentos ";
                            drLoop1 = cmdLoop.ExecuteReader();
                            if (drLoop1.Read())
                            {
                                DataIniProc2000 = drLoop1["DataIniProc"].ToString();
                                DataFimProc2000 = drLoop1["DataFimProc"].ToString();
                            }
                            drLoop1.Close();
                            // Merges the MovRec and MovOutrosRendimentos ranges: an empty bound
                            // takes the other source's value, and when both exist the earlier
                            // start and later end win. The comparison is a plain string
                            // comparison, so it only follows date order when the stored format
                            // sorts that way.
                            if (DataIniProc.Trim().Length == 0)
                                DataIniProc = DataIniProc2000;
                            if (DataFimProc.Trim().Length == 0)
                                DataFimProc = DataFimProc2000;
                            if (DataIniProc2000.Trim().Length > 0 && DataIniProc.Trim().Length > 0)
                            {
                                if (DataIniProc2000.CompareTo(DataIniProc) < 0)
                                    DataIniProc = DataIniProc2000;
                            }
                            if (DataFimProc2000.Trim().Length > 0 && DataFimProc.Trim().Length > 0)
                            {
                                if (DataFimProc2000.CompareTo(DataFimProc) > 0)
                                    DataFimProc = DataFimProc2000;
                            }

                        }

                        // A database without both a NIF and a name produces no entity, only an
                        // error line, and a LoadUmaEnt event with pu.ent null.
                        if (NIF.Length > 0 && razaoSocial.Length > 0)
                        {
                            MultiEmp_Entidade ent = null;
                            int pos2 = ExisteEntidade(NIF);
                            // Another database with the same NIF merges into the existing entity
                            // and adds its credential count. For SAL, the first non-empty NISS is
                            // kept and a different later one sets FalhaNISS; the first non-empty
                            // NifToc is kept.
                            if (pos2 >= 0)
                            {
                                ent = Entidades[pos2];
                                ent.ContaCred += numCred;

                                if (row["App"].ToString().Equals("SAL"))
                                {
                                    if (ent.NISS.Trim().Length == 0 && NISS.Trim().Length > 0)
                                        ent.NISS = NISS;
                                    else if (ent.NISS.Trim().Length > 0 && NISS.Trim().Length > 0 && !ent.NISS.Equals(NISS))
                                        ent.FalhaNISS = true;
                                }
                                if (ent.NifToc.Equals("") && NIF_Toc.Trim().Length > 0)
                                    ent.NifToc = NIF_Toc;
                            }
                            else
                            {
                                // A new NIF gets a fresh entity and a full copy of the template
                                // declaration rows. An entity already loaded from saved
                                // configuration goes through the merge branch instead, keeping its
                                // saved rows.
                                ent = new MultiEmp_Entidade();
                                Entidades.Add(ent);

                                ent.NIF = NIF; ;
                                ent.Descricao = razaoSocial;
                                ent.NISS = NISS;
                                ent.NifToc = NIF_Toc;
                                ent.ContaCred = numCred;

                                foreach (DataRow row1 in baseDeclaracoes.Rows)
                                {
                                    // Each copied row briefly carries the template's empty NIF and
                                    // is renamed before the next is added, so the (NIF, Declara)
                                    // key never holds two empty-NIF rows for one code.
                                    configDeclaracoes.Rows.Add(row1.ItemArray);
                                    configDeclaracoes.Rows[configDeclaracoes.Rows.Count - 1]["NIF"] = ent.NIF;
                                }
                            }

                            if (row["App"].ToString().Equals("POC"))
                                ent.TemPoc = true;
                            if (row["App"].ToString().Equals("SAL"))
                                ent.TemSal = true;

                            // One EntidadeEmp is added per database, so an entity collects one
                            // entry for each SAL or POC database that reports its NIF.
                            MultiEmp_EntidadeEmp entEmp = new MultiEmp_EntidadeEmp();
                            entEmp.AppKey = row["App"].ToString();
                            entEmp.Codigo = tmpYear;
                            entEmp.Descricao = razaoSocial;
                            entEmp.DataIniMov = DataIniProc;
                            entEmp.DataFimMov = DataFimProc;
                            ent.EntidadesEmp.Add(entEmp);
                            pu.ent = ent;
                        }
                        else
                        {
                            ret.AppendErrorMsg(string.Format("A base de dados {0} não contém informação respeitante à entidade (NIF / Nome)", row["Name"].ToString()));
                            pu.ent = null;
                        }

                        bwAux.ReportProgress(0, pu);
                    }
                }

                // Drops SAL-range rows from entities with no SAL database, and POC-range rows from
                // those with no POC database. Select returns an array snapshot, so removing rows
                // while iterating it is safe.
                foreach (MultiEmp_Entidade ent in Entidades)
                {
                    DataRow[] rows = configDeclaracoes.Select(string.Format("Nif='{0}'", ent.NIF));
                    for (int pos2 = rows.Length - 1; pos2 >= 0; pos2--)
                    {
                        int declara = MainMod.drint(rows[pos2]["Declara"]);
                        if (declara >= 1000 && declara <= 1999)
                        {
                            if (!ent.TemSal)
                                configDeclaracoes.Rows.Remove(rows[pos2]);
                        }
                        else if (declara >= 2000 && declara <= 2999)
                        {
                            if (!ent.TemPoc)
                                configDeclaracoes.Rows.Remove(rows[pos2]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ret.Error = true;
                ret.ErrorList.Append(ex.Message);
            }
            finally
            {
                cmdMaster.Dispose();
                if (connMaster.State == ConnectionState.Open)
                    connMaster.Close();
                connMaster.Dispose();

                cmdLoop.Dispose();
                if (connLoop != null)
                {
                    if (connLoop.State == ConnectionState.Open)
                        connLoop.Close();
                    connLoop.Dispose();
                }
                cmdMultiEmp.Dispose();
                if (connMultiEmp != null)
                {
                    if (connMultiEmp.State == ConnectionState.Open)
                        connMultiEmp.Close();
                    connMultiEmp.Dispose();
                }

                cmdSal.Dispose();
                if (connSal != null)
                {
                    if (connSal.State == ConnectionState.Open)
                        connSal.Close();
                    connSal.Dispose();
                }
                cmdPoc.Dispose();
                if (connPoc != null)
                {
                    if (connPoc.State == ConnectionState.Open)
                        connPoc.Close();
                    connPoc.Dispose();
                }
            }
            // Read by bgLoadEntidades_RunWorkerCompleted, which casts it back to ProcErrors.
            e.Result = ret;
        }

        /// <summary>
        /// Meant to run after a scan. Every entity with no databases, meaning it is known only from
        /// saved settings, has its EntidadesConf and EntidadesConfDecl rows deleted for this login
        /// in its own transaction. It is then removed from Entidades, and configDeclaracoes is
        /// rebuilt from what remains.
        /// </summary>
        public void DeleteConfEntidadesNaoEncontradas()
        {
            SqlConnection connConfig = new SqlConnection(getDbConnStr(DbConfName));
            SqlCommand cmd = new SqlCommand();
            SqlTransaction tr = null;
            try
            {
                connConfig.Open();
                cmd.Connection = connConfig;
                cmd.Parameters.Add("@Utilizador", SqlDbType.VarChar, 128).Value = userLogin;
                cmd.Parameters.Add("@NIF", SqlDbType.VarChar, 30).Value = "";

                // Walking backwards keeps RemoveAt from shifting entries that have not been
                // visited yet.
                for (int pos = Entidades.Count - 1; pos >= 0; pos--)
                {
                    MultiEmp_Entidade ent = Entidades[pos];
                    if (ent.EntidadesEmp.Count == 0)
                    {
                        tr = connConfig.BeginTransaction();
                        cmd.Transaction = tr;
                        
                        cmd.Parameters["@NIF"].Value = ent.NIF;
                        cmd.CommandText = "Delete from EntidadesConf Where Utilizador=@Utilizador and Nif=@Nif";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "Delete from EntidadesConfDecl Where Utilizador=@Utilizador and Nif=@Nif";
                        cmd.ExecuteNonQuery();

                        // tr is nulled after each commit, so the finally block rolls back only a
                        // transaction interrupted by an exception.
                        tr.Commit();
                        tr.Dispose();
                        tr = null;

                        Entidades.RemoveAt(pos);
                    }
                }
                LoadConfigDeclaracoes(connConfig);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                cmd.Dispose();
                if (tr != null)
                {
                    tr.Rollback();
                    tr.Dispose();
                }
                if (connConfig.State == ConnectionState.Open)
                    connConfig.Close();
                connConfig.Dispose();
            }
        }

        /// <summary>
        /// Rebuilds configDeclaracoes as an empty copy of the template schema, then reads this
        /// login's saved entities with their declaration flags. Each NIF missing from Entidades is
        /// added with its saved Designacao, NumRegisto and Ignora, and every entity gets the
        /// template rows once. Saved flags then overwrite the matching row.
        /// </summary>
        public void LoadConfigDeclaracoes(SqlConnection connMultiEmp)
        {
            bool reg = false;
            if (configDeclaracoes == null)
                reg = true;
            configDeclaracoes = baseDeclaracoes.Copy();
            configDeclaracoes.Rows.Clear();
            if (reg)
                configDeclaracoes.RowChanging += new DataRowChangeEventHandler(configDeclaracoes_RowChanging);

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Select EntidadesConf.NumRegisto as NumRegEnt, EntidadesConf.Nif, EntidadesConf.Designacao, IsNull(EntidadesConf.Ignora, 0) as Ignora, ");
            sb.AppendLine("EntidadesConfDecl.NumRegisto as NumRegDec, EntidadesConfDecl.Declara, EntidadesConfDecl._Print, EntidadesConfDecl._File, ");
            sb.AppendLine("EntidadesConfDecl._Submit, EntidadesConfDecl._Email ");
            sb.AppendLine("from EntidadesConf ");
            // A left join, so an entity with no saved declarations still appears once and still
            // gets its template rows.
            sb.AppendLine("Left Outer Join EntidadesConfDecl on EntidadesConfDecl.NIF = EntidadesConf.NIF and EntidadesConfDecl.Utilizador = EntidadesConf.Utilizador ");
            sb.AppendLine("Where EntidadesConf.Utilizador = @Utilizador ");
            sb.AppendLine("Order By EntidadesConf.Nif, EntidadesConfDecl.Declara ");

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = connMultiEmp;
            cmd.CommandText = sb.ToString();
            cmd.Parameters.Add("@Utilizador", SqlDbType.VarChar, 128).Value = userLogin;
            cmd.Parameters.Add("@Nif", SqlDbType.VarChar, 30).Value = "";
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                string nif = dr["Nif"].ToString();
                int declara = MainMod.drint(dr["Declara"]);
                int pos = ExisteEntidade(nif);
                MultiEmp_Entidade ent;
                if (pos >= 0)
                    ent = Entidades[pos];
                else
                {
                    ent = new MultiEmp_Entidade();
                    ent.NIF = nif;
                    ent.Descricao = dr["Designacao"].ToString();
                    ent.NumRegisto = MainMod.drint(dr["NumRegEnt"]);
                    ent.Ignora = MainMod.drint(dr["Ignora"]);
                    Entidades.Add(ent);
                    pos = Entidades.Count - 1;
                }

                // Template rows are copied only on the first row for a NIF, so saved declarations
                // for the same entity reuse them.
                if (configDeclaracoes.Select(string.Format("Nif='{0}'", nif)).Length == 0)
                {
                    foreach (DataRow row1 in baseDeclaracoes.Rows)
                    {
                        configDeclaracoes.Rows.Add(row1.ItemArray);
                        configDeclaracoes.Rows[configDeclaracoes.Rows.Count - 1]["NIF"] = ent.NIF;                        
                    }
                }

                // Saved codes absent from the template match no row and are ignored; a flag counts
                // as true only when its stored value is 1.
                DataRow[] rows = configDeclaracoes.Select(string.Format("NIF='{0}' and Declara={1}", nif, declara));
                if (rows.Length > 0)
                {
                    rows[0]["NumRegisto"] = MainMod.drint(dr["NumRegDec"]);
                    rows[0]["_Print"] = (MainMod.drint(dr["_Print"]) == 1);
                    rows[0]["_File"] = (MainMod.drint(dr["_File"]) == 1);
                    rows[0]["_Submit"] = (MainMod.drint(dr["_Submit"]) == 1);
                    rows[0]["_Email"] = (MainMod.drint(dr["_Email"]) == 1);
                }
            }
            dr.Close();
        }

        private void configDeclaracoes_RowChanging(object sender, DataRowChangeEventArgs e)
        {
        }

        /// <summary>
        /// Seeds Acessos for this login and company from template rows whose Empresa is 'XXXX' and
        /// Utilizador 'XX'. Nothing happens when the login already has rows for the company or no
        /// template rows exist.
        /// </summary>
        internal void AccCopiaAcessosBase(SqlConnection connConfig, string codigoEmpresa)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = connConfig;
            cmd.Parameters.Add("@Utilizador", SqlDbType.VarChar, 128).Value = userLogin;
            cmd.Parameters.Add("@Empresa", SqlDbType.VarChar, 4).Value = codigoEmpresa;
            int tem = MainMod.drint(MainMod.GetFieldValue(cmd, "Select count(numregisto) as contagem from Acessos Where Empresa=@Empresa and Utilizador=@Utilizador"));
            if (tem > 0)
                return;

            int tem1 = MainMod.drint(MainMod.GetFieldValue(cmd, "Select count(numregisto) as contagem from Acessos Where Empresa='XXXX' and Utilizador='XX'"));
            if (tem1 == 0)
            {
                cmd.Dispose();
                return;
            }
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            cmd.CommandText = "Select top 1 * from Acessos Where Empresa='XXXX' and Utilizador='XX'";
            DataTable dt = new DataTable("Acessos");
            da.Fill(dt);
            StringBuilder campos = new StringBuilder();
            StringBuilder values = new StringBuilder();
            // The column list comes from one template row's schema, skipping NumRegisto, with
            // Utilizador and Empresa replaced by parameters. For columns NumRegisto, Chave, Value,
            // Utilizador, Empresa this yields "Insert Into Acessos (Chave, Value, Utilizador,
            // Empresa) (Select Chave, Value, @Utilizador, @Empresa from Acessos Where ...)".
            foreach (DataColumn col in dt.Columns)
            {
                if (col.ColumnName.ToLower().Equals("numregisto"))
                    continue;
                if (campos.Length > 0)
                {
                    campos.Append(", ");
                    values.Append(", ");
                }
                campos.Append(col.ColumnName);
                string p = col.ColumnName ;
                string pl = col.ColumnName.ToLower();
                if (pl.Equals("utilizador"))
                    p = "@Utilizador";
                else if (pl.Equals("empresa"))
                    p = "@Empresa";
                values.Append(p);
            }
            cmd.CommandText = string.Format("Insert Into Acessos ({0}) (Select {1} from Acessos Where Empresa='XXXX' and Utilizador='XX')", campos.ToString(), values.ToString());
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the return value of the GetAcessoIndependente stored procedure for the company;
        /// the access checks switch to GetAcessoPrincipal's company when it is 0.
        /// </summary>
        internal int GetAcessoIndependente(SqlConnection connConfig, string codigoEmpresa)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "GetAcessoIndependente";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = connConfig;
            cmd.Parameters.Add("@Empresa", SqlDbType.NVarChar, 4).Value = codigoEmpresa;            
            cmd.Parameters.Add("@RetValue", SqlDbType.Int).Value = 0;
            cmd.Parameters["@RetValue"].Direction = ParameterDirection.ReturnValue;
            cmd.ExecuteNonQuery();
            return MainMod.drint(cmd.Parameters["@RetValue"].Value);
        }
        
        internal string GetAcessoPrincipal(SqlConnection connConfig)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "GetAcessoPrincipal";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = connConfig;
            cmd.Parameters.Add("@Empresa", SqlDbType.NVarChar, 4);
            cmd.Parameters["@Empresa"].Direction = ParameterDirection.Output;
            cmd.ExecuteNonQuery();
            return cmd.Parameters["@Empresa"].Value.ToString();
        }

        /// <summary>
        /// Grants "SA" and "SUPERVISOR" (trimmed, any case) at once. Otherwise it resolves the
        /// company, seeds its access rows, and returns true only when the Acessos value for the app
        /// key converts to 1. A missing row grants nothing.
        /// </summary>
        private bool checkAccUtilizApp(SqlConnection connConfig, string codigoEmpresa, string chaveAppExeName)
        {
            bool ret = false;
            if (userLogin.Trim().ToUpper().Equals("SA") || userLogin.Trim().ToUpper().Equals("SUPERVISOR"))
                return true;

            string empresaAdministrada = "";
            int empPrinc = 0;
            empPrinc = GetAcessoIndependente(connConfig, codigoEmpresa);
            if (empPrinc == 0)
            {
                empresaAdministrada = GetAcessoPrincipal(connConfig);
                if (empresaAdministrada.Trim().Length > 0)
                    codigoEmpresa = empresaAdministrada;
            }

            AccCopiaAcessosBase(connConfig, codigoEmpresa);
            
            StringBuilder sb = new StringBuilder();

            sb.Append("Select value from  Acessos Where Chave=@Chave and Utilizador=@Utilizador and Empresa=@Empresa");

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = connConfig;

            cmd.CommandText = sb.ToString();
            cmd.Parameters.Add("@Chave", SqlDbType.VarChar, 100).Value = chaveAppExeName;
            cmd.Parameters.Add("@Utilizador", SqlDbType.VarChar, 128).Value = userLogin;
            cmd.Parameters.Add("@Empresa", SqlDbType.VarChar, 4).Value = codigoEmpresa;

            ret = MainMod.drint(cmd.ExecuteScalar()) == 1;
            return ret;
        }

        /// <summary>
        /// Checks a form or control right under the key appExeName+formName+ctrlName, such as
        /// "WEuroSal"+"frmImpMapaRemAT"+"" giving "WEuroSalfrmImpMapaRemAT". Unlike
        /// checkAccUtilizApp it does not seed access rows. A missing row allows access and any
        /// non-zero value allows it.
        /// </summary>
        public bool checkAcc(SqlConnection connConfig, string codigoEmpresa, string appExeName, string formName, string ctrlName)
        {
            bool ret = false;
            if (userLogin.Trim().ToUpper().Equals("SA") || userLogin.Trim().ToUpper().Equals("SUPERVISOR"))
                return true;

            string empresaAdministrada = "";
            int empPrinc = 0;
            empPrinc = GetAcessoIndependente(connConfig, codigoEmpresa);
            if (empPrinc == 0)
            {
                empresaAdministrada = GetAcessoPrincipal(connConfig);
                if (empresaAdministrada.Trim().Length > 0)
                    codigoEmpresa = empresaAdministrada;
            }


            string chaveAppExeName = string.Format("{0}{1}{2}", appExeName, formName, ctrlName);
            StringBuilder sb = new StringBuilder();
            sb.Append("Select value from  Acessos Where Chave=@Chave and Utilizador=@Utilizador and Empresa=@Empresa");
            
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = connConfig;

            cmd.CommandText = sb.ToString();
            cmd.Parameters.Add("@Chave", SqlDbType.VarChar, 100).Value = chaveAppExeName;
            cmd.Parameters.Add("@Utilizador", SqlDbType.VarChar, 128).Value = userLogin;
            cmd.Parameters.Add("@Empresa", SqlDbType.VarChar, 4).Value = codigoEmpresa;

            ret = true;
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                ret = (MainMod.drint(dr["value"]) != 0);
            }
            dr.Close();
            return ret;
        }

        /// <summary>
        /// Prepares the per-database credentials table, column by column, through the MainMod
        /// helpers; the scan counts its rows into ContaCred.
        /// </summary>
        private void CreateECU4_Credenciais(SqlConnection connDB)
        {
            MainMod.CreateTable(connDB, "ECU4_MultiEmpCred", true);
            MainMod.AddField(connDB, "ECU4_MultiEmpCred", "ATNifEmpSubUtil", "varchar (5) null", true);
            MainMod.AddField(connDB, "ECU4_MultiEmpCred", "ATNifEmpPwd", "text null", true);
            MainMod.AddField(connDB, "ECU4_MultiEmpCred", "ATNifCCAuth", "smallint null", true);
            MainMod.AddField(connDB, "ECU4_MultiEmpCred", "ATNifCCSubUtil", "varchar (5) null", true);
            MainMod.AddField(connDB, "ECU4_MultiEmpCred", "ATNifCCPwd", "text null", true);
            MainMod.AddField(connDB, "ECU4_MultiEmpCred", "ATNifCCPleno", "smallint null", true);
            MainMod.AddField(connDB, "ECU4_MultiEmpCred", "SegSocNissPwd", "text null", true);
            MainMod.AddField(connDB, "ECU4_MultiEmpCred", "SegSocNissRep", "varchar (11) null", true);
            MainMod.AddField(connDB, "ECU4_MultiEmpCred", "SegSocNissRepPwd", "text null", true);
        }

        /// <summary>
        /// Runs after DoWork finishes. A cancelled load raises nothing, otherwise Completed reports
        /// the final entity count with the error state and text.
        /// </summary>
        private void bgLoadEntidades_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (mCancelLoad)
                return;
            ProcErrors ret = (ProcErrors)e.Result;
            if (Completed != null)
                Completed(Entidades.Count, ret.Error, ret.ErrorList.ToString());
        }

        /// <summary>
        /// Routes each report: a count event goes to OnCount, and any other goes to LoadUmaEnt with
        /// placeholders when the database yielded no entity. Nothing is raised once cancellation is
        /// set.
        /// </summary>
        private void bgLoadEntidades_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (mCancelLoad)
                return;
            ProgressUpdate pUpdate = (ProgressUpdate)e.UserState;
            if (pUpdate.countEvent)
            {
                if (OnCount != null)
                    OnCount(pUpdate.totalCount);
            }
            else
            {
                if (LoadUmaEnt != null)
                {
                    string tmpNif = "";
                    string tmpDesc = "Não definida";
                    if (pUpdate.ent != null)
                    {
                        tmpNif = pUpdate.ent.NIF;
                        tmpDesc = pUpdate.ent.Descricao;
                    }
                    LoadUmaEnt(pUpdate.currentIndex, pUpdate.totalCount,
                                tmpNif, tmpDesc, 
                                pUpdate.dbName);
                }
            }
        }

        /// <summary>
        /// Counts the entities loaded so far; during a scan the worker thread may still be changing
        /// the list.
        /// </summary>
        public int GetEntidadesCount()
        {
            return Entidades.Count;
        }
        /// <summary>
        /// index must be between 0 and GetEntidadesCount() - 1; the List indexer throws
        /// ArgumentOutOfRangeException otherwise.
        /// </summary>
        public MultiEmp_Entidade GetEntidade(int index)
        {
            return Entidades[index];
        }

        #endregion cMultiEmpSalPoc
    }
}
