/*
 * Copies table data between a SQL Server database and a SQLite file in both directions, and adds
 * small helpers that run statements on a SQLite file, zip and unzip it, copy it to another path
 * and decrypt a Base64 string. Both transfer methods first read SQL Server's catalog (sysobjects,
 * syscolumns, systypes) to build one Table per user table with a parameterised insert, then stream
 * rows through that insert and raise onProgressChange once per row. Export prefixes every SQLite
 * column name with an underscore and import expects that prefix, so files written by
 * ExportDatabaseToSQLite have the shape ImportSQLiteDatabase reads. ZipPassword is shared by
 * CompressFile and DecompressFile, and mUnzipedDbFileName is filled during DecompressFile by its
 * status handler. LastErrorMsg is set by the bool helpers that catch their own errors.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Security.Cryptography;
using System.IO;

namespace Norrezo {

    /// <summary>
    /// Exposed to COM with no generated class interface, so COM clients reach it only through
    /// iExportSQLite and receive events through iExportSQLiteEvents; the fixed Guid pins the class
    /// id instead of letting one be generated.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("96783AFB-17A7-4A46-928A-61CA69A31359")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(iExportSQLiteEvents))]
    public class ExportSQLite : iExportSQLite {

        /// <summary>
        /// Raised once per copied row by both transfer methods with (tables in the work list, total
        /// rows for the current table, 1-based table position, 1-based row position, table name).
        /// The row counter only advances while a handler is attached.
        /// </summary>
        public event onProgressChange_EvHandler onProgressChange;

        /// <summary>
        /// Blank or whitespace-only means no encryption is requested when zipping and no decrypt
        /// code is set when unzipping, because both callers test Trim().Length.
        /// </summary>
        private string mZipPassword = "";
        public string ZipPassword {
            get { return mZipPassword; }
            set { mZipPassword = value; }
        }


        /// <summary>
        /// Emptied at the start of DecompressFile and then set to the first item name that
        /// unzip_UnzipMajorStatus reports; DecompressFile builds its returned path from it.
        /// </summary>
        private string mUnzipedDbFileName="";
        /// <summary>
        /// Cleared on entry and set to the exception message on failure by CreateTable, AddColumn
        /// and ExecStatement only; every other method throws and leaves it as it was.
        /// </summary>
        private string mLastErrorMsg="";
        public string LastErrorMsg {
            get { return mLastErrorMsg; }
            set { mLastErrorMsg = value; }
        }

        /// <summary>
        /// Rebuilds SQLiteFileName from scratch and copies rows into it; failures surface as
        /// exceptions. ListaTabelas selects tables as entries of the form t:name&lt;@&gt;extra;
        /// where extra is pasted after the table name in the SELECT, e.g. "t:orders&lt;@&gt;where
        /// id&gt;10;t:items&lt;@&gt;;" copies orders filtered and items in full. An empty list
        /// copies every user table unfiltered. A target ending in .zip is built as a .db and zipped
        /// at the end.
        /// </summary>
        public bool ExportDatabaseToSQLite(string SQLServer, string SQLDb, string SQLLogin, string SQLPassword, string SQLiteFileName, string ListaTabelas) {
            bool ret=false;
            // Lowercasing lets the Contains tests below match lowercased table names; it also
            // lowercases the extra SQL text after <@>, including any string literals in it.
            ListaTabelas=ListaTabelas.Trim().ToLower();
            SqlConnection sqlConn = new SqlConnection(MainMod.ConnStrManual(SQLServer, SQLDb, SQLLogin, SQLPassword));
            SQLiteConnection sqliteConn = null;

            try {
                sqlConn.Open();

                // File.Delete does nothing when the file is absent. For a .zip target this removes
                // the old archive, while the .db built next to it is created by CreateFile below.
                System.IO.File.Delete(SQLiteFileName);

                string _SQLiteFileName=SQLiteFileName;
                // Strips the last four characters and adds .db, e.g. "C:\out\data.zip" gives
                // "C:\out\data.db"; that file is zipped by CompressFile once all tables are
                // copied.
                if(SQLiteFileName.ToLower().EndsWith(".zip")){
                    _SQLiteFileName=String.Format("{0}.db", SQLiteFileName.Substring(0,SQLiteFileName.Length-4));
                }

                string ConnStr=string.Format("Data Source={0};", _SQLiteFileName);
                SQLiteConnection.CreateFile(_SQLiteFileName);
                sqliteConn=new SQLiteConnection(ConnStr);
                sqliteConn.Open();

                SQLiteCommand sqliteCmd=new SQLiteCommand();
                sqliteCmd.Connection=sqliteConn;
                // With no rollback journal and no sync waits, each single-row insert below costs
                // far less; a crash mid-export can leave the file damaged, but it is deleted and
                // recreated on every run.
                sqliteCmd.CommandText="PRAGMA journal_mode = OFF";  sqliteCmd.ExecuteNonQuery();
                sqliteCmd.CommandText="PRAGMA synchronous = 0"; sqliteCmd.ExecuteNonQuery();
                sqliteCmd.Dispose();

                List<Table>lTables=new List<Table>();
                // Each list ends entries with ';' and the lookup appends ';' to the type, so a
                // match is any ';'-terminated suffix of an entry: "int;" is also found inside
                // "smallint;". For the types listed here such overlaps stay within one list. Types
                // not handled here or in the branches below, float for instance, stop the export
                // with an exception.
                string ListaDatatypesString="varchar;nvarchar;text;ntext;char;nchar;sysname;";
                string ListaDateColunms="datetime;smalldatetime;";
                string ListaIntColunms="int;smallint;bigint;tinyint;bit;";

                SqlCommand sqlCmd=new SqlCommand();
                sqlCmd.Connection=sqlConn;
                StringBuilder Sb=new StringBuilder();
                // One row per column of every user table (xtype 'u'), ordered by table name and
                // then column position. The loop below depends on this order: all columns of a
                // table arrive together, so a change of name marks a table boundary. nolock reads
                // the catalog without taking shared locks.
                Sb.AppendLine("Select sysobjects.name, syscolumns.name as colname, ");
                Sb.AppendLine("systypes.name as datatype, syscolumns.length, syscolumns.isnullable,");
                Sb.AppendLine("syscolumns.scale, syscolumns.prec ");
                Sb.AppendLine("from sysobjects  with (nolock) ");
                Sb.AppendLine("inner join syscolumns  with (nolock) on syscolumns.id = sysobjects.id "); 
                Sb.AppendLine("left outer join systypes  with (nolock) on systypes.xusertype = syscolumns.xtype ");
                Sb.AppendLine("where sysobjects.xtype='u' ");
                Sb.AppendLine("order by sysobjects.name, syscolumns.colorder ");
                sqlCmd.CommandText=Sb.ToString();

                SqlDataReader sqlRdr=sqlCmd.ExecuteReader();
                // Build state carried across loop iterations: TabName is the table being
                // assembled, the three builders hold its CREATE text, insert column list and
                // insert value list, and SbDateColumns collects "table.@_column;" keys for every
                // table so the copy loop can find date columns.
                string TabName="";
                StringBuilder SbDateColumns=new StringBuilder();
                StringBuilder SbCreateStatement=null;
                StringBuilder SbInsertNames=null;
                StringBuilder SbInsertValues=null;
                bool FirstCol=false;
                Table CurTable=null;

                while(sqlRdr.Read()){

                    // Unlisted tables are skipped here, so they never enter lTables. The t: prefix
                    // and <@> suffix delimit the name, so a listed "t:orders<@>" does not select a
                    // table named order.
                    if(ListaTabelas.Length>0){
                        string s=sqlRdr["Name"].ToString().ToLower();
                        if(!ListaTabelas.Contains(String.Format("t:{0}<@>", s))){
                            //Tabela nao esta na lista a exportar, ignora
                            continue;
                        }
                    }

                    // A new table name finishes the previous table: the CREATE is closed and run
                    // and its insert text stored. The last table has no following name change, so
                    // it is finished after the loop.
                    if(sqlRdr["Name"].ToString()!=TabName){
                        if(TabName!=""){
                            SbCreateStatement.Append(")");
                            CurTable.InsertStatement=String.Format("Insert Into {0} ({1}) values ({2})", TabName, SbInsertNames, SbInsertValues);

                            SQLiteCommand createCmd=new SQLiteCommand();
                            createCmd.Connection=sqliteConn;
                            try{
                                createCmd.CommandText=SbCreateStatement.ToString();
                                createCmd.ExecuteNonQuery();
                            }catch(Exception exc1){
                                // Appends the table name to the message so the failing CREATE can
                                // be identified; the original exception object is not kept.
                                throw new Exception(String.Format("{0} - {1}", exc1.Message, TabName));
                            }
                            createCmd.Dispose();
                        }
                        FirstCol=false;
                        SbCreateStatement=new StringBuilder();
                        TabName=sqlRdr["Name"].ToString();
                        SbCreateStatement.AppendFormat("Create Table {0} (", TabName);
                        // Tables are added at their first column, so lTables follows the catalog
                        // query's name order and each table's parameters follow column order.
                        CurTable=new Table(TabName);
                        lTables.Add(CurTable);
                        SbInsertNames=new StringBuilder();
                        SbInsertValues=new StringBuilder();
                    }

                    // SQLite names get a leading underscore: column Id becomes _Id with parameter
                    // @_Id. The copy loop strips two characters from the parameter name to get
                    // back the SQL Server column (@_Id gives Id), and import rebuilds _Id from its
                    // own @Id.
                    string ColumnName=String.Format("_{0}", sqlRdr["colname"].ToString());
                    string ParameterName=String.Format("@{0}",ColumnName);
                    string ColType=sqlRdr["datatype"].ToString();
                    // Scale splits numeric and decimal: decimal(18,0) has scale 0 and maps to
                    // integer/Int64, while decimal(18,4) maps to real/Double.
                    int Scale=MainMod.drint(sqlRdr["scale"]);
                    bool _string=false;
                    bool _doublei=false;
                    bool _int=false;
                    bool _blob=false;
                    bool _datetime=false;

                    ColType=ColType.ToLower();
                    if(ListaDatatypesString.Contains(String.Format("{0};",ColType))){
                        _string=true;
                    }else if(ListaDateColunms.Contains(String.Format("{0};",ColType))){
                        _datetime=true;
                    }else if(ListaIntColunms.Contains(String.Format("{0};",ColType))){
                        _int=true;
                    }else if(ColType=="numeric"){
                        if(Scale==0){
                            _int=true;
                        }else{
                            _doublei=true;
                        }
                    }else if(ColType=="real"){
                        _doublei=true;
                    }else if(ColType=="decimal"){
                        if(Scale==0){
                            _int=true;
                        }else{
                            _doublei=true;
                        }
                    }else if(ColType=="money"){
                        _doublei=true;
                    }else if(ColType=="image"){
                        _blob=true;
                    }else{
                        // Only the reader is closed here; the finally block below closes both
                        // connections after the exception leaves the try.
                        sqlRdr.Close();
                        sqlRdr.Dispose();
                        throw new Exception(String.Format("Unsuported datatype {0} on table {1}", ColType, TabName));
                    }

                    // No separator before the first column of a table; each later column is
                    // preceded by a comma in all three builders so the CREATE, column list and
                    // value list stay aligned.
                    if(FirstCol==false){
                   
                        FirstCol=true;
                    }else{
                        SbCreateStatement.Append(",");
                        SbInsertNames.Append(", ");
                        SbInsertValues.Append(", ");
                    }

                    // Every SQLite column is nullable. Strings become text with nocase collation
                    // so comparisons ignore case; dates are also stored as text, in the format
                    // written by the copy loop.
                    if(_string){
                        SbCreateStatement.AppendFormat("{0} text null collate nocase", ColumnName);
                        SbInsertNames.Append(ColumnName);
                        SbInsertValues.Append(ParameterName);
                        CurTable.lpars.Add(new SQLiteParameter(ParameterName, System.Data.DbType.String));
                    }else if(_datetime){
                        SbCreateStatement.AppendFormat("{0} text null collate nocase", ColumnName);
                        SbInsertNames.Append(ColumnName);
                        SbInsertValues.Append(ParameterName);
                        CurTable.lpars.Add(new SQLiteParameter(ParameterName, System.Data.DbType.String));
                        // Key recorded for the copy loop, e.g. table Orders with parameter
                        // @_Created gives "orders.@_created;"; the trailing ';' keeps @_created
                        // from matching a longer name such as @_createdby.
                        SbDateColumns.AppendFormat("{0}.{1};",CurTable.TableName.ToLower(),ParameterName.ToLower());
                    }else if(_int){
                        SbCreateStatement.AppendFormat("{0} integer null", ColumnName);
                        SbInsertNames.Append(ColumnName);
                        SbInsertValues.Append(ParameterName);
                        CurTable.lpars.Add(new SQLiteParameter(ParameterName, System.Data.DbType.Int64));
                    }else if(_doublei){
                        SbCreateStatement.AppendFormat("{0} real null", ColumnName);
                        SbInsertNames.Append(ColumnName);
                        SbInsertValues.Append(ParameterName);
                        CurTable.lpars.Add(new SQLiteParameter(ParameterName, System.Data.DbType.Double));
                    }else if(_blob){
                        SbCreateStatement.AppendFormat("{0} blob null", ColumnName);
                        SbInsertNames.Append(ColumnName);
                        SbInsertValues.Append(ParameterName);
                        // DbType.Object lets the byte array read from an image column pass through
                        // to the blob column unchanged.
                        CurTable.lpars.Add(new SQLiteParameter(ParameterName, System.Data.DbType.Object));
                    }
                }
                // Finishes the last table the loop left open, mirroring the boundary step inside
                // the loop.
                sqlRdr.Close();
                sqlRdr.Dispose();
                SbCreateStatement.Append(")");
            
                SQLiteCommand createCmd2=new SQLiteCommand();
                createCmd2.Connection=sqliteConn;
                try{
                    createCmd2.CommandText=SbCreateStatement.ToString();
                    createCmd2.ExecuteNonQuery();
                }catch(Exception exc3){
                    throw new Exception(String.Format("{0} - {1}", exc3.Message, TabName));
                }
                createCmd2.Dispose();
                // sqlConn stays open because the copy phase below reuses it for the count and
                // select queries.
                sqlCmd.Dispose();
                CurTable.InsertStatement=String.Format("Insert Into {0} ({1}) values ({2})", TabName, SbInsertNames, SbInsertValues);

                // Copy phase: for each collected table, count the source rows, then read them and
                // run the stored insert once per row.
                int NumTabelas=0;
                foreach(Table tab in lTables){
                    NumTabelas++;

                    // Takes the text after "t:name<@>" up to the next ';'. With "t:orders<@>where
                    // id>10;t:items<@>;", orders gets "where id>10" and items gets "". Each entry
                    // needs its closing ';', and the extra text cannot itself contain ';'.
                    string ToWhere="";
                    if(ListaTabelas.Length>0){
                        if(!ListaTabelas.Contains(String.Format("t:{0}<@>",tab.TableName.ToLower()))){
                            continue;
                        }
                        int i=ListaTabelas.IndexOf(String.Format("t:{0}<@>",tab.TableName.ToLower()));
                        string s=ListaTabelas.Substring(i+String.Format("t:{0}<@>",tab.TableName.ToLower()).Length);
                        ToWhere=s.Substring(0,s.IndexOf(";"));
                    }

                    SqlCommand sqlCntCmd=new SqlCommand();
                    sqlCntCmd.Connection=sqlConn;
                    // The count uses the same extra text as the SELECT, so TotalRows matches the
                    // number of rows the reader returns unless the data changes between the two
                    // queries.
                    sqlCntCmd.CommandText=String.Format("Select Count(*) from {0} {1}", tab.TableName, ToWhere);
                    int TotalRows=MainMod.drint(sqlCntCmd.ExecuteScalar());

                    sqlCntCmd.CommandText=String.Format("Select * from {0} {1}", tab.TableName, ToWhere);

                    SQLiteCommand sqlite2Cmd=new SQLiteCommand();
                    sqlite2Cmd.Connection=sqliteConn;
                    sqlite2Cmd.CommandText=tab.InsertStatement;
                    // The Table's own SQLiteParameter objects are attached; their Value is
                    // overwritten for each row before the insert runs.
                    sqlite2Cmd.Parameters.Clear();
                    foreach(SQLiteParameter sp in tab.lpars){
                        sqlite2Cmd.Parameters.Add(sp);
                    }

                    int Counter=0;
                    sqlRdr=sqlCntCmd.ExecuteReader();
                    if(sqlRdr.HasRows){
                        while(sqlRdr.Read()){

                            // The per-row counter is advanced only inside this test, so it counts
                            // rows only while a handler is attached.
                            if(onProgressChange!=null){
                                Counter++;
                                onProgressChange(lTables.Count, TotalRows, NumTabelas, Counter, tab.TableName);
                            }

                            // Date columns, found by their table.parameter key, are written as
                            // text in the form yyyy-MM-ddTHH:mm:ss.fff; a NULL source date is
                            // replaced by the current local time rather than kept as NULL. Every
                            // other column copies the reader value as is, so DBNull stays NULL.
                            foreach(SQLiteParameter p in sqlite2Cmd.Parameters){
                                if(SbDateColumns.ToString().Trim().ToLower().Contains(String.Format("{0}.{1};",tab.TableName.ToLower(),p.ParameterName.ToLower()))){
                                    if(sqlRdr[p.ParameterName.Substring(2)]==null){
                                        p.Value=DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss.fff");
                                    }else if(sqlRdr[p.ParameterName.Substring(2)] == System.DBNull.Value){
                                        p.Value=DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss.fff");
                                    }else{
                                        // GetSqlDateTime reads both datetime and smalldatetime
                                        // columns by ordinal before formatting.
                                        int i=sqlRdr.GetOrdinal(p.ParameterName.Substring(2));
                                        System.Data.SqlTypes.SqlDateTime sdtval=sqlRdr.GetSqlDateTime(i);
                                        p.Value=sdtval.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff");
                                    }
                                }else{
                                    p.Value=sqlRdr[p.ParameterName.Substring(2)];
                                }
                            }
                            // Each row is a separate insert; no explicit transaction is opened
                            // around the table.
                            sqlite2Cmd.ExecuteNonQuery();

                        }
                    }
                    sqlRdr.Close();
                    sqlRdr.Dispose();

                    sqlCntCmd.Dispose();
                    sqlite2Cmd.Dispose();

                }

                // The SQLite connection is closed before CompressFile runs, so this connection no
                // longer holds the .db file while it is being zipped.
                sqliteConn.Close();
                sqliteConn.Dispose();

                sqlConn.Close();

                if(SQLiteFileName.ToLower().EndsWith(".zip")) {
                    CompressFile(_SQLiteFileName);
                }
                
                ret=true;



            } catch (Exception exc) {
                throw exc;
            }finally{
                // Both cleanup blocks close only what is still open and swallow their own errors,
                // so an error from an earlier step is the one the caller sees. On success the
                // connections were already closed above and are just disposed here.
                try{
                    if(sqlConn!=null){
                        if(sqlConn.State==System.Data.ConnectionState.Open){
                            sqlConn.Close();
                        }
                        sqlConn.Dispose();
                    }
                }catch{
                
                }
                try{
                    if(sqliteConn!=null){
                        if(sqliteConn.State==System.Data.ConnectionState.Open){
                            sqliteConn.Close();
                        }
                        sqliteConn.Dispose();
                    }
                }catch{
                
                }
            
            }

            // Any failure leaves through an exception, so false is never the value returned.
            return ret;

        }

        /// <summary>
        /// Copies rows from a SQLite file into existing SQL Server tables; the column list comes
        /// from SQL Server's catalog, so the SQLite table needs a column _Name for every SQL Server
        /// column Name that is copied. ListaTabelas here uses entries t:name; with no filter text,
        /// and ListaPrefixoIgnorar is a ';'-separated list of table-name prefixes to skip. Truncate
        /// empties a target table before its rows are inserted. A .zip file is unzipped first.
        /// </summary>
        public bool ImportSQLiteDatabase(string SQLServer, string SQLDb, string SQLLogin, string SQLPassword, string SQLiteFileName,bool Truncate, string ListaTabelas, string ListaPrefixoIgnorar) {

            bool ret = false;
            ListaTabelas=ListaTabelas.Trim().ToLower();
            string _SQLiteFileName=SQLiteFileName;
            // DecompressFile returns the folder of the archive joined with the first item name
            // reported while unzipping, e.g. "C:\in\data.zip" holding data.db gives
            // "C:\in\data.db".
            if(_SQLiteFileName.ToLower().EndsWith(".zip")){
                _SQLiteFileName=DecompressFile(_SQLiteFileName);
            }
            SqlConnection sqlConn = new SqlConnection(MainMod.ConnStrManual(SQLServer, SQLDb, SQLLogin, SQLPassword));
            SQLiteConnection sqliteConn=null;
            try {
                sqlConn.Open();
                List<Table>lTables=new List<Table>();
                // "tmp;bak;" gives ["tmp","bak"]; an empty string gives an empty array, and then
                // no table is skipped by prefix.
                string[] Prefixos=ListaPrefixoIgnorar.ToLower().Trim().Split(";".ToCharArray(),StringSplitOptions.RemoveEmptyEntries);
                SqlCommand sqlCmd=new SqlCommand();
                sqlCmd.Connection=sqlConn;
                StringBuilder Sb=new StringBuilder();
                Sb.AppendLine("Select sysobjects.name, syscolumns.name as colname, ");
                Sb.AppendLine("systypes.name as datatype, syscolumns.length, syscolumns.isnullable,");
                Sb.AppendLine("syscolumns.scale, syscolumns.prec ");
                Sb.AppendLine("from sysobjects  with (nolock) ");
                Sb.AppendLine("inner join syscolumns  with (nolock) on syscolumns.id = sysobjects.id ");
                Sb.AppendLine("left outer join systypes  with (nolock)  on systypes.xusertype = syscolumns.xtype ");
                Sb.AppendLine("where sysobjects.xtype='u' ");
                Sb.AppendLine("order by sysobjects.name, syscolumns.colorder ");
                sqlCmd.CommandText=Sb.ToString();
                SqlDataReader sqlRdr=sqlCmd.ExecuteReader();
                string TabName="";
                StringBuilder SbInsertNames=null;
                bool FirstCol=false;
                StringBuilder SbInsertValues=null;
                Table CurTable=null;
                while(sqlRdr.Read()){
                
                    // Entries are delimited by t: and ';', so "t:orders;" selects orders but not
                    // order.
                    if(ListaTabelas.Length>0 && ListaTabelas.Contains(String.Format("t:{0};", sqlRdr["Name"].ToString().ToLower()))==false){
                        continue;
                    }

                    if(Prefixos.Length>0){
                        bool Ignorar=false;
                        for(int i=0;i<Prefixos.Length;i++){
                            if(sqlRdr["Name"].ToString().ToLower().StartsWith(Prefixos[i])){
                                Ignorar=true;
                                break;
                            }
                        }
                        if(Ignorar){
                            continue;
                        }
                    }
                    // Table boundary detection as in export, but no CREATE is built; only the
                    // insert text is finished for the previous table.
                    if(sqlRdr["Name"].ToString()!=TabName){
                        if(TabName!=""){
                            if(CurTable!=null){
                                CurTable.InsertStatement=String.Format("Insert Into {0} ({1}) values ({2})", TabName, SbInsertNames, SbInsertValues);
                            }
                        }
                        FirstCol=false;
                        TabName=sqlRdr["Name"].ToString();
                        CurTable=new Table(TabName);
                        lTables.Add(CurTable);
                        SbInsertNames=new StringBuilder();
                        SbInsertValues=new StringBuilder();
                    }
                    string ColName=sqlRdr["colname"].ToString();
                    string ColType=sqlRdr["datatype"].ToString();
                    int Length=MainMod.drint(sqlRdr["length"]);
                    int Precision=MainMod.drint(sqlRdr["prec"]);
                    int Scale=MainMod.drint(sqlRdr["scale"]);

                    // These columns are left out of the insert, so SQL Server supplies their
                    // values: any column named numregisto, id in pcampos and record in
                    // pdocumentos. The skip comes after the boundary step, so a table is still
                    // registered when its first column is skipped, and before the separator step,
                    // so no stray comma is added.
                    if(ColName.ToLower().Trim()=="numregisto"){
                        continue;
                    }

                    if(TabName.ToLower()=="pcampos"  && ColName.ToLower().Trim()=="id"){
                        continue;
                    }

                    if(TabName.ToLower()=="pdocumentos"  && ColName.ToLower().Trim()=="record"){
                        continue;
                    }

                    // Comma before every included column except the first, keeping column list,
                    // value list and spars aligned.
                    if(FirstCol){
                        SbInsertNames.Append(", ");
                        SbInsertValues.Append(", ");
                    }else{
                        FirstCol=true;
                    }

                    ColType=ColType.ToLower();
                    // Parameter @Col maps to SQLite column _Col; the row loop rebuilds _Col by
                    // dropping the @ and adding the underscore.
                    string ParameterName=String.Format("@{0}",ColName);
                    SbInsertNames.Append(ColName);

                    // Character types carry syscolumns.length as the parameter size; text and
                    // ntext are unsized.
                    if(ColType=="varchar"){
                        CurTable.spars.Add(new SqlParameter(ParameterName, System.Data.SqlDbType.VarChar, Length));
                        SbInsertValues.Append(ParameterName);
                    }else if(ColType=="nvarchar"){
                        CurTable.spars.Add(new SqlParameter(ParameterName, System.Data.SqlDbType.NVarChar, Length));
                        SbInsertValues.Append(ParameterName);
                    }else if(ColType=="char"){
                        CurTable.spars.Add(new SqlParameter(ParameterName, System.Data.SqlDbType.Char, Length));
                        SbInsertValues.Append(ParameterName);
                    }else if(ColType=="nchar"){
                        CurTable.spars.Add(new SqlParameter(ParameterName, System.Data.SqlDbType.NChar, Length));
                        SbInsertValues.Append(ParameterName);
                    }else if(ColType=="text"){
                        CurTable.spars.Add(new SqlParameter(ParameterName, System.Data.SqlDbType.Text));
                        SbInsertValues.Append(ParameterName);
                    }else if(ColType=="ntext"){
                        CurTable.spars.Add(new SqlParameter(ParameterName, System.Data.SqlDbType.NText));
                        SbInsertValues.Append(ParameterName);
                    }else if(ColType=="smalldatetime"){
                        CurTable.spars.Add(new SqlParameter(ParameterName, System.Data.SqlDbType.SmallDateTime));
                        // Date parameters are wrapped in convert(...) inside the VALUES list,
                        // while the parameter itself stays typed as SmallDateTime or DateTime.
                        SbInsertValues.Append(String.Format("convert( smalldatetime, {0})", ParameterName));
                    }else if(ColType=="datetime"){
                        CurTable.spars.Add(new SqlParameter(ParameterName, System.Data.SqlDbType.DateTime));
                        SbInsertValues.Append(String.Format("convert( datetime, {0})", ParameterName));
                    }else if(ColType=="int"){
                        CurTable.spars.Add(new SqlParameter(String.Format("@{0}",ColName), System.Data.SqlDbType.Int));
                        SbInsertValues.Append(ParameterName);
                    }else if(ColType=="smallint"){
                        CurTable.spars.Add(new SqlParameter(String.Format("@{0}",ColName), System.Data.SqlDbType.SmallInt));
                        SbInsertValues.Append(ParameterName);
                    }else if(ColType=="tinyint"){
                        CurTable.spars.Add(new SqlParameter(String.Format("@{0}",ColName), System.Data.SqlDbType.TinyInt));
                        SbInsertValues.Append(ParameterName);
                    }else if(ColType=="bigint" || ColType=="bit"){
                        // bit and bigint share one branch; the conditional picks SqlDbType.Bit for
                        // bit and BigInt otherwise.
                        CurTable.spars.Add(new SqlParameter(String.Format("@{0}",ColName), ColType=="bit" ? System.Data.SqlDbType.Bit : System.Data.SqlDbType.BigInt));
                        SbInsertValues.Append(ParameterName);
                    }else if(ColType=="money"){
                        CurTable.spars.Add(new SqlParameter(String.Format("@{0}",ColName), System.Data.SqlDbType.Money));
                        SbInsertValues.Append(ParameterName);
                    }else if(ColType=="real"){
                        CurTable.spars.Add(new SqlParameter(String.Format("@{0}",ColName), System.Data.SqlDbType.Real));
                        SbInsertValues.Append(ParameterName);
                    }else if(ColType=="numeric"){
                        // Precision and scale are copied from the catalog so decimals keep their
                        // digits, e.g. numeric(10,2) gives Precision 10 and Scale 2; catalog
                        // values fit in a byte.
                        CurTable.spars.Add(new SqlParameter(String.Format("@{0}",ColName), System.Data.SqlDbType.Decimal));
                        CurTable.spars[CurTable.spars.Count-1].Scale=(byte)Scale;
                        CurTable.spars[CurTable.spars.Count-1].Precision=(byte)Precision;
                        SbInsertValues.Append(ParameterName);
                    }else if(ColType=="decimal"){
                        CurTable.spars.Add(new SqlParameter(String.Format("@{0}",ColName), System.Data.SqlDbType.Decimal));
                        CurTable.spars[CurTable.spars.Count-1].Scale=(byte)Scale;
                        CurTable.spars[CurTable.spars.Count-1].Precision=(byte)Precision;
                        SbInsertValues.Append(ParameterName);
                    }else if(ColType=="image"){
                        CurTable.spars.Add(new SqlParameter(String.Format("@{0}",ColName), System.Data.SqlDbType.Image));
                        SbInsertValues.Append(ParameterName);
                    }else{
                        // An unsupported type closes the reader, command and SQL connection before
                        // throwing; the message does not name the table or type.
                        sqlRdr.Close();
                        sqlRdr.Dispose();
                        sqlCmd.Dispose();
                        sqlConn.Close();
                        sqlConn.Dispose();
                        throw new Exception("Unsuported DataType Exception!");
                    }
                }
                sqlRdr.Close();
                sqlRdr.Dispose();
                sqlCmd.Dispose();
                // Finishes the last table's insert text, which the loop leaves unfinished.
                CurTable.InsertStatement=String.Format("Insert Into {0} ({1}) values ({2})", TabName, SbInsertNames, SbInsertValues);

                string ConnStr=String.Format("Data Source={0};", _SQLiteFileName);
                sqliteConn=new SQLiteConnection(ConnStr);
                sqliteConn.Open();

                // A single SqlCommand is reused for every table, switched by resetting its
                // CommandText and Parameters each time.
                SqlCommand SqlServerCommand=new SqlCommand();
                SqlServerCommand.Connection=sqlConn;

                // NumTabelas advances for every table in lTables, including those skipped below
                // because the SQLite file lacks them, so the progress table position counts those
                // too.
                int NumTabelas = 0;
                foreach (Table tab in lTables) {
                    NumTabelas++;
                    if (ListaTabelas.Length > 0) {
                        if (ListaTabelas.Contains(String.Format("t:{0};", tab.TableName.ToLower())) == false) {
                            continue;
                        }
                    }
                    SQLiteCommand SQLiteCommand = new SQLiteCommand();
                    SQLiteCommand.Connection = sqliteConn;
                    // Lowercasing both sides makes the existence check ignore case: SQL Server
                    // table Orders matches SQLite table orders. A missing table is skipped before
                    // any truncate or constraint change.
                    SQLiteCommand.CommandText = "SELECT count(*) as Contagem FROM sqlite_master WHERE RTrim(LTrim(Lower(type)))='table' AND RTrim(LTrim(Lower(name)))=@TabName";
                    SQLiteCommand.Parameters.Add("@TabName", System.Data.DbType.String).Value = tab.TableName.ToLower();
                    if (MainMod.drint(SQLiteCommand.ExecuteScalar()) == 0) {
                        SQLiteCommand.Dispose();
                        continue;
                    }
                    SQLiteCommand.Parameters.Clear();

                    // If the count fails the error is ignored and the progress total stays 0; the
                    // copy still runs.
                    int sqlitecount = 0;
                    try {
                        SQLiteCommand.CommandText = String.Format("Select Count(*) from {0}", tab.TableName);
                        sqlitecount = MainMod.drint(SQLiteCommand.ExecuteScalar());
                    } catch (Exception) { }

                    SQLiteCommand.CommandText = String.Format("Select * from {0}", tab.TableName);

                    SqlServerCommand.Parameters.Clear();
                    SqlServerCommand.Connection = sqlConn;
                    // Turns off foreign key and check constraint checking for this table so rows
                    // can arrive whatever the order of tables; it is turned back on after the
                    // table, or in the insert error path.
                    SqlServerCommand.CommandText = String.Format("Alter Table {0} NOCHECK CONSTRAINT ALL", tab.TableName);
                    SqlServerCommand.ExecuteNonQuery();

                    try {
                        SQLiteDataReader sqliteRdr = SQLiteCommand.ExecuteReader();
                        if (sqliteRdr.HasRows) {
                            // Truncation only happens when the SQLite table has rows, so an empty
                            // SQLite table leaves the SQL Server table untouched even with
                            // Truncate set. SQL Server refuses TRUNCATE TABLE on a table
                            // referenced by a foreign key, even with NOCHECK.
                            if (Truncate) {
                                SqlServerCommand.Parameters.Clear();
                                SqlServerCommand.Connection = sqlConn;
                                SqlServerCommand.CommandText = String.Format("Truncate Table {0}", tab.TableName);
                                SqlServerCommand.ExecuteNonQuery();
                            }
                            SqlServerCommand.Parameters.Clear();
                            SqlServerCommand.Connection = sqlConn;
                            SqlServerCommand.CommandText = tab.InsertStatement;
                            // The Table's SqlParameter objects are attached and their Value is
                            // overwritten for each row.
                            foreach (SqlParameter sp in tab.spars) {
                                SqlServerCommand.Parameters.Add(sp);
                            }
                            int counter = 0;
                            while (sqliteRdr.Read()) {
                                if (onProgressChange != null) {
                                    counter++;
                                    onProgressChange(lTables.Count, sqlitecount, NumTabelas, counter, tab.TableName);
                                }
                                // PName holds the parameter being filled so an error message can
                                // name it; it is reset before the insert runs, so an error during
                                // execution reports an empty parameter.
                                string PName = "";
                                try {
                                    foreach (SqlParameter sp in SqlServerCommand.Parameters) {
                                        PName = sp.ParameterName;
                                        // For date parameters, DBNull, null or an empty string
                                        // become the current local time; otherwise the SQLite
                                        // value, text as export writes it, is passed on. Other
                                        // types copy the value as is, so NULL stays DBNull. A
                                        // SQLite table without the expected _Col column throws
                                        // here, and the error names @Col.
                                        if (sp.SqlDbType == System.Data.SqlDbType.DateTime || sp.SqlDbType == System.Data.SqlDbType.SmallDateTime) {
                                            if (sqliteRdr[String.Format("_{0}", sp.ParameterName.Substring(1))] == System.DBNull.Value) {
                                                sp.Value = DateTime.Now;
                                            } else if (sqliteRdr[String.Format("_{0}", sp.ParameterName.Substring(1))] == null)
                                                sp.Value = DateTime.Now;
                                            else if (sqliteRdr[String.Format("_{0}", sp.ParameterName.Substring(1))].ToString() == "")
                                                sp.Value = DateTime.Now;
                                            else
                                                sp.Value = (sqliteRdr[String.Format("_{0}", sp.ParameterName.Substring(1))]);
                                        } else
                                            sp.Value = sqliteRdr[String.Format("_{0}", sp.ParameterName.Substring(1))];
                                    }
                                    PName = "";
                                    SqlServerCommand.ExecuteNonQuery();
                                } catch (Exception excinsert) {
                                    sqliteRdr.Close();
                                    sqliteRdr.Dispose();
                                    SQLiteCommand.Dispose();
                                    sqliteConn.Close();
                                    sqliteConn.Dispose();
                                    SqlServerCommand.Parameters.Clear();
                                    SqlServerCommand.CommandText = String.Format("Alter Table {0} CHECK CONSTRAINT ALL", tab.TableName);
                                    SqlServerCommand.ExecuteNonQuery();
                                    SqlServerCommand.Dispose();
                                    sqlConn.Dispose();
                                    throw new Exception(String.Format("{0} Erro ao Inserir Registo na Tabela {1}\r\nParâmetro: {2}", excinsert.Message, tab.TableName, PName));
                                }
                            }
                        }
                        sqliteRdr.Close();
                        sqliteRdr.Dispose();
                    } catch (Exception exc) {
                        // Rewraps with the message text only, so the inner exception and its type
                        // are not kept.
                        throw new Exception(exc.Message);
                    }
                    SQLiteCommand.Dispose();
                    SqlServerCommand.Parameters.Clear();
                    // Turns constraint checking back on after each table; without WITH CHECK, SQL
                    // Server does not revalidate the rows just inserted.
                    SqlServerCommand.CommandText = SqlServerCommand.CommandText = String.Format("Alter Table {0} CHECK CONSTRAINT ALL", tab.TableName);
                    SqlServerCommand.Connection = sqlConn;
                    SqlServerCommand.ExecuteNonQuery();
                }

            } catch (Exception exc) {
                throw exc;
            } finally {
                try {
                    if (sqliteConn != null) {
                        if (sqliteConn.State == System.Data.ConnectionState.Open) {
                            sqliteConn.Close();
                        }
                        sqliteConn.Dispose();
                    }
                } catch {

                }
                try {
                    if (sqlConn != null) {
                        if (sqlConn.State == System.Data.ConnectionState.Open) {
                            sqlConn.Close();
                        }
                    }
                    sqlConn.Dispose();
                } catch {

                }
            }
            // Reached only when nothing threw, because exceptions leave the method before this
            // line; false is never returned.
            ret = true;

            return ret;
        }

        /// <summary>
        /// Empties mUnzipedDbFileName, then sets up the unzip object for all entries (*.*) into the
        /// archive's own folder with overwrite and, when ZipPassword is not blank, a decrypt code.
        /// It hooks the status handler and assigns ActionDZ. The returned path joins that folder
        /// with the first item name the handler recorded; if none was recorded, Path.Combine with
        /// an empty name yields just the folder.
        /// </summary>
        public string DecompressFile(string ZipFile) {
            string ret="";
            mUnzipedDbFileName="";



            try{
                JalridorUnzip unzip=new JalridorUnzip();
                if(mZipPassword.Trim().Length>0){
                    unzip.DecryptFlag=true;
                    unzip.DecryptCode=mZipPassword;
                }
                unzip.FileSpec="*.*";
                unzip.ZipFile=ZipFile;
                unzip.Destination=Path.GetDirectoryName(ZipFile);
                unzip.OverwriteFlag=true;
                unzip.UnzipMajorStatus+=new UnzipMajorStatus_EvHandler(unzip_UnzipMajorStatus);
                unzip.ActionDZ=8;
            }catch(Exception exc){
                throw exc;
            }

            ret=Path.Combine(Path.GetDirectoryName(ZipFile), mUnzipedDbFileName);

            return ret;
        }

        /// <summary>
        /// Keeps only the first reported item name, so with several entries in an archive the path
        /// returned by DecompressFile refers to the first one. Cancel is never changed.
        /// </summary>
        private void unzip_UnzipMajorStatus(string ItemName, int Percent, ref int Cancel) {
            if(mUnzipedDbFileName.Trim().Length==0){
                mUnzipedDbFileName=ItemName;
            }
        }

        /// <summary>
        /// Runs "Select Campo from Tabela Where" with the three strings pasted into the SQL text,
        /// so Where must be empty or carry its own keyword, e.g. "where _Id=5". Returns the first
        /// row's Campo as a string, or "" when no row matches; a NULL value also gives "" because
        /// DBNull converts to an empty string.
        /// </summary>
        public string GetStringFieldValue(string SQLiteDb, string Tabela, string Campo, string Where) {
            string ret = "";
            string ConnStr=String.Format("Data Source={0};", SQLiteDb);
            SQLiteConnection sqliteConn=new SQLiteConnection(ConnStr);
            try{
                sqliteConn.Open();
            }catch(Exception exc){
                throw exc;
            }
            try {
                SQLiteCommand sqliteCmd = new SQLiteCommand();
                sqliteCmd.Connection = sqliteConn;
                sqliteCmd.CommandText = String.Format("Select {0} from {1} {2}", Campo, Tabela, Where);
                SQLiteDataReader sqliteRdr = sqliteCmd.ExecuteReader();
                if (sqliteRdr.Read()) {
                    ret = sqliteRdr[Campo].ToString();
                }
                sqliteRdr.Close();
                sqliteRdr.Dispose();
                sqliteCmd.Dispose();
            } catch (Exception exc) {
                sqliteConn.Close();
                sqliteConn.Dispose();
                throw exc;
            }
            sqliteConn.Close();
            sqliteConn.Dispose();
            return ret;
        }

        /// <summary>
        /// Runs "Drop table" on Tabela and returns true; a failure, such as a missing table, is
        /// rethrown.
        /// </summary>
        public bool DropTable(string SQLiteDb, string Tabela) {
            bool ret = false;
            string ConnStr=String.Format("Data Source={0};", SQLiteDb);

                try{
                    SQLiteConnection sqliteConn=new SQLiteConnection(ConnStr);
                    sqliteConn.Open();
                    SQLiteCommand sqliteCmd=new SQLiteCommand();
                    sqliteCmd.Connection=sqliteConn;
                    sqliteCmd.CommandText=String.Format("Drop table {0}", Tabela);
                    sqliteCmd.ExecuteNonQuery();
                    sqliteCmd.Dispose();
                    sqliteConn.Close();
                    sqliteConn.Dispose();
                    ret=true;
                }catch(Exception exc){
                    throw exc;
                }

            return ret;
        }

        /// <summary>
        /// Values is pasted as the SET list, e.g. "_Name='x', _Qty=2", and Where must carry its own
        /// keyword. Returns true even when no row matched.
        /// </summary>
        public bool UpdateTable(string SQLiteDb, string Tabela, string Values, string Where) {
            bool ret = false;
            string ConnStr=String.Format("Data Source={0};", SQLiteDb);
            SQLiteConnection sqliteConn=new SQLiteConnection(ConnStr);

                try{
                    sqliteConn.Open();
                    SQLiteCommand sqliteCmd=new SQLiteCommand();
                    sqliteCmd.Connection=sqliteConn;
                    sqliteCmd.CommandText=String.Format("Update {0} Set {1} {2}", Tabela, Values, Where);
                    sqliteCmd.ExecuteNonQuery();
                    sqliteCmd.Dispose();
                    sqliteConn.Close();
                    ret=true;
                }catch(Exception exc){
                    throw exc;
                }
            sqliteConn.Dispose();
            return ret;
        }

        /// <summary>
        /// A null or blank ColumnDef becomes the single column "_NumRegisto integer null", since
        /// SQLite needs at least one column; e.g. ("f.db","T","") runs "Create Table T (_NumRegisto
        /// integer null)". Failures return false with the message in LastErrorMsg.
        /// </summary>
        public bool CreateTable(string SQLiteDb, string TableName, string ColumnDef) {
            mLastErrorMsg="";
            if(ColumnDef==null){
                ColumnDef="";
            }
            bool ret = false;
            string ConnStr=String.Format("Data Source={0};", SQLiteDb);
            SQLiteConnection sqliteConn=new SQLiteConnection(ConnStr);

            try {
                StringBuilder sb=new StringBuilder();
                sb.AppendFormat("Create Table {0} (", TableName);
                if(ColumnDef.Trim().Length==0){
                    sb.Append("_NumRegisto integer null");
                }else{
                    sb.Append(ColumnDef);
                }
                sb.Append(")");
                sqliteConn.Open();
                SQLiteCommand sqliteCmd=new SQLiteCommand();
                sqliteCmd.Connection=sqliteConn;
                sqliteCmd.CommandText=sb.ToString();
                sqliteCmd.ExecuteNonQuery();
                sqliteCmd.Dispose();
                ret=true;
            } catch (Exception exc) {
                mLastErrorMsg=exc.Message;
            }finally{
                try{
                    if(sqliteConn.State==System.Data.ConnectionState.Open){
                        sqliteConn.Close();
                    }
                    sqliteConn.Dispose();
                }catch{
                
                }
            }
            return ret;
        }

        /// <summary>
        /// Runs "Alter Table T Add C TypeDef"; SQLite accepts ADD without the COLUMN keyword.
        /// Failures return false with the message in LastErrorMsg.
        /// </summary>
        public bool AddColumn(string SQLiteDb, string TableName, string ColumnName, string TypeDef) {
            mLastErrorMsg="";
            bool ret = false;
            string ConnStr=String.Format("Data Source={0};", SQLiteDb);
            SQLiteConnection sqliteConn=new SQLiteConnection(ConnStr);

            try {
                StringBuilder sb=new StringBuilder();
                sb.AppendFormat("Alter Table {0} Add {1} {2}", TableName, ColumnName, TypeDef);
                sqliteConn.Open();
                SQLiteCommand sqliteCmd=new SQLiteCommand();
                sqliteCmd.Connection=sqliteConn;
                sqliteCmd.CommandText=sb.ToString();
                sqliteCmd.ExecuteNonQuery();
                sqliteCmd.Dispose();
                ret=true;
            } catch (Exception exc) {
                mLastErrorMsg=exc.Message;
            }finally{
                try{
                    if(sqliteConn.State==System.Data.ConnectionState.Open){
                        sqliteConn.Close();
                    }
                    sqliteConn.Dispose();
                }catch{
                
                }
            }
            return ret;
        }

        /// <summary>
        /// Runs any statement that returns no rows on its own connection; failures return false
        /// with the message in LastErrorMsg.
        /// </summary>
        public bool ExecStatement(string SQLiteDb, string Statement) {
            mLastErrorMsg="";
            bool ret = false;
            string ConnStr=String.Format("Data Source={0};", SQLiteDb);
            SQLiteConnection sqliteConn=new SQLiteConnection(ConnStr);
            try {
                sqliteConn.Open();
                SQLiteCommand sqliteCmd=new SQLiteCommand();
                sqliteCmd.Connection=sqliteConn;
                sqliteCmd.CommandText=Statement;
                sqliteCmd.ExecuteNonQuery();
                sqliteCmd.Dispose();
                ret=true;
            } catch (Exception exc) {
                mLastErrorMsg=exc.Message;
            }finally{
                try{
                    if(sqliteConn.State==System.Data.ConnectionState.Open){
                        sqliteConn.Close();
                    }
                    sqliteConn.Dispose();
                }catch{
                
                }
            }
            return ret;
        }

        /// <summary>
        /// The returned name replaces every ".db" in the path with ".zip", e.g. "C:\out\data.db"
        /// gives "C:\out\data.zip"; a path without ".db" comes back unchanged. The zip object gets
        /// the .db as its item, the delete-original flag, an encrypt code when ZipPassword is not
        /// blank, and then ActionDZ.
        /// </summary>
        public string CompressFile(string SQLiteDb) {
            string ret="";
            ret=SQLiteDb.Replace(".db", ".zip");
            try{

            JalridorZip zip=new JalridorZip();
            zip.ItemList = SQLiteDb;
            zip.DeleteOriginalFlag=true;
            zip.ZipFile=ret;
            if(mZipPassword.Trim().Length>0){
                zip.EncryptFlag=true;
                zip.EncryptCode=mZipPassword;
            }
            zip.ActionDZ=4;
            }catch(Exception exc){
                throw exc;
            }
            return ret;
        }

        /// <summary>
        /// Writes the first matching row's Campo bytes to OutFileName, creating or overwriting it,
        /// and returns true. No matching row returns false and writes no file. The value is cast to
        /// byte[], so a NULL or text value throws InvalidCastException.
        /// </summary>
        public bool ExtractFileFromDb(string SQLiteDb, string Tabela, string Campo, string OutFileName, string Where){
            bool retblob=false;
            string ConnStr=String.Format("Data Source={0};", SQLiteDb);
            SQLiteConnection sqliteConn=new SQLiteConnection(ConnStr);
            try{
                sqliteConn.Open();
            }catch(Exception exc){
                throw exc;
            }
            try{
                byte[] bytes=null;
                SQLiteCommand sqliteCmd=new SQLiteCommand();
                sqliteCmd.Connection=sqliteConn;
                sqliteCmd.CommandText=String.Format("Select {0} from {1} {2}", Campo, Tabela, Where);
                SQLiteDataReader sqliteRdr=sqliteCmd.ExecuteReader();
                if (sqliteRdr.Read()) {
                    bytes = (byte[])(sqliteRdr[Campo]);
                }
                sqliteRdr.Close();
                sqliteRdr.Dispose();
                sqliteCmd.Dispose();
                if(bytes!=null){
                    System.IO.FileStream w = new System.IO.FileStream(OutFileName, System.IO.FileMode.Create);
                    w.Write(bytes, 0, bytes.Length);
                    w.Close();
                    w.Dispose();
                    retblob=true;
                }
            }catch(Exception exc){
                sqliteConn.Close();
                sqliteConn.Dispose();
                throw exc;
            }
            sqliteConn.Close();
            sqliteConn.Dispose();
            sqliteConn.Close();
            return retblob;
        }

        /// <summary>
        /// When Domain or Login is not blank, the copy runs inside a using block holding an
        /// Impersonator built from Login, Domain and Password; otherwise it runs directly. The
        /// destination is deleted first because File.Copy without the overwrite flag throws when
        /// the target exists. Errors are rethrown with the full text of the original exception.
        /// </summary>
        public bool CopyFileToNetworkLocation(string Origem, string Destino, string Domain, string Login, string Password) {
            bool ret=false;

            if(Domain.Trim().Length>0 || Login.Trim().Length > 0){
                try{
                    using ( new Impersonator(Login,  Domain, Password) ){
                        if(System.IO.File.Exists(Destino)){
                            System.IO.File.Delete(Destino);
                        }
                        System.IO.File.Copy(Origem,Destino);
                        ret=true;
                    }
                }catch(Exception exc){
                    throw new Exception( String.Format("Impersonation exception {0}",exc));
                }
            }else{
                try{
                    if(System.IO.File.Exists(Destino)){
                        System.IO.File.Delete(Destino);
                    }
                    System.IO.File.Copy(Origem,Destino);
                    ret=true;
                }catch(Exception exc){
                    throw new Exception(String.Format("File Direct Copy Exception {0}",exc));
                }
            }
            return ret;
        }

        /// <summary>
        /// Null or empty input returns ""; otherwise Base64 is decoded, decrypted with ISO10126
        /// padding and read back as UTF-8. A null password throws with the name "password".
        /// </summary>
        public string DecryptString(string Buffer, string P)
        {
            if (Buffer == null || Buffer.Length == 0) return "";
            if (P == null) throw new ArgumentNullException("password");
            byte[] cipher = Convert.FromBase64String(Buffer);
            byte[] data = DecryptData(cipher, P, System.Security.Cryptography.PaddingMode.ISO10126);
            return Encoding.UTF8.GetString(data);
        }

        /// <summary>
        /// Key and IV both come from PasswordDeriveBytes with a fixed salt: the first GetBytes(16)
        /// is the 16-byte key and the second the 16-byte IV, so the call order matters. The
        /// encrypting side must derive them the same way and use the same padding.
        /// </summary>
        private byte[] DecryptData(byte[] data, string password, PaddingMode paddingMode)
        {
            if (data == null || data.Length == 0) throw new ArgumentNullException("data");
            if (password == null) throw new ArgumentNullException("password");
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(password, Encoding.UTF8.GetBytes("elsifsalt"));
            RijndaelManaged RijndaelCipher = new RijndaelManaged();
            RijndaelCipher.Padding = paddingMode;
            ICryptoTransform decryptor = RijndaelCipher.CreateDecryptor(pdb.GetBytes(16), pdb.GetBytes(16));
            using (MemoryStream dataStream = new MemoryStream(data))
            {
                using (CryptoStream decryptStream = new CryptoStream(dataStream, decryptor, CryptoStreamMode.Read))
                {

                    // The plaintext is never longer than the ciphertext, so a buffer of
                    // data.Length holds it; the result is cut to the n bytes read, e.g. a 32-byte
                    // ciphertext whose read returns 20 gives a 20-byte array.
                    byte[] temp = new byte[data.Length];
                    int n = decryptStream.Read(temp, 0, temp.Length);

                    if (n < temp.Length)
                    {
                        byte[] result = new byte[n];
                        // Buffer here is System.Buffer, since this method has no parameter of that
                        // name.
                        Buffer.BlockCopy(temp, 0, result, 0, n);
                        return result;
                    }
                    else
                    {
                        return temp;
                    }

                }
            }
        }
    }
 }
