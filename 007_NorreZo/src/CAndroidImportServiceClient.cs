using System;
using System.Runtime.InteropServices;
using System.Text;

using System.Collections.Generic;
using AndroidImportSrvRef = NorreZo.AndroidImportSrvRef;



namespace Norrezo
{
    /// <summary>
    /// COM entry point. Callers must run Init first, since SendEncomenda and GetBaseDB use the
    /// service proxy and the local SQL settings that Init stores.
    /// </summary>
    [ComVisible(true), 
    ComSourceInterfaces(typeof(iCAndroidImportServiceClient_Events)), 
    Guid("84E29904-995D-4A95-BB8A-04D78E8E7650"), 
    ClassInterface(ClassInterfaceType.None)]
    public class CAndroidImportServiceClient : iCAndroidImportServiceClient
    {

        /// <summary>
        /// Created by Init. SendEncomenda and GetBaseDB assume it is already set and reuse its Url
        /// and Timeout.
        /// </summary>
        private AndroidImportSrvRef.AndroidImport srvConnect;
        /// <summary>
        /// Supplier tax number as returned by DadosEmpresaToDalnefen. SendEncomenda uses it to find
        /// the stored mobile database template in WEG_EncConfig.
        /// </summary>
        private string remotecontrib = "";
        private string remotenomeempresa = "";
        private string remoteid = "";
        /// <summary>
        /// Third field of the DadosEmpresaToDalnefen reply. It is sent to DeviceToSQL and prefixes the
        /// uploaded file name, so if it is empty the name starts with "_".
        /// </summary>
        private string remotevendedor = "";
        /// <summary>
        /// Each public operation clears or overwrites this. It holds either an exception message or
        /// the raw error text from the service.
        /// </summary>
        private string lasterror = "";

        private string locsql = "";
        private string locdbname = "";
        private string loclogin = "";
        private string locpwd = "";

        /// <summary>
        /// Filled only by GetBaseDB, from the Codigo of the first active client whose tax number
        /// matches clicontrib.
        /// </summary>
        private string cliencomenda = "";
        private string clicontrib = "";

        /// <summary>
        /// Text of the most recent failure. Read it after any call that returned false.
        /// </summary>
        public string LastError()
        {
            return lasterror;
        }

        public string ClienteEncomenda()
        {
            return cliencomenda;
        }

        public string ClienteContrib()
        {
            return clicontrib;
        }

        public string ContribFornecedor()
        {
            return remotecontrib;
        }

        public string NomeFornecedor()
        {
            return remotenomeempresa;
        }

        public string SupplierID()
        {
            return remoteid;
        }


        //Array de string (ID<@>Contribuinte<@>NomeEmpresa)
        public string[] ListaEmpresasToDalnefen(string wsAddress, int Timeout)
        {
            // Uses its own proxy, so this works without Init and does not touch srvConnect.
            // Service exceptions reach the caller because nothing here catches them.
            AndroidImportSrvRef.AndroidImport conn = new AndroidImportSrvRef.AndroidImport();
            conn.Url = wsAddress;
            conn.Timeout = Timeout;
            AndroidImportSrvRef.ListaEmpresas[] result = conn.EmpresasWEuroGestToDalnefen();
            List<string> returnresult = new List<string>();
            for (int a = 0; a < result.Length; a++)
            {
                // A company is listed only when all three fields hold non-blank text. This keeps
                // every entry splittable into exactly three non-empty parts.
                if (result[a].ID.Trim().Length != 0 && result[a].Contribuinte.Trim().Length != 0 && result[a].NomeEmpresa.Trim().Length != 0)
                {
                    // Any "<@>" inside a field becomes "_", so the separator cannot appear inside
                    // a value. For example, the name "A<@>B" is sent as "A_B".
                    returnresult.Add(string.Format("{0}<@>{1}<@>{2}", result[a].ID.Replace("<@>","_"), result[a].Contribuinte.Replace("<@>", "_"), result[a].NomeEmpresa.Replace("<@>", "_")));
                }
            }
            return returnresult.ToArray();
        }

        /// <summary>
        /// Resets all per-session state, checks the service with a fixed token exchange, and then
        /// loads the supplier's identity. The return value is true only when the exchange matched
        /// and the company data came back without an "exp_" prefix.
        /// </summary>
        public bool Init(string url, int timeout_ms, string LocalSQL, string LocalDBName, string LocalLogin, string LocalPwd, string ContribCli,string SupplierID)
        {
            bool returnresult = false;
            lasterror = "";
            cliencomenda = "";
            remotecontrib = "";
            remotenomeempresa = "";
            remoteid = SupplierID;
            remotevendedor = "";
            clicontrib = ContribCli;
            // A new proxy on every Init. Later calls always use the URL and timeout given here.
            srvConnect = new AndroidImportSrvRef.AndroidImport();
            srvConnect.Url = url;
            srvConnect.Timeout = timeout_ms;
            string result_remote = "";
            try
            {
                // Only the reply text is compared. The check trims it and ignores case, so "  X "
                // and "x" count as equal.
                result_remote = srvConnect.Teste("DorroRiaUtils");
                if (result_remote.Trim().ToLower().Equals("dorroriautils"))
                {
                    returnresult = true;
                }
            }
            catch (Exception ex)
            {
                lasterror = ex.Message;
                // If the call throws, the local SQL settings below are never stored. The object
                // then keeps whatever settings an earlier Init left.
                return false;
            }
            // These are stored even when the token reply did not match. In that case the company
            // data is still fetched, but the method returns false.
            locsql = LocalSQL;
            locdbname = LocalDBName;
            loclogin = LocalLogin;
            locpwd = LocalPwd;

            string[] separadorarray = new String[] { "<@>" };

            try
            {
                // Replies that start with "exp_" carry a service error. Any other reply is
                // expected to be contrib<@>name<@>seller.
                string result_dados = srvConnect.DadosEmpresaToDalnefen("SERVICE_KEY", ContribCli, SupplierID);
                if (result_dados.StartsWith("exp_") == false)
                {
                    try
                    {
                        // RemoveEmptyEntries drops empty fields, so an empty field moves the later
                        // values one position forward. If fewer than three parts come back, the
                        // indexing throws, the empty catch swallows it, and the values not yet
                        // assigned stay "".
                        string[] result_empresa = result_dados.Split(separadorarray, StringSplitOptions.RemoveEmptyEntries);
                        remotecontrib = result_empresa[0];
                        remotenomeempresa = result_empresa[1];
                        remotevendedor = result_empresa[2];
                    }
                    catch
                    {
                    }
                }
                else
                {
                    returnresult = false;
                    // The whole "exp_..." text is kept here, prefix included. GetBaseDB strips the
                    // prefix instead.
                    lasterror = result_dados;
                }
            }
            catch (Exception ex)
            {
                lasterror = ex.Message;
                return false;
            }

            return returnresult;
        }

        //Obtem uma Encomenda para parametrizar na Central
        public bool SendEncomenda(string IDEnc)
        {
            lasterror = "";
            string temppath = System.IO.Path.GetTempPath();
            // The file path is built by plain concatenation, so the folder must end with a
            // backslash.
            if (temppath.EndsWith("\\") == false)
            {
                temppath = string.Format("{0}\\", temppath);
            }
            // The name is based on the time to the second, for example 20240131153005.db. Two
            // calls within the same second use the same path.
            string mobiledb = string.Format("{0}{1}.db", temppath, DateTime.Now.ToString("yyyyMMddHHmmss"));
            System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(MainMod.ConnStrManual(locsql, locdbname, loclogin, locpwd));
            try
            {
                sqlcon.Open();
                System.Data.SqlClient.SqlCommand sqlcmd = new System.Data.SqlClient.SqlCommand();
                sqlcmd.Connection = sqlcon;
                // The template comes from the row saved by GetBaseDB for this supplier's tax
                // number. GetBaseDB must have run at least once for this supplier.
                sqlcmd.CommandText = "Select DB from WEG_EncConfig Where WEG_Contribuinte=@WEG_Contribuinte";
                sqlcmd.Parameters.Add("@WEG_Contribuinte", System.Data.SqlDbType.VarChar,15).Value=remotecontrib;
                System.Data.SqlClient.SqlDataReader dr = sqlcmd.ExecuteReader();
                // If there is no row, nothing is written here. SQLite then opens or creates the
                // file at this path without the Movimentos table, and the insert below fails into
                // the catch.
                if (dr.Read())
                {
                    byte[] byteFile = (byte[])dr["DB"];
                    System.IO.FileStream sFile = new System.IO.FileStream(mobiledb, System.IO.FileMode.OpenOrCreate);
                    sFile.Write(byteFile, 0, byteFile.Length);
                    sFile.Close();
                    sFile.Dispose();
                }
                dr.Close();
                dr.Dispose();
                sqlcmd.Dispose();


                //Insere movimentos das encomendas para a Mobile DB
                System.Data.SQLite.SQLiteConnection sqlcon_lite = new System.Data.SQLite.SQLiteConnection(string.Format("Data Source={0};", mobiledb));
                sqlcon_lite.Open();
                System.Text.StringBuilder bldr_ins = new System.Text.StringBuilder();
                bldr_ins.Append("Insert Into Movimentos (");
                bldr_ins.Append("NumRegisto, Proveniencia, Cliente, Produto, Data, Hora, Quantidade, Preco, ");
                bldr_ins.Append("Desconto1, Desconto2, Desconto3, Promo, Obs, ObsGeral, EnviadoECN, UnidadePos, Unidade, DataEntrega, Promocao");
                bldr_ins.Append(") values (");
                bldr_ins.Append("@NumRegisto, @Proveniencia, @Cliente, @Produto, @Data, @Hora, @Quantidade, @Preco, ");
                bldr_ins.Append("@Desconto1, @Desconto2, @Desconto3, @Promo, @Obs, @ObsGeral, @EnviadoECN, @UnidadePos, @Unidade, @DataEntrega, @Promocao");
                bldr_ins.Append(")");
                // One prepared command reused for all rows. Only the parameter values change on
                // each pass of the loop.
                System.Data.SQLite.SQLiteCommand cmd_ins = new System.Data.SQLite.SQLiteCommand();
                cmd_ins.CommandText = bldr_ins.ToString();
                cmd_ins.Connection = sqlcon_lite;
                cmd_ins.Parameters.Add("@NumRegisto", System.Data.DbType.Int32);
                cmd_ins.Parameters.Add("@Proveniencia", System.Data.DbType.String);
                cmd_ins.Parameters.Add("@Cliente", System.Data.DbType.String);
                cmd_ins.Parameters.Add("@Produto", System.Data.DbType.String);
                cmd_ins.Parameters.Add("@Data", System.Data.DbType.String);
                cmd_ins.Parameters.Add("@Hora", System.Data.DbType.String);
                cmd_ins.Parameters.Add("@Quantidade", System.Data.DbType.Double);
                cmd_ins.Parameters.Add("@Preco", System.Data.DbType.Double);
                cmd_ins.Parameters.Add("@Desconto1", System.Data.DbType.Double);
                cmd_ins.Parameters.Add("@Desconto2", System.Data.DbType.Double);
                cmd_ins.Parameters.Add("@Desconto3", System.Data.DbType.Double);
                cmd_ins.Parameters.Add("@Promo", System.Data.DbType.String);
                cmd_ins.Parameters.Add("@Obs", System.Data.DbType.String);
                cmd_ins.Parameters.Add("@ObsGeral", System.Data.DbType.String);
                cmd_ins.Parameters.Add("@EnviadoECN", System.Data.DbType.String);
                cmd_ins.Parameters.Add("@UnidadePos", System.Data.DbType.Int16);
                cmd_ins.Parameters.Add("@Unidade", System.Data.DbType.String);
                cmd_ins.Parameters.Add("@DataEntrega", System.Data.DbType.String);
                cmd_ins.Parameters.Add("@Promocao", System.Data.DbType.String);
                System.Data.SqlClient.SqlCommand sqlcmd_mov = new System.Data.SqlClient.SqlCommand();
                sqlcmd_mov.Connection = sqlcon;
                sqlcmd_mov.CommandText = "Select * from WEG_EncMovimentos Where IDEnc=@IDEnc";
                sqlcmd_mov.Parameters.Add("@IDEnc", System.Data.SqlDbType.VarChar, 40).Value = IDEnc;
                // The local SQL connection is still open because the template reader above was
                // closed first. Without that, this second reader could not run on the same
                // connection.
                System.Data.SqlClient.SqlDataReader dr_mov = sqlcmd_mov.ExecuteReader();
                while (dr_mov.Read())
                {

                    // drint and drdouble map each database value to a number. Text columns use
                    // ToString, so a DBNull becomes "".
                    cmd_ins.Parameters["@NumRegisto"].Value = MainMod.drint(dr_mov["NumRegisto"]);
                    cmd_ins.Parameters["@Proveniencia"].Value = dr_mov["Proveniencia"].ToString();
                    cmd_ins.Parameters["@Cliente"].Value = dr_mov["Cliente"].ToString();
                    cmd_ins.Parameters["@Produto"].Value = dr_mov["Produto"].ToString();
                    cmd_ins.Parameters["@Data"].Value = dr_mov["Data"].ToString();
                    cmd_ins.Parameters["@Hora"].Value = dr_mov["Hora"].ToString();
                    cmd_ins.Parameters["@Quantidade"].Value = MainMod.drdouble(dr_mov["Quantidade"]);
                    cmd_ins.Parameters["@Preco"].Value = MainMod.drdouble(dr_mov["Preco"]);
                    cmd_ins.Parameters["@Desconto1"].Value = MainMod.drdouble(dr_mov["Desconto1"]);
                    cmd_ins.Parameters["@Desconto2"].Value = MainMod.drdouble(dr_mov["Desconto2"]);
                    cmd_ins.Parameters["@Desconto3"].Value = MainMod.drdouble(dr_mov["Desconto3"]);
                    cmd_ins.Parameters["@Promo"].Value = dr_mov["Promo"].ToString();
                    cmd_ins.Parameters["@Obs"].Value = dr_mov["Obs"].ToString();
                    cmd_ins.Parameters["@ObsGeral"].Value = dr_mov["ObsGeral"].ToString();
                    cmd_ins.Parameters["@EnviadoECN"].Value = dr_mov["EnviadoECN"].ToString();
                    cmd_ins.Parameters["@UnidadePos"].Value = MainMod.drint(dr_mov["UnidadePos"]);
                    cmd_ins.Parameters["@Unidade"].Value = dr_mov["Unidade"].ToString();
                    cmd_ins.Parameters["@DataEntrega"].Value = dr_mov["DataEntrega"].ToString();
                    cmd_ins.Parameters["@Promocao"].Value = dr_mov["Promocao"].ToString();
                    // Each line is inserted on its own, with no transaction around the loop. If a
                    // row fails part way through, the earlier rows stay in the temp file, but the
                    // file is never sent.
                    cmd_ins.ExecuteNonQuery();

                }

                dr_mov.Close();
                dr_mov.Dispose();
                sqlcmd_mov.Dispose();
                cmd_ins.Dispose();
                // Closing both connections before reading releases the file, and all rows are
                // written by then.
                sqlcon_lite.Close();
                sqlcon_lite.Dispose();
                sqlcon.Close();
                sqlcon.Dispose();

                byte[] buff = null;
                System.IO.FileStream fs = new System.IO.FileStream(mobiledb, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.IO.BinaryReader br = new System.IO.BinaryReader(fs);
                long numBytes = new System.IO.FileInfo(mobiledb).Length;
                // ReadBytes takes an int, so the file must be smaller than 2 GB for the cast to
                // keep its length.
                buff = br.ReadBytes((int)numBytes);
                br.Close();

                // The upload name is seller_timestamp.db, for example "V01_20240131153005.db". The
                // timestamp is taken again here, so it can differ from the temp file name.
                string whatfilename = string.Format("{0}_{1}.db", remotevendedor, DateTime.Now.ToString("yyyyMMddHHmmss"));

                // The service reply decides success. Any reply that does not start with "0" is
                // stored as the error.
                string returnresult = srvConnect.DeviceToSQL(0, true, remotevendedor, remoteid, "", "", "", 0, true, whatfilename, buff, "", "", "");

                if (returnresult.ToLower().StartsWith("0") == false)
                {
                    // On a rejected upload the temp file is kept. It is deleted only after a
                    // successful reply.
                    lasterror = returnresult;
                    return false;
                }
                System.IO.File.Delete(mobiledb);
            }
            catch (Exception ex)
            {
                // If anything throws after the connections are opened, the method returns here
                // without reaching the Close calls above.
                lasterror = ex.Message;
                return false;
            }
            return true;
        }

        //Obtem uma Base de Dados para Máquina Central.
        public bool GetBaseDB()
        {
            string temppath = System.IO.Path.GetTempPath();
            if (temppath.EndsWith("\\") == false)
            {
                temppath = string.Format("{0}\\", temppath);
            }
            string mobiledb = string.Format("{0}{1}.db", temppath, DateTime.Now.ToString("yyyyMMddHHmmss"));
            // A file left from an earlier run in the same second is removed first, so
            // WriteAllBytes starts from an empty file.
            if (System.IO.File.Exists(mobiledb) == true)
            {
                try
                {
                    System.IO.File.Delete(mobiledb);
                }
                catch (Exception ex)
                {
                    lasterror = ex.Message;
                    return false;
                }
            }
            try
            {
                // The reply is either the database as Base64 or an error that starts with "exp_".
                string result_remote_sql = srvConnect.SQLToDalnefen("SERVICE_KEY", clicontrib,remoteid);
                if (result_remote_sql != null)
                {
                    if (result_remote_sql.StartsWith("exp_") == false)
                    {
                        byte[] decode_sql = Convert.FromBase64String(result_remote_sql);
                        System.IO.File.WriteAllBytes(mobiledb, decode_sql);
                    }
                    else
                    {
                        // The four-character "exp_" prefix is cut off, so "exp_Sem dados" is
                        // stored as "Sem dados".
                        lasterror = result_remote_sql.Substring(4);
                        return false;
                    }
                }
                else
                {
                    // A null reply returns false without setting lasterror, so the caller sees an
                    // empty error text.
                    return false;
                }
            }
            catch (Exception ex)
            {
                lasterror = ex.Message;
                return false;
            }
            //Abrir a mobile DB e colocar nas tabelas da Middleware SQL
            //Primeiro identifica-se o codigo do cliente através do contribuinte.
            string constr = string.Format("Data Source={0};", mobiledb);
            System.Data.SQLite.SQLiteConnection sqlcon = new System.Data.SQLite.SQLiteConnection(constr);
            try
            {
                sqlcon.Open();
            }
            catch (Exception ex)
            {
                lasterror = ex.Message;
                return false;
            }

            StringBuilder bldr = new StringBuilder();
            // Only active clients (Situacao "1") whose tax number is the one passed to Init are
            // matched. LIMIT 1 means at most one code is read.
            bldr.AppendLine("Select Codigo from Clientes Where Contribuinte=@Contribuinte and Situacao=@Sit Limit 1 ");

            System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand(sqlcon);
            cmd.Parameters.Add("@Contribuinte", System.Data.DbType.String).Value = clicontrib;
            cmd.Parameters.Add("@Sit", System.Data.DbType.String).Value = "1";
            cmd.CommandText = bldr.ToString();
            System.Data.SQLite.SQLiteDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                cliencomenda = dr["Codigo"].ToString();
            }
            dr.Close();
            dr.Dispose();
            // Without a matching client, nothing is imported. The downloaded file is deleted here,
            // but on the later failure paths it is kept.
            if (cliencomenda.Trim().Equals("") == true)
            {
                sqlcon.Close();
                sqlcon.Dispose();
                lasterror = "Não foi encontrado cliente com o contribuinte identificado!";
                System.IO.File.Delete(mobiledb);
                return false;
            }

            //Obter o Contribuinte do Fornecedor
            cmd.CommandText = "Select Fornecedor_Contribuinte from Config";
            // The client query's parameters must go, because this command object is reused for
            // every following SQLite query.
            cmd.Parameters.Clear();
            string wfornecontrib = "";
            try
            {
                // If Config has no row, ExecuteScalar gives null and ToString throws.
                // wfornecontrib then stays "" and the check below returns false.
                wfornecontrib = cmd.ExecuteScalar().ToString();
            }
            catch (Exception ex)
            {
                sqlcon.Close();
                sqlcon.Dispose();
                lasterror = ex.Message;
            }

            // Every local table below is keyed by this supplier tax number read from the
            // downloaded file, not by the one from Init.
            if (wfornecontrib.Trim().Length == 0)
            {
                lasterror = "Não foi possível ler as configurações referentes a este fornecedor";
                sqlcon.Close();
                sqlcon.Dispose();
                return false;
            }
            //Proceder à atualização da base de dados da local.
            System.Data.SqlClient.SqlConnection sqlcon_sql = new System.Data.SqlClient.SqlConnection();
            sqlcon_sql.ConnectionString = MainMod.ConnStrManual(locsql, locdbname, loclogin, locpwd);
            System.Data.SqlClient.SqlTransaction sqltrans;
            try
            {
                sqlcon_sql.Open();
                // A single transaction spans every delete and insert up to the final Commit. Any
                // failure rolls back all of them, so the tables never mix old and new data.
                sqltrans = sqlcon_sql.BeginTransaction();
            }
            catch (Exception ex)
            {
                sqlcon.Close();
                sqlcon.Dispose();
                lasterror = ex.Message;
                return false;
            }

            try
            {
                System.Data.SqlClient.SqlCommand sqlcmd = new System.Data.SqlClient.SqlCommand();
                sqlcmd.Connection = sqlcon_sql;
                sqlcmd.Transaction = sqltrans;
                
                sqlcmd.Parameters.Add("@WEG_Contribuinte", System.Data.SqlDbType.VarChar, 15).Value = wfornecontrib;
                // The row count picks the statement below: zero rows means Insert, otherwise
                // Update.
                sqlcmd.CommandText = "Select Count(NumRegisto) as Contagem from WEG_EncConfig Where WEG_Contribuinte=@WEG_Contribuinte";
                int reccount = 0;
                try
                {
                    // If the count query throws, reccount stays 0 and an Insert is attempted.
                    reccount = MainMod.drint(sqlcmd.ExecuteScalar());
                }
                catch
                {
                }

                // The same @WEG_Contribuinte is added again below, so it has to be cleared first.
                // Otherwise the name would be added twice.
                sqlcmd.Parameters.Clear();

                //Código Cliente WS
                string codcliente_ws = cliencomenda;

                //Ler os dados da empresa na base de Dados SQLite e posterior passar para as tabelas sql.
                cmd.Parameters.Clear();
                cmd.CommandText = "Select * from Config";
                System.Data.SQLite.SQLiteDataReader sqlds = cmd.ExecuteReader();
                // If the downloaded Config table has no rows, WEG_EncConfig is left as it was.
                if (sqlds.Read())
                {
                    StringBuilder bldrup = new StringBuilder();
                    if (reccount == 0)
                    {
                        bldrup.Append("Insert Into WEG_EncConfig (Descricao, WEG_Contribuinte, Armazem, Vendedor, TabDescontosMandaDataVazia, TipoPreco, Preco, TipoDesconto, ");
                        bldrup.Append("Desconto1, Desconto2, Desconto3, DecimaisPreco, DecimaisQuantidade, DecimaisGeral,  ");
                        bldrup.Append("EmpresaCab1, EmpresaCab2, EmpresaCab3, EmpresaCab4, EmpresaCab5, EmpresaCab6, EmpresaCab7, CodCliente, ZerarProduto) values ");
                        bldrup.Append("(@Descricao, @WEG_Contribuinte, @Armazem, @Vendedor, @TabDescontosMandaDataVazia, @TipoPreco, @Preco, @TipoDesconto, ");
                        bldrup.Append("@Desconto1, @Desconto2, @Desconto3, @DecimaisPreco, @DecimaisQuantidade, @DecimaisGeral, ");
                        bldrup.Append("@EmpresaCab1, @EmpresaCab2, @EmpresaCab3, @EmpresaCab4, @EmpresaCab5, @EmpresaCab6, @EmpresaCab7, @CodCliente, @ZerarProduto) ");
                    }
                    else
                    {
                        bldrup.Append("Update WEG_EncConfig Set ");
                        bldrup.Append("Descricao = @Descricao");
                        bldrup.Append(",Armazem= @Armazem");
                        bldrup.Append(",Vendedor= @Vendedor");
                        bldrup.Append(",TabDescontosMandaDataVazia = @TabDescontosMandaDataVazia");
                        bldrup.Append(",TipoPreco =  @TipoPreco");
                        bldrup.Append(",Preco = @Preco");
                        bldrup.Append(",TipoDesconto = @TipoDesconto");
                        bldrup.Append(",Desconto1 = @Desconto1");
                        bldrup.Append(",Desconto2 = @Desconto2");
                        bldrup.Append(",Desconto3 = @Desconto3");
                        bldrup.Append(",DecimaisPreco = @DecimaisPreco ");
                        bldrup.Append(",DecimaisQuantidade = @DecimaisQuantidade ");
                        bldrup.Append(",DecimaisGeral = @DecimaisGeral ");
                        bldrup.Append(",EmpresaCab1 = @EmpresaCab1");
                        bldrup.Append(",EmpresaCab2 = @EmpresaCab2");
                        bldrup.Append(",EmpresaCab3 = @EmpresaCab3");
                        bldrup.Append(",EmpresaCab4 = @EmpresaCab4");
                        bldrup.Append(",EmpresaCab5 = @EmpresaCab5");
                        bldrup.Append(",EmpresaCab6 = @EmpresaCab6");
                        bldrup.Append(",EmpresaCab7 = @EmpresaCab7");
                        bldrup.Append(",CodCliente = @CodCliente");
                        bldrup.Append(",ZerarProduto= @ZerarProduto");
                        bldrup.Append(" Where WEG_Contribuinte=@WEG_Contribuinte ");
                    }
                    sqlcmd.Parameters.Add("@Descricao", System.Data.SqlDbType.VarChar, 50).Value = sqlds["NomeEmpresa"].ToString();
                    sqlcmd.Parameters.Add("@WEG_Contribuinte", System.Data.SqlDbType.VarChar, 15).Value = wfornecontrib;
                    sqlcmd.Parameters.Add("@Armazem", System.Data.SqlDbType.VarChar, 3).Value = sqlds["Armazem"].ToString();
                    // The local Vendedor column is filled from the Comando field of the mobile
                    // database.
                    sqlcmd.Parameters.Add("@Vendedor", System.Data.SqlDbType.VarChar, 3).Value = sqlds["Comando"].ToString();
                    sqlcmd.Parameters.Add("@TabDescontosMandaDataVazia", System.Data.SqlDbType.SmallInt).Value = MainMod.drint(sqlds["TabDescontosMandaDataVazia"]);
                    sqlcmd.Parameters.Add("@TipoPreco", System.Data.SqlDbType.VarChar, 1).Value = sqlds["TipoPreco"].ToString();
                    sqlcmd.Parameters.Add("@Preco", System.Data.SqlDbType.VarChar, 1).Value = sqlds["Preco"].ToString();
                    sqlcmd.Parameters.Add("@TipoDesconto", System.Data.SqlDbType.VarChar, 1).Value = sqlds["TipoDesconto"].ToString();
                    sqlcmd.Parameters.Add("@Desconto1", System.Data.SqlDbType.SmallInt).Value = MainMod.drint(sqlds["Desconto1"]);
                    sqlcmd.Parameters.Add("@Desconto2", System.Data.SqlDbType.SmallInt).Value = MainMod.drint(sqlds["Desconto2"]);
                    sqlcmd.Parameters.Add("@Desconto3", System.Data.SqlDbType.SmallInt).Value = MainMod.drint(sqlds["Desconto3"]);
                    sqlcmd.Parameters.Add("@DecimaisPreco", System.Data.SqlDbType.SmallInt).Value = MainMod.drint(sqlds["DecimaisPreco"]);
                    sqlcmd.Parameters.Add("@DecimaisQuantidade", System.Data.SqlDbType.SmallInt).Value = MainMod.drint(sqlds["DecimaisQuantidade"]);
                    sqlcmd.Parameters.Add("@DecimaisGeral", System.Data.SqlDbType.SmallInt).Value = MainMod.drint(sqlds["DecimaisGeral"]);
                    sqlcmd.Parameters.Add("@EmpresaCab1", System.Data.SqlDbType.VarChar, 50).Value = sqlds["EmpresaCab1"].ToString();
                    sqlcmd.Parameters.Add("@EmpresaCab2", System.Data.SqlDbType.VarChar, 50).Value = sqlds["EmpresaCab2"].ToString();
                    sqlcmd.Parameters.Add("@EmpresaCab3", System.Data.SqlDbType.VarChar, 50).Value = sqlds["EmpresaCab3"].ToString();
                    sqlcmd.Parameters.Add("@EmpresaCab4", System.Data.SqlDbType.VarChar, 50).Value = sqlds["EmpresaCab4"].ToString();
                    sqlcmd.Parameters.Add("@EmpresaCab5", System.Data.SqlDbType.VarChar, 50).Value = sqlds["EmpresaCab5"].ToString();
                    sqlcmd.Parameters.Add("@EmpresaCab6", System.Data.SqlDbType.VarChar, 50).Value = sqlds["EmpresaCab6"].ToString();
                    sqlcmd.Parameters.Add("@EmpresaCab7", System.Data.SqlDbType.VarChar, 50).Value = sqlds["EmpresaCab7"].ToString();
                    sqlcmd.Parameters.Add("@CodCliente", System.Data.SqlDbType.VarChar, 50).Value = codcliente_ws;
                    // ZerarProduto takes the value of EliminaRecibos from the mobile database.
                    sqlcmd.Parameters.Add("@ZerarProduto", System.Data.SqlDbType.SmallInt).Value = MainMod.drint(sqlds["EliminaRecibos"]);
                    
                    sqlcmd.CommandText = bldrup.ToString();
                    sqlcmd.ExecuteNonQuery();

                }
                sqlds.Close();
                sqlds.Dispose();
            }
            catch (Exception ex)
            {
                sqlcon.Close();
                sqlcon.Dispose();
                sqltrans.Rollback();
                sqltrans.Dispose();
                sqlcon_sql.Close();
                sqlcon_sql.Dispose();
                lasterror = ex.Message;
                return false;
            }

            //Inserir os Clientes na base de dados SQL
            try
            {
                System.Data.SqlClient.SqlCommand sqlcmd = new System.Data.SqlClient.SqlCommand();
                sqlcmd.Connection = sqlcon_sql;
                sqlcmd.Transaction = sqltrans;
                sqlcmd.Parameters.Add("@WEG_Contribuinte", System.Data.SqlDbType.VarChar, 15).Value = wfornecontrib;
                // All of this supplier's clients are deleted before the fresh set is inserted. The
                // full replace makes duplicates from earlier imports impossible.
                sqlcmd.CommandText = "Delete from WEG_EncClientes Where WEG_Contribuinte=@WEG_Contribuinte";
                sqlcmd.ExecuteNonQuery();
                sqlcmd.Parameters.Clear();

                StringBuilder bldrc = new StringBuilder();
                bldrc.Append("INSERT INTO WEG_EncClientes (");
                bldrc.Append("WEG_Contribuinte ,Codigo ,Descricao ,Deferencia ,Morada ,Localidade ,CodigoPostal, Grupo, Familia, SubFamilia, Contribuinte, Situacao , ");
                bldrc.Append("Telefone, Telemovel, Fax, Email, Desconto1 ,Desconto2, Desconto3, Precario, Saldo, DecValor, DecDesc, DecIva, ");
                bldrc.Append("DecMerLin, DecDescLin, DecIvaLin, DecMerGeral, DecDescGeral, DecIvaGeral, DecTotalGeral, ArreValor, ArreDesc, ArreIva, ArreMerLin, ArreDescLin, ");
                bldrc.Append("ArreIvaLin, ArreMerGeral, ArreDescGeral, ArreIvaGeral, ArreTotalGeral, FormulaIva");
                bldrc.Append(") VALUES (");
                bldrc.Append("@WEG_Contribuinte, @Codigo, @Descricao, @Deferencia, @Morada, @Localidade, @CodigoPostal, @Grupo, @Familia, @SubFamilia, @Contribuinte, @Situacao, ");
                bldrc.Append("@Telefone, @Telemovel, @Fax, @Email, @Desconto1, @Desconto2, @Desconto3, @Precario, @Saldo, @DecValor, @DecDesc, @DecIva, ");
                bldrc.Append("@DecMerLin, @DecDescLin, @DecIvaLin, @DecMerGeral, @DecDescGeral, @DecIvaGeral, @DecTotalGeral, @ArreValor, @ArreDesc, @ArreIva, @ArreMerLin, @ArreDescLin, ");
                bldrc.Append("@ArreIvaLin, @ArreMerGeral, @ArreDescGeral, @ArreIvaGeral, @ArreTotalGeral, @FormulaIva ");
                bldrc.Append(")");

                sqlcmd.Parameters.Add("@WEG_Contribuinte", System.Data.SqlDbType.VarChar, 15).Value = wfornecontrib;
                sqlcmd.Parameters.Add("@Codigo", System.Data.SqlDbType.VarChar, 10);
                sqlcmd.Parameters.Add("@Descricao", System.Data.SqlDbType.VarChar, 50);
                sqlcmd.Parameters.Add("@Deferencia", System.Data.SqlDbType.VarChar, 20);
                sqlcmd.Parameters.Add("@Morada", System.Data.SqlDbType.VarChar, 50);
                sqlcmd.Parameters.Add("@Localidade", System.Data.SqlDbType.VarChar, 50);
                sqlcmd.Parameters.Add("@CodigoPostal", System.Data.SqlDbType.VarChar, 80);
                sqlcmd.Parameters.Add("@Grupo", System.Data.SqlDbType.VarChar, 70);
                sqlcmd.Parameters.Add("@Familia", System.Data.SqlDbType.VarChar, 70);
                sqlcmd.Parameters.Add("@SubFamilia", System.Data.SqlDbType.VarChar, 70);
                sqlcmd.Parameters.Add("@Contribuinte", System.Data.SqlDbType.VarChar, 15);
                sqlcmd.Parameters.Add("@Situacao", System.Data.SqlDbType.SmallInt);
                sqlcmd.Parameters.Add("@Telefone", System.Data.SqlDbType.VarChar, 30);
                sqlcmd.Parameters.Add("@Telemovel", System.Data.SqlDbType.VarChar, 30);
                sqlcmd.Parameters.Add("@Fax", System.Data.SqlDbType.VarChar, 30);
                sqlcmd.Parameters.Add("@Email", System.Data.SqlDbType.VarChar, 75);
                sqlcmd.Parameters.Add("@Desconto1", System.Data.SqlDbType.Money);
                sqlcmd.Parameters.Add("@Desconto2", System.Data.SqlDbType.Money);
                sqlcmd.Parameters.Add("@Desconto3", System.Data.SqlDbType.Money);
                sqlcmd.Parameters.Add("@Precario", System.Data.SqlDbType.VarChar, 1);
                sqlcmd.Parameters.Add("@Saldo", System.Data.SqlDbType.Money);
                sqlcmd.Parameters.Add("@DecValor", System.Data.SqlDbType.SmallInt);
                sqlcmd.Parameters.Add("@DecDesc", System.Data.SqlDbType.SmallInt);
                sqlcmd.Parameters.Add("@DecIva", System.Data.SqlDbType.SmallInt);
                sqlcmd.Parameters.Add("@DecMerLin", System.Data.SqlDbType.SmallInt);
                sqlcmd.Parameters.Add("@DecDescLin", System.Data.SqlDbType.SmallInt);
                sqlcmd.Parameters.Add("@DecIvaLin", System.Data.SqlDbType.SmallInt);
                sqlcmd.Parameters.Add("@DecMerGeral", System.Data.SqlDbType.SmallInt);
                sqlcmd.Parameters.Add("@DecDescGeral", System.Data.SqlDbType.SmallInt);
                sqlcmd.Parameters.Add("@DecIvaGeral", System.Data.SqlDbType.SmallInt);
                sqlcmd.Parameters.Add("@DecTotalGeral", System.Data.SqlDbType.SmallInt);
                sqlcmd.Parameters.Add("@ArreValor", System.Data.SqlDbType.SmallInt);
                sqlcmd.Parameters.Add("@ArreDesc", System.Data.SqlDbType.SmallInt);
                sqlcmd.Parameters.Add("@ArreIva", System.Data.SqlDbType.SmallInt);
                sqlcmd.Parameters.Add("@ArreMerLin", System.Data.SqlDbType.SmallInt);
                sqlcmd.Parameters.Add("@ArreDescLin", System.Data.SqlDbType.SmallInt);
                sqlcmd.Parameters.Add("@ArreIvaLin", System.Data.SqlDbType.SmallInt);
                sqlcmd.Parameters.Add("@ArreMerGeral", System.Data.SqlDbType.SmallInt);
                sqlcmd.Parameters.Add("@ArreDescGeral", System.Data.SqlDbType.SmallInt);
                sqlcmd.Parameters.Add("@ArreIvaGeral", System.Data.SqlDbType.SmallInt);
                sqlcmd.Parameters.Add("@ArreTotalGeral", System.Data.SqlDbType.SmallInt);
                sqlcmd.Parameters.Add("@FormulaIva", System.Data.SqlDbType.SmallInt);
                // Built once and reused for each client row. Only the values change per row, while
                // @WEG_Contribuinte stays fixed.
                sqlcmd.CommandText = bldrc.ToString();

                cmd.Parameters.Clear();
                cmd.CommandText = "Select * from Clientes";
                // Every client in the downloaded file is copied, not only the one matched above.
                System.Data.SQLite.SQLiteDataReader sqlds = cmd.ExecuteReader();
                while (sqlds.Read())
                {
                    sqlcmd.Parameters["@Codigo"].Value = sqlds["Codigo"].ToString();
                    sqlcmd.Parameters["@Descricao"].Value = sqlds["Descricao"].ToString();
                    sqlcmd.Parameters["@Deferencia"].Value = sqlds["Deferencia"].ToString();
                    sqlcmd.Parameters["@Morada"].Value = sqlds["Morada"].ToString();
                    sqlcmd.Parameters["@Localidade"].Value = sqlds["Localidade"].ToString();
                    sqlcmd.Parameters["@CodigoPostal"].Value = sqlds["CodigoPostal"].ToString();
                    sqlcmd.Parameters["@Grupo"].Value = sqlds["Grupo"].ToString();
                    sqlcmd.Parameters["@Familia"].Value = sqlds["Familia"].ToString();
                    sqlcmd.Parameters["@SubFamilia"].Value = sqlds["SubFamilia"].ToString();
                    sqlcmd.Parameters["@Contribuinte"].Value = sqlds["Contribuinte"].ToString();
                    sqlcmd.Parameters["@Situacao"].Value = MainMod.drint(sqlds["Situacao"]);
                    sqlcmd.Parameters["@Telefone"].Value = sqlds["Telefone"].ToString();
                    sqlcmd.Parameters["@Telemovel"].Value = sqlds["Telemovel"].ToString();
                    sqlcmd.Parameters["@Fax"].Value = sqlds["Fax"].ToString();
                    sqlcmd.Parameters["@Email"].Value = sqlds["Email"].ToString();
                    sqlcmd.Parameters["@Desconto1"].Value = MainMod.drdouble(sqlds["Desconto1"]);
                    sqlcmd.Parameters["@Desconto2"].Value = MainMod.drdouble(sqlds["Desconto2"]);
                    sqlcmd.Parameters["@Desconto3"].Value = MainMod.drdouble(sqlds["Desconto3"]);
                    sqlcmd.Parameters["@Precario"].Value = sqlds["Precario"].ToString();
                    sqlcmd.Parameters["@Saldo"].Value = MainMod.drdouble(sqlds["Saldo"]);
                    sqlcmd.Parameters["@DecValor"].Value = MainMod.drint(sqlds["DecValor"]);
                    sqlcmd.Parameters["@DecDesc"].Value = MainMod.drint(sqlds["DecDesc"]);
                    sqlcmd.Parameters["@DecIva"].Value = MainMod.drint(sqlds["DecIva"]);
                    sqlcmd.Parameters["@DecMerLin"].Value = MainMod.drint(sqlds["DecMerLin"]);
                    sqlcmd.Parameters["@DecDescLin"].Value = MainMod.drint(sqlds["DecDescLin"]);
                    sqlcmd.Parameters["@DecIvaLin"].Value = MainMod.drint(sqlds["DecIvaLin"]);
                    sqlcmd.Parameters["@DecMerGeral"].Value = MainMod.drint(sqlds["DecMerGeral"]);
                    sqlcmd.Parameters["@DecDescGeral"].Value = MainMod.drint(sqlds["DecDescGeral"]);
                    sqlcmd.Parameters["@DecIvaGeral"].Value = MainMod.drint(sqlds["DecIvaGeral"]);
                    sqlcmd.Parameters["@DecTotalGeral"].Value = MainMod.drint(sqlds["DecTotalGeral"]);
                    sqlcmd.Parameters["@ArreValor"].Value = MainMod.drint(sqlds["ArreValor"]);
                    sqlcmd.Parameters["@ArreDesc"].Value = MainMod.drint(sqlds["ArreDesc"]);
                    sqlcmd.Parameters["@ArreIva"].Value = MainMod.drint(sqlds["ArreIva"]);
                    sqlcmd.Parameters["@ArreMerLin"].Value = MainMod.drint(sqlds["ArreMerLin"]);
                    sqlcmd.Parameters["@ArreDescLin"].Value = MainMod.drint(sqlds["ArreDescLin"]);
                    sqlcmd.Parameters["@ArreIvaLin"].Value = MainMod.drint(sqlds["ArreIvaLin"]);
                    sqlcmd.Parameters["@ArreMerGeral"].Value = MainMod.drint(sqlds["ArreMerGeral"]);
                    sqlcmd.Parameters["@ArreDescGeral"].Value = MainMod.drint(sqlds["ArreDescGeral"]);
                    sqlcmd.Parameters["@ArreIvaGeral"].Value = MainMod.drint(sqlds["ArreIvaGeral"]);
                    sqlcmd.Parameters["@ArreTotalGeral"].Value = MainMod.drint(sqlds["ArreTotalGeral"]);
                    sqlcmd.Parameters["@FormulaIva"].Value = MainMod.drint(sqlds["FormulaIva"]);
                    sqlcmd.ExecuteNonQuery();
                }
                sqlds.Close();
                sqlds.Dispose();
            }
            catch (Exception ex)
            {
                sqlcon.Close();
                sqlcon.Dispose();
                sqltrans.Rollback();
                sqltrans.Dispose();
                sqlcon_sql.Close();
                sqlcon_sql.Dispose();
                lasterror = ex.Message;
                return false;
            }

            //Inserir os Produtos na base de dados SQL
            try
            {
                System.Data.SqlClient.SqlCommand sqlcmd = new System.Data.SqlClient.SqlCommand();
                sqlcmd.Connection = sqlcon_sql;
                sqlcmd.Transaction = sqltrans;
                sqlcmd.Parameters.Add("@WEG_Contribuinte", System.Data.SqlDbType.VarChar, 15).Value = wfornecontrib;
                // The same delete-then-insert replacement is done for products, scoped to this
                // supplier.
                sqlcmd.CommandText = "Delete from WEG_EncProdutos Where WEG_Contribuinte=@WEG_Contribuinte";
                sqlcmd.ExecuteNonQuery();
                sqlcmd.Parameters.Clear();

                StringBuilder bldrp = new StringBuilder();
                bldrp.Append("INSERT INTO WEG_EncProdutos ");
                bldrp.Append("(WEG_Contribuinte, Codigo, Descricao, Grupo, GrupoDesc, Familia, FamiliaDesc, SubFamilia, SubFamiliaDesc, ");
                bldrp.Append("Unidade, IvaIncluido, IvaTaxa, PrecoVenda1, PrecoVenda2, PrecoVenda3, PrecoVenda4, PrecoVenda5, PrecoVenda6, PrecoVenda7,");
                bldrp.Append("Desconto1, Desconto2, Desconto3, Lote, QtyConverteEtiquetas, ValorImposto, Existencia");
                bldrp.Append(") VALUES( ");
                bldrp.Append("@WEG_Contribuinte,@Codigo, @Descricao, @Grupo, @GrupoDesc, @Familia, @FamiliaDesc, @SubFamilia, @SubFamiliaDesc,");
                bldrp.Append("@Unidade, @IvaIncluido, @IvaTaxa, @PrecoVenda1, @PrecoVenda2, @PrecoVenda3, @PrecoVenda4, @PrecoVenda5, @PrecoVenda6, @PrecoVenda7,");
                bldrp.Append("@Desconto1, @Desconto2, @Desconto3, @Lote, @QtyConverteEtiquetas, @ValorImposto, @Existencia)");

                sqlcmd.Parameters.Add("@WEG_Contribuinte", System.Data.SqlDbType.VarChar, 15).Value = wfornecontrib;
                sqlcmd.Parameters.Add("@Codigo", System.Data.SqlDbType.VarChar, 15);
                sqlcmd.Parameters.Add("@Descricao", System.Data.SqlDbType.VarChar, 50);
                sqlcmd.Parameters.Add("@Grupo", System.Data.SqlDbType.VarChar, 3);
                sqlcmd.Parameters.Add("@GrupoDesc", System.Data.SqlDbType.VarChar, 50);
                sqlcmd.Parameters.Add("@Familia", System.Data.SqlDbType.VarChar, 3);
                sqlcmd.Parameters.Add("@FamiliaDesc", System.Data.SqlDbType.VarChar, 50);
                sqlcmd.Parameters.Add("@SubFamilia", System.Data.SqlDbType.VarChar, 3);
                sqlcmd.Parameters.Add("@SubFamiliaDesc", System.Data.SqlDbType.VarChar, 50);
                sqlcmd.Parameters.Add("@Unidade", System.Data.SqlDbType.VarChar, 15);
                sqlcmd.Parameters.Add("@IvaIncluido", System.Data.SqlDbType.SmallInt);
                sqlcmd.Parameters.Add("@IvaTaxa", System.Data.SqlDbType.Money);
                sqlcmd.Parameters.Add("@PrecoVenda1", System.Data.SqlDbType.Money);
                sqlcmd.Parameters.Add("@PrecoVenda2", System.Data.SqlDbType.Money);
                sqlcmd.Parameters.Add("@PrecoVenda3", System.Data.SqlDbType.Money);
                sqlcmd.Parameters.Add("@PrecoVenda4", System.Data.SqlDbType.Money);
                sqlcmd.Parameters.Add("@PrecoVenda5", System.Data.SqlDbType.Money);
                sqlcmd.Parameters.Add("@PrecoVenda6", System.Data.SqlDbType.Money);
                sqlcmd.Parameters.Add("@PrecoVenda7", System.Data.SqlDbType.Money);
                sqlcmd.Parameters.Add("@Desconto1", System.Data.SqlDbType.Money);
                sqlcmd.Parameters.Add("@Desconto2", System.Data.SqlDbType.Money);
                sqlcmd.Parameters.Add("@Desconto3", System.Data.SqlDbType.Money);
                sqlcmd.Parameters.Add("@Lote", System.Data.SqlDbType.SmallInt);
                sqlcmd.Parameters.Add("@QtyConverteEtiquetas", System.Data.SqlDbType.Money);
                sqlcmd.Parameters.Add("@ValorImposto", System.Data.SqlDbType.Money);
                sqlcmd.Parameters.Add("@Existencia", System.Data.SqlDbType.Money);
                sqlcmd.CommandText = bldrp.ToString();

                cmd.Parameters.Clear();
                cmd.CommandText = "Select * from Produtos";
                System.Data.SQLite.SQLiteDataReader sqlds = cmd.ExecuteReader();
                while (sqlds.Read())
                {
                    sqlcmd.Parameters["@Codigo"].Value = sqlds["Codigo"].ToString();
                    // Unlike the other columns, Descricao is passed as the raw value, so a NULL
                    // stays a database NULL.
                    sqlcmd.Parameters["@Descricao"].Value = sqlds["Descricao"];
                    // Grupo, Familia and SubFamilia hold a three-character code, one separator
                    // character, then the description. For example, "001 Bebidas" splits into
                    // "001" and "Bebidas". A value shorter than three characters throws, which
                    // rolls back the whole import.
                    sqlcmd.Parameters["@Grupo"].Value = sqlds["Grupo"].ToString().Substring(0, 3);
                    sqlcmd.Parameters["@GrupoDesc"].Value = sqlds["Grupo"].ToString().Substring(4);
                    sqlcmd.Parameters["@Familia"].Value = sqlds["Familia"].ToString().Substring(0, 3);
                    sqlcmd.Parameters["@FamiliaDesc"].Value = sqlds["Familia"].ToString().Substring(4);
                    sqlcmd.Parameters["@SubFamilia"].Value = sqlds["SubFamilia"].ToString().Substring(0, 3);
                    sqlcmd.Parameters["@SubFamiliaDesc"].Value = sqlds["SubFamilia"].ToString().Substring(4);
                    sqlcmd.Parameters["@Unidade"].Value = sqlds["Unidade"].ToString();
                    sqlcmd.Parameters["@IvaIncluido"].Value = MainMod.drint(sqlds["IvaIncluido"]);
                    // The mobile column TaxaIva goes into the local column IvaTaxa.
                    sqlcmd.Parameters["@IvaTaxa"].Value = MainMod.drdouble(sqlds["TaxaIva"]);
                    sqlcmd.Parameters["@PrecoVenda1"].Value = MainMod.drdouble(sqlds["PrecoVenda1"]);
                    sqlcmd.Parameters["@PrecoVenda2"].Value = MainMod.drdouble(sqlds["PrecoVenda2"]);
                    sqlcmd.Parameters["@PrecoVenda3"].Value = MainMod.drdouble(sqlds["PrecoVenda3"]);
                    sqlcmd.Parameters["@PrecoVenda4"].Value = MainMod.drdouble(sqlds["PrecoVenda4"]);
                    sqlcmd.Parameters["@PrecoVenda5"].Value = MainMod.drdouble(sqlds["PrecoVenda5"]);
                    sqlcmd.Parameters["@PrecoVenda6"].Value = MainMod.drdouble(sqlds["PrecoVenda6"]);
                    sqlcmd.Parameters["@PrecoVenda7"].Value = MainMod.drdouble(sqlds["PrecoVenda7"]);
                    sqlcmd.Parameters["@Desconto1"].Value = MainMod.drdouble(sqlds["Desconto1"]);
                    sqlcmd.Parameters["@Desconto2"].Value = MainMod.drdouble(sqlds["Desconto2"]);
                    sqlcmd.Parameters["@Desconto3"].Value = MainMod.drdouble(sqlds["Desconto3"]);
                    sqlcmd.Parameters["@Lote"].Value = MainMod.drint(sqlds["Lote"]);
                    sqlcmd.Parameters["@QtyConverteEtiquetas"].Value = MainMod.drdouble(sqlds["QtyConverteEtiquetas"]);
                    sqlcmd.Parameters["@ValorImposto"].Value = MainMod.drdouble(sqlds["ValorImposto"]);
                    sqlcmd.Parameters["@Existencia"].Value = MainMod.drdouble(sqlds["Existencia"]);
                    sqlcmd.ExecuteNonQuery();
                }
                sqlds.Close();
                sqlds.Dispose();
            }
            catch (Exception ex)
            {
                sqlcon.Close();
                sqlcon.Dispose();
                sqltrans.Rollback();
                sqltrans.Dispose();
                sqlcon_sql.Close();
                sqlcon_sql.Dispose();
                lasterror = ex.Message;
                return false;
            }

            //Inserir as Promoções/TabDescontos na base de dados SQL
            try
            {
                System.Data.SqlClient.SqlCommand sqlcmd = new System.Data.SqlClient.SqlCommand();
                sqlcmd.Connection = sqlcon_sql;
                sqlcmd.Transaction = sqltrans;
                sqlcmd.Parameters.Add("@WEG_Contribuinte", System.Data.SqlDbType.VarChar, 15).Value = wfornecontrib;
                // Discount and promotion rows are replaced in the same way, scoped to this
                // supplier.
                sqlcmd.CommandText = "Delete from WEG_EncTabDescontos Where WEG_Contribuinte=@WEG_Contribuinte";
                sqlcmd.ExecuteNonQuery();
                sqlcmd.Parameters.Clear();

                StringBuilder bldrtab = new StringBuilder();
                bldrtab.Append("INSERT INTO WEG_EncTabDescontos(  ");
                bldrtab.Append("WEG_Contribuinte, Cliente, Produto, Armazem, DataInicial, DataFinal, PrecoDesc, PrecoDigit,  ");
                bldrtab.Append("Desc1Digit, Desc2Digit, Desc3Digit, DescCli, DescPro,PrecoPro ");
                bldrtab.Append(") VALUES ( ");
                bldrtab.Append("@WEG_Contribuinte, @Cliente, @Produto, @Armazem, @DataInicial, @DataFinal, @PrecoDesc, @PrecoDigit, ");
                bldrtab.Append("@Desc1Digit, @Desc2Digit, @Desc3Digit, @DescCli, @DescPro, @PrecoPro ");
                bldrtab.Append(") ");

                sqlcmd.Parameters.Add("@WEG_Contribuinte", System.Data.SqlDbType.VarChar, 15).Value = wfornecontrib;
                sqlcmd.Parameters.Add("@Cliente", System.Data.SqlDbType.VarChar, 10);
                sqlcmd.Parameters.Add("@Produto", System.Data.SqlDbType.VarChar, 15);
                sqlcmd.Parameters.Add("@Armazem", System.Data.SqlDbType.VarChar, 3);
                sqlcmd.Parameters.Add("@DataInicial", System.Data.SqlDbType.VarChar, 10);
                sqlcmd.Parameters.Add("@DataFinal", System.Data.SqlDbType.VarChar, 10);
                sqlcmd.Parameters.Add("@PrecoDesc", System.Data.SqlDbType.VarChar, 1);
                sqlcmd.Parameters.Add("@PrecoDigit", System.Data.SqlDbType.Money);
                sqlcmd.Parameters.Add("@Desc1Digit", System.Data.SqlDbType.Money);
                sqlcmd.Parameters.Add("@Desc2Digit", System.Data.SqlDbType.Money);
                sqlcmd.Parameters.Add("@Desc3Digit", System.Data.SqlDbType.Money);
                sqlcmd.Parameters.Add("@DescCli", System.Data.SqlDbType.VarChar, 1);
                sqlcmd.Parameters.Add("@DescPro", System.Data.SqlDbType.VarChar, 1);
                sqlcmd.Parameters.Add("@PrecoPro", System.Data.SqlDbType.VarChar, 1);
                sqlcmd.CommandText = bldrtab.ToString();

                cmd.Parameters.Clear();
                cmd.CommandText = "Select * from TabDescontos";
                System.Data.SQLite.SQLiteDataReader sqlds = cmd.ExecuteReader();
                while (sqlds.Read())
                {
                    sqlcmd.Parameters["@Cliente"].Value = sqlds["Cliente"].ToString();
                    sqlcmd.Parameters["@Produto"].Value = sqlds["Produto"].ToString();
                    sqlcmd.Parameters["@Armazem"].Value = sqlds["Armazem"].ToString();
                    sqlcmd.Parameters["@DataInicial"].Value = sqlds["DataInicial"].ToString();
                    sqlcmd.Parameters["@DataFinal"].Value = sqlds["DataFinal"].ToString();
                    sqlcmd.Parameters["@PrecoDesc"].Value = sqlds["PrecoDesc"].ToString();
                    sqlcmd.Parameters["@PrecoDigit"].Value = MainMod.drdouble(sqlds["PrecoDigit"]);
                    sqlcmd.Parameters["@Desc1Digit"].Value = MainMod.drdouble(sqlds["Desc1Digit"]);
                    sqlcmd.Parameters["@Desc2Digit"].Value = MainMod.drdouble(sqlds["Desc2Digit"]);
                    sqlcmd.Parameters["@Desc3Digit"].Value = MainMod.drdouble(sqlds["Desc3Digit"]);
                    sqlcmd.Parameters["@DescCli"].Value = sqlds["DescCli"].ToString();
                    sqlcmd.Parameters["@DescPro"].Value = sqlds["DescPro"].ToString();
                    sqlcmd.Parameters["@PrecoPro"].Value = sqlds["PrecoPro"].ToString();
                    sqlcmd.ExecuteNonQuery();
                }
                sqlds.Close();
                sqlds.Dispose();
            }
            catch (Exception ex)
            {
                sqlcon.Close();
                sqlcon.Dispose();
                sqltrans.Rollback();
                sqltrans.Dispose();
                sqlcon_sql.Close();
                sqlcon_sql.Dispose();
                lasterror = ex.Message;
                return false;
            }

            //Importar o BÓNUS
            try
            {
                System.Data.SqlClient.SqlCommand sqlcmd = new System.Data.SqlClient.SqlCommand();
                sqlcmd.Connection = sqlcon_sql;
                sqlcmd.Transaction = sqltrans;
                sqlcmd.Parameters.Add("@WEG_Contribuinte", System.Data.SqlDbType.VarChar, 15).Value = wfornecontrib;
                // Bonus rules are replaced in the same way. Their Codigo links them to
                // WEG_EncBonusPatamares, which is replaced next in the same transaction.
                sqlcmd.CommandText = "Delete from WEG_EncBonus Where WEG_Contribuinte=@WEG_Contribuinte";
                sqlcmd.ExecuteNonQuery();
                sqlcmd.Parameters.Clear();

                StringBuilder _bld = new StringBuilder();
                _bld.Append("INSERT INTO dbo.WEG_EncBonus ( ");
                _bld.Append("WEG_Contribuinte, Codigo, Cliente, Produto, Armazem, DataInicial, DataFinal, FormulaAcumulativa, FormulaPatamar");
                _bld.Append(") VALUES ( ");
                _bld.Append("@WEG_Contribuinte, @Codigo, @Cliente, @Produto, @Armazem, @DataInicial, @DataFinal, @FormulaAcumulativa, @FormulaPatamar");
                _bld.Append(")");
                sqlcmd.Parameters.Add("@WEG_Contribuinte", System.Data.SqlDbType.VarChar, 15).Value = wfornecontrib;
                sqlcmd.CommandText = _bld.ToString();
                sqlcmd.Parameters.Add("@Codigo", System.Data.SqlDbType.VarChar, 15);
                sqlcmd.Parameters.Add("@Cliente", System.Data.SqlDbType.VarChar, 10);
                sqlcmd.Parameters.Add("@Produto", System.Data.SqlDbType.VarChar, 15);
                sqlcmd.Parameters.Add("@Armazem", System.Data.SqlDbType.VarChar, 3);
                sqlcmd.Parameters.Add("@DataInicial", System.Data.SqlDbType.VarChar, 10);
                sqlcmd.Parameters.Add("@DataFinal", System.Data.SqlDbType.VarChar, 10);
                sqlcmd.Parameters.Add("@FormulaAcumulativa", System.Data.SqlDbType.VarChar, 1);
                sqlcmd.Parameters.Add("@FormulaPatamar", System.Data.SqlDbType.VarChar, 1);


                cmd.Parameters.Clear();
                cmd.CommandText = "Select * from Bonus ";
                System.Data.SQLite.SQLiteDataReader sqlds = cmd.ExecuteReader();
                while (sqlds.Read())
                {
                    sqlcmd.Parameters["@Codigo"].Value = sqlds["Codigo"].ToString();
                    sqlcmd.Parameters["@Cliente"].Value = sqlds["Cliente"].ToString();
                    sqlcmd.Parameters["@Produto"].Value = sqlds["Produto"].ToString();
                    sqlcmd.Parameters["@Armazem"].Value = sqlds["Armazem"].ToString();
                    sqlcmd.Parameters["@DataInicial"].Value = sqlds["DataInicial"].ToString();
                    sqlcmd.Parameters["@DataFinal"].Value = sqlds["DataFinal"].ToString();
                    sqlcmd.Parameters["@FormulaAcumulativa"].Value = sqlds["FormulaAcumulativa"].ToString();
                    sqlcmd.Parameters["@FormulaPatamar"].Value = sqlds["FormulaPatamar"].ToString();
                    sqlcmd.ExecuteNonQuery();
                }
                sqlds.Close();
                sqlds.Dispose();
            }
            catch (Exception ex)
            {
                sqlcon.Close();
                sqlcon.Dispose();
                sqltrans.Rollback();
                sqltrans.Dispose();
                sqlcon_sql.Close();
                sqlcon_sql.Dispose();
                lasterror = ex.Message;
                return false;
            }

            //Importar o BÓNUS - Patamares
            try
            {
                System.Data.SqlClient.SqlCommand sqlcmd = new System.Data.SqlClient.SqlCommand();
                sqlcmd.Connection = sqlcon_sql;
                sqlcmd.Transaction = sqltrans;
                sqlcmd.Parameters.Add("@WEG_Contribuinte", System.Data.SqlDbType.VarChar, 15).Value = wfornecontrib;
                // Bonus tiers are replaced after the rules, still inside the transaction, so rules
                // and tiers always come from the same download.
                sqlcmd.CommandText = "Delete from WEG_EncBonusPatamares Where WEG_Contribuinte=@WEG_Contribuinte";
                sqlcmd.ExecuteNonQuery();
                sqlcmd.Parameters.Clear();

                StringBuilder _bld = new StringBuilder();
                _bld.Append("INSERT INTO dbo.WEG_EncBonusPatamares ( ");
                _bld.Append("WEG_Contribuinte, Codigo, LimiteMinimo, LimiteMaximo, BonusQuantidade");
                _bld.Append(") VALUES ( ");
                _bld.Append("@WEG_Contribuinte, @Codigo, @LimiteMinimo, @LimiteMaximo, @BonusQuantidade");
                _bld.Append(")");
                sqlcmd.Parameters.Add("@WEG_Contribuinte", System.Data.SqlDbType.VarChar, 15).Value = wfornecontrib;
                sqlcmd.CommandText = _bld.ToString();
                sqlcmd.Parameters.Add("@Codigo", System.Data.SqlDbType.VarChar, 15);
                sqlcmd.Parameters.Add("@LimiteMinimo", System.Data.SqlDbType.Money);
                sqlcmd.Parameters.Add("@LimiteMaximo", System.Data.SqlDbType.Money);
                sqlcmd.Parameters.Add("@BonusQuantidade", System.Data.SqlDbType.Money);


                cmd.Parameters.Clear();
                cmd.CommandText = "Select * from BonusPatamares ";
                System.Data.SQLite.SQLiteDataReader sqlds = cmd.ExecuteReader();
                while (sqlds.Read())
                {
                    sqlcmd.Parameters["@Codigo"].Value = sqlds["Codigo"].ToString();
                    sqlcmd.Parameters["@LimiteMinimo"].Value = MainMod.drdouble(sqlds["LimiteMinimo"]);
                    sqlcmd.Parameters["@LimiteMaximo"].Value = MainMod.drdouble(sqlds["LimiteMaximo"]);
                    sqlcmd.Parameters["@BonusQuantidade"].Value = MainMod.drdouble(sqlds["BonusQuantidade"]);
                    sqlcmd.ExecuteNonQuery();
                }
                sqlds.Close();
                sqlds.Dispose();
            }
            catch (Exception ex)
            {
                sqlcon.Close();
                sqlcon.Dispose();
                sqltrans.Rollback();
                sqltrans.Dispose();
                sqlcon_sql.Close();
                sqlcon_sql.Dispose();
                lasterror = ex.Message;
                return false;
            }
            // The SQLite file must be closed before it is read back as bytes and stored below.
            sqlcon.Close();
            sqlcon.Dispose();

            //inserir a Base de dados do dispositivo Mobile na Base de Dados SQL
            try
            {
                byte[] buff = null;
                System.IO.FileStream fs = new System.IO.FileStream(mobiledb, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.IO.BinaryReader br = new System.IO.BinaryReader(fs);
                long numBytes = new System.IO.FileInfo(mobiledb).Length;
                buff = br.ReadBytes((int)numBytes);
                br.Close();

                System.Data.SqlClient.SqlCommand sqlcmd = new System.Data.SqlClient.SqlCommand();
                sqlcmd.Connection = sqlcon_sql;
                sqlcmd.Transaction = sqltrans;
                // The downloaded database itself is saved as the template that SendEncomenda
                // copies. If WEG_EncConfig got no row above, this Update changes nothing.
                sqlcmd.Parameters.Add("@DB",System.Data.SqlDbType.Image).Value=buff;
                sqlcmd.Parameters.Add("@WEG_Contribuinte", System.Data.SqlDbType.VarChar, 15).Value = wfornecontrib;
                sqlcmd.CommandText = "Update WEG_EncConfig Set DB=@DB Where WEG_Contribuinte=@WEG_Contribuinte";
                sqlcmd.ExecuteNonQuery();
                sqlcmd.Dispose();
            }
            catch (Exception ex)
            {
                sqlcon.Close();
                sqlcon.Dispose();
                sqltrans.Rollback();
                sqltrans.Dispose();
                sqlcon_sql.Close();
                sqlcon_sql.Dispose();
                lasterror = ex.Message;
                return false;
            }

            // Commit only after every step has succeeded. The temp file is deleted only after a
            // successful commit.
            sqltrans.Commit();
            sqltrans.Dispose();
            sqlcon_sql.Close();
            sqlcon_sql.Dispose();
            System.IO.File.Delete(mobiledb);
            return true;
        }

    }



}
