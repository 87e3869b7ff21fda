/*
 * Manages X.509 certificates in the current user's certificate stores and keeps one certificate
 * per key in step with a SQL Server table and a remote SOAP service. Update_Certificado works out
 * the connection settings, opens the database, ensures the ECU_AT_Certificados schema and hands
 * over to Check_NewCert. Check_NewCert uses the stored blob while it is recent, or asks the
 * service for a newer file, downloads it and saves it back. It then writes the bytes to a temp
 * file and installs them through InstallCertificate. Other public methods read serials and dates
 * from certificate files, find, date-check and remove certificates by serial across the stores,
 * and query an SNTP server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Win32;
using System.Net;
using System.IO;
using System.Net.NetworkInformation;

namespace Norrezo
{
    /// <summary>
    /// Plain holder for a numeric code and a text description; a new instance starts with code 0
    /// and an empty description.
    /// </summary>
    public class CAtReturn
    {
        private int mcode;
        private string mdesc;
        public CAtReturn()
        {
            mcode = 0; 
            mdesc = "";
        }	
        public int Code
        {
            get { return mcode; }
            set { mcode = value; }
        }
        public string Description
        {
            get { return mdesc; }
            set { mdesc = value; }
        }
    }

    /// <summary>
    /// Exposed to COM with no generated class interface, so COM clients reach it only through iCAt
    /// and receive events declared by iCAt_Events.
    /// </summary>
    [ComVisible(true)]
    [Guid("26A8723E-00F3-41D3-9572-368C13E07168")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCAt_Events))]
    public class CAt : iCAt
    {  
        #region CERTIFCADOS

        /// <summary>
        /// Loads the certificate file and returns its serial number trimmed and upper-cased. A
        /// null, empty or whitespace-only password uses the constructor without a password. Load
        /// failures propagate to the caller unchanged.
        /// </summary>
        public string GetCertificateFileSN(string certpath, string certpw)
        {
            string v_return="";
            if (certpw == null) { certpw = ""; }
            X509Certificate2 cert;
            if (certpw.Trim().Length == 0)
            {
                cert = new X509Certificate2(certpath);
            }
            else
            {
                cert = new X509Certificate2(certpath, certpw);	
            }
            v_return = cert.SerialNumber.Trim().ToUpper();
            return v_return;
        }
        /// <summary>
        /// Returns the certificate file's NotAfter. The password rule is the same as for the
        /// serial. The 1900 default is replaced on every path that returns, since a failed load
        /// throws instead.
        /// </summary>
        public DateTime GetCertificateFileExpiration(string certpath, string certpw)
        {
            DateTime v_return = new DateTime(1900, 1, 1);
            if (certpw == null) { certpw = ""; }
            X509Certificate2 cert;
            if (certpw.Trim().Length == 0)
            {
                cert = new X509Certificate2(certpath);
            }
            else
            {
                cert = new X509Certificate2(certpath, certpw);	
            }
            v_return = cert.NotAfter; 
            return v_return;
        }
        /// <summary>
        /// Returns the certificate file's NotBefore, loading the file the same way as the other two
        /// file readers.
        /// </summary>
        public DateTime GetCertificateFileStartDate(string certpath , string certpw )
        {
            DateTime v_return = new DateTime(1900, 1, 1);
            if (certpw == null) { certpw = ""; }
            X509Certificate2 cert;
            if (certpw.Trim().Length == 0)
            {
                cert = new X509Certificate2(certpath);
            }
            else
            {
                cert = new X509Certificate2(certpath, certpw);	
            }
            v_return = cert.NotBefore; 
            return v_return;
        }

        #region "atcert"

        /// <summary>
        /// Freshness window in minutes for a cached blob. A row whose LastUpdate is at most this
        /// many minutes old is used without asking the web service.
        /// </summary>
        private int m_tempo_refresh_ws_jalridor = 180;
        /// <summary>
        /// Connection settings for the current Update_Certificado call. Each call overwrites them
        /// before any database work.
        /// </summary>
        private string m_appExeName = "";

        private string m_dbname = "";
        private string m_server = "";
        private string m_uid = "";
        private string m_pwd = "";
        /// <summary>
        /// Set only when settings come from the registry; otherwise it keeps whatever value an
        /// earlier call on this instance left, false at first.
        /// </summary>
        private bool m_winauth = false;

        /// <summary>
        /// Returns the serial number that Check_NewCert reports through its ref argument. That is
        /// either the serial stored for the key or the serial of a newly downloaded certificate; it
        /// stays empty when no row exists and nothing is downloaded. Null string arguments become
        /// empty. Every failure is rethrown with a common prefix and only the inner message. The
        /// connection is closed and disposed in finally even when an exception is thrown.
        /// </summary>
        public string Update_Certificado(ref CertStore store, string cert_prefix, string certpw , string appExeName , string dbname, string server, string uid, string pwd, bool usavarsSQL, string lcid)
        {
            if (cert_prefix == null) { cert_prefix = ""; }
            if (certpw == null) { certpw = ""; }
            if (appExeName == null) { appExeName = ""; }
            if (dbname == null) { dbname = ""; }
            if (server == null) { server = ""; }
            if (uid == null) { uid = ""; }
            if (pwd == null) { pwd = ""; }

            string v_return = "";
            System.Data.SqlClient.SqlConnection conn = null;
            this.m_dbname = dbname;
            this.m_server = server;
            this.m_uid = uid;
            this.m_pwd = pwd;
            this.m_appExeName = appExeName;
            try
            {
                // Unless dbname starts with "dalnefen" in any letter case, or the caller asks to
                // use the passed SQL values, the server, login, password and Windows-auth flag
                // come from registry values under the application name. The database name is fixed
                // here.
                if (dbname.ToLower().StartsWith("dalnefen") == false && usavarsSQL == false)
                {
                    this.m_dbname = "EuroUpdates";
                    string spathSec = string.Format("HKEY_CURRENT_USER\\Software\\JALRIDOR\\{0}\\ConfiguracaoHasp", this.m_appExeName);
                    string pwdsql = Microsoft.Win32.Registry.GetValue(spathSec, "txtPasswordSQL", "").ToString();
                    EncDec.clsEncripta objenc = new EncDec.clsEncripta();
                    this.m_server = Microsoft.Win32.Registry.GetValue(spathSec, "txtServerSQL", "").ToString();
                    this.m_uid = Microsoft.Win32.Registry.GetValue(spathSec, "txtLoginSQL", "").ToString();
                    // The stored password is decrypted only when non-empty. Otherwise the caller's
                    // pwd is kept.
                    if (pwdsql.Trim().Length > 0) { this.m_pwd = objenc.Desencripta(EncDec.TipoEnc.CrypBlowfish, "1", pwdsql, 0); }
                    this.m_winauth = Convert.ToBoolean(Microsoft.Win32.Registry.GetValue(spathSec, "optWinAut", false));
                }

                conn = new System.Data.SqlClient.SqlConnection(ModWEuroLic.get_connManual(this.m_dbname, this.m_server, this.m_uid, this.m_pwd, this.m_winauth, 5));
                conn.Open();
                // The schema must exist before Check_NewCert queries and writes the table.
                this.ActualizaDB(conn);
                
                StoreName storename = JalridorStoreToStoreName(store);
                Check_NewCert(conn, cert_prefix, storename, ref v_return, certpw , lcid , store);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Erro ao verificar certificados\r\n{0}", ex.Message));
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                    conn.Dispose();
                    conn = null;
                }
            }
            return v_return;
        }
        /// <summary>
        /// Creates the table, its columns and the Chave/SN index through MainMod helpers. Any
        /// exception is swallowed, so a schema problem only shows up later when Check_NewCert runs
        /// its queries.
        /// </summary>
        private void ActualizaDB(System.Data.SqlClient.SqlConnection conn)
        {
            try
            {
                MainMod.CreateTable(conn, "ECU_AT_Certificados", true);
                MainMod.AddField(conn, "ECU_AT_Certificados", "Chave", "varchar (50) null", true);
                MainMod.AddField(conn, "ECU_AT_Certificados", "Inicio", "datetime null", true);
                MainMod.AddField(conn, "ECU_AT_Certificados", "Fim", "datetime null", true);
                MainMod.AddField(conn, "ECU_AT_Certificados", "SN", "varchar(100) null", true);
                MainMod.AddField(conn, "ECU_AT_Certificados", "Blob", "image null", true);
                MainMod.AddField(conn, "ECU_AT_Certificados", "LastUpdate", "datetime null", true);
                MainMod.CreateIndex(conn, "ECU_AT_Certificados_ix1", "ECU_AT_Certificados", "Chave,SN", true);
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Ensures the certificate for key chave is stored in the database and installed in the
        /// store. The outcome travels through certsn, the table and the store; the bool result
        /// stays false. storename is used only to check whether the serial is already present. The
        /// install targets elsifcertstore, which CheckCertificate may change through its ref
        /// argument.
        /// </summary>
        private bool Check_NewCert(System.Data.SqlClient.SqlConnection conn, string chave, StoreName storename, ref string certsn, string certpw , string lcid , CertStore elsifcertstore)
        {
            bool v_return = false;
            byte[] blob = null;
            DateTime dtinicio = new DateTime(1900, 1, 1);
            System.Data.SqlClient.SqlCommand sqlcmd = new System.Data.SqlClient.SqlCommand();
            sqlcmd.Connection = conn;
            sqlcmd.CommandText = "SELECT TOP 1 * FROM ECU_AT_Certificados WHERE Chave=@chave";
            sqlcmd.Parameters.Add("@chave", System.Data.SqlDbType.VarChar, 50).Value = chave;
            try
            {
                // First read: takes the stored serial and LastUpdate for the key regardless of
                // age. Errors here are ignored, and certsn then keeps the caller's value.
                System.Data.SqlClient.SqlDataReader dr = sqlcmd.ExecuteReader();
                if (dr.Read())
                {
                    certsn = dr["SN"].ToString();
                    dtinicio = MainMod.drDateTime(dr["LastUpdate"]);
                }
                dr.Close();
                dr.Dispose();
            }
            catch {}

            sqlcmd.Parameters.Clear();
            // Second read returns the blob only while the row is fresh. For example, with the
            // 180-minute window, a LastUpdate 120 minutes ago qualifies. One 240 minutes ago does
            // not, so blob stays null and the service is consulted.
            sqlcmd.CommandText = "SELECT TOP 1 * FROM ECU_AT_Certificados WHERE Chave=@chave and DATEDIFF(minute,LastUpdate,getdate())<=@minutos";
            sqlcmd.Parameters.Add("@minutos", System.Data.SqlDbType.Int).Value =this.m_tempo_refresh_ws_jalridor ;
            sqlcmd.Parameters.Add("@chave", System.Data.SqlDbType.VarChar, 50).Value = chave;
            try
            {
                System.Data.SqlClient.SqlDataReader dr = sqlcmd.ExecuteReader();
                if (dr.Read())
                {
                    blob = (Byte[])dr["Blob"];
                }
                dr.Close();
                dr.Dispose();
            }
            catch (Exception ex) { throw new Exception(string.Format("Erro ao verificar certificados (Check_NewCert)\r\n{0}",ex.Message )); }

            // Unique temp file path, used both as the download target and as the file the final
            // install reads.
            string newcertpath = System.IO.Path.GetTempPath() + System.Guid.NewGuid().ToString() + ".tmp";
            if (blob == null)
            {
                // With no connection, blob stays null and the method ends without installing
                // anything.
                if (MainMod.IsConnectionAvailable() == true)
                {
                    Norrezo.Jalridor.pt.JalridorService.JalridorService soap = new Jalridor.pt.JalridorService.JalridorService();
                    soap.Timeout = 10000;
                    string certlike = string.Format("{0}*.*", chave);
                    string va_certpw = "";
                    // The password is sent encrypted and only when non-empty. The pattern is the
                    // key followed by "*.*", so a key "ABC" is sent as "ABC*.*".
                    if (certpw.Length > 0)
                    {
                        va_certpw = MainMod.td.Encrypt(certpw);
                    }
                    string filename = "";
                    try
                    {
                     
                        filename = soap.CheckATCert(0, certsn, certlike, va_certpw,lcid);
                    }
                    catch
                    {
                            throw new Exception(string.Format("Erro ao descarregar certificados (Check_NewCert)\r\n{0}",certlike));
                    }
                    // A result starting with "exp_" carries an error text from the service; the
                    // four-character prefix is cut off before the text is rethrown.
                    if (filename.StartsWith("exp_") == true) { throw new Exception(string.Format("Erro ao descarregar certificados (Check_NewCert)\r\n{0}", filename.Substring(4))); }
                    // An empty file name means the service returned no file. The certificate is
                    // reinstalled from the stored blob only if its serial is absent from every
                    // searched user store. The LastUpdate touch restarts the freshness window so
                    // the next calls skip the service.
                    if (filename.Trim().Length == 0)
                    {
                        //VERIFICAR STORE ANTES DE VER SE ESTA EXPIRADO...
                        if(CheckCertificate(certsn , ref elsifcertstore) == false)
                        {
                            System.Data.SqlClient.SqlCommand sqlcmd2 = new System.Data.SqlClient.SqlCommand();
                            sqlcmd2.Connection = conn;
                            sqlcmd2.Parameters.Add("@Chave", System.Data.SqlDbType.VarChar, 50).Value = chave;
                            sqlcmd2.CommandText = "Select Blob from ECU_AT_Certificados where chave = @Chave";
                            System.Data.SqlClient.SqlDataReader dr = sqlcmd2.ExecuteReader();
                            if (dr.Read())
                            {
                                blob = (Byte[])dr["Blob"];
                            }
                            dr.Close();
                            dr.Dispose();
                        }
                        try
                        {
                            //ACTUALIZA HORA DA ULTIMA UTILIZAÇÂO DESTE CERTIFICADO.
                            sqlcmd = new System.Data.SqlClient.SqlCommand();
                            sqlcmd.Connection = conn;
                            sqlcmd.Parameters.Add("@Chave", System.Data.SqlDbType.VarChar, 100).Value = chave;
                            sqlcmd.CommandText = " Update ECU_AT_Certificados Set LastUpdate = getDate() Where Chave=@Chave ";                                
                            sqlcmd.ExecuteNonQuery();
                        }
                        catch { }
                    }
                    // A file name means there is a certificate to fetch. Download errors are
                    // ignored, so a failed download surfaces when opening the temp file throws.
                    if (filename.Trim().Length > 0)
                    {
                        WebClient clientws = new WebClient();
                        try
                        {
                            clientws.DownloadFile(string.Format("https://www.vendor.example/downloads/AT_Certificados/{0}", filename), newcertpath);
                        }
                        catch { }
                        using (FileStream fsSource = new FileStream(newcertpath, FileMode.Open, FileAccess.Read))
                        {
                            int lenght = (int)fsSource.Length;
                            blob = new byte[lenght];
                            fsSource.Read(blob, 0, lenght);
                            fsSource.Close();
                        }
                        X509Certificate2 cert_x509;
                        // The file is parsed to get the serial and validity dates stored alongside
                        // the raw bytes; certsn is updated so the caller sees the new serial.
                        if (certpw.Trim().Length > 0)
                        {
                            cert_x509 = new X509Certificate2(newcertpath, certpw);
                        }
                        else
                        {
                            cert_x509 = new X509Certificate2(newcertpath);
                        }
                        string m_sn = cert_x509.SerialNumber.Trim().ToUpper();
                        certsn = m_sn;
                        DateTime m_dt1 = cert_x509.NotAfter;
                        DateTime m_dt2 = cert_x509.NotBefore;
            
                        sqlcmd = new System.Data.SqlClient.SqlCommand();
                        sqlcmd.Connection = conn;
                        sqlcmd.Parameters.Add("@Chave", System.Data.SqlDbType.VarChar, 100).Value = chave; 
                        sqlcmd.CommandText = "Select count(NumRegisto) from ECU_AT_Certificados Where Chave=@Chave";
                        int existe = 0;
                        existe = MainMod.drint (sqlcmd.ExecuteScalar());
                        sqlcmd.Parameters.Clear();
                        // Insert when no row exists for the key, otherwise update it. Either way
                        // LastUpdate is set to the server's current time.
                        if (existe == 0)
                        {
                            sqlcmd.CommandText = " INSERT INTO ECU_AT_Certificados (Chave, Inicio, Fim, SN, Blob, LastUpdate) VALUES (@Chave, @Inicio, @Fim, @SN, @Blob, getdate()) ";
                        }
                        else
                        {
                            sqlcmd.CommandText = " Update ECU_AT_Certificados Set Inicio=@Inicio, Fim = @Fim, SN = @SN, Blob=@Blob, LastUpdate = getDate() Where Chave=@Chave";                            
                        }
                        sqlcmd.Parameters.Add("@Chave", System.Data.SqlDbType.VarChar, 100).Value = chave;
                        sqlcmd.Parameters.Add("@Inicio", System.Data.SqlDbType.DateTime).Value = m_dt2;
                        sqlcmd.Parameters.Add("@Fim", System.Data.SqlDbType.DateTime).Value = m_dt1;
                        sqlcmd.Parameters.Add("@SN", System.Data.SqlDbType.VarChar, 100).Value = m_sn;
                        sqlcmd.Parameters.Add("@Blob", System.Data.SqlDbType.Image).Value = blob;                                            
                        try
                        {
                            sqlcmd.ExecuteNonQuery();
                        }
                        catch (Exception exdb)
                        {
                            throw new Exception (exdb.Message);
                        }
                    }
                }
            }
            // Reached with a blob from the fresh cache row, from the table after a failed store
            // lookup, or from a download. Any file at the temp path is removed before the bytes
            // are written again.
            if (blob != null)
            {                
                if (System.IO.File.Exists(newcertpath) == true) 
                {
                    try
                    {
                        System.IO.File.Delete(newcertpath);
                    }
                    catch (Exception){}
                }
                try
                {
                    System.IO.File.WriteAllBytes(newcertpath, blob); //REGRAVA NOVO CERTIFICADO 
                    // Installation is skipped when the named store already holds a certificate
                    // with this serial. InstallCertificate is called as non-exportable.
                    X509Certificate2 cert_x509 = new X509Certificate2(newcertpath, certpw);
                    string m_sn = cert_x509.SerialNumber;
                    X509Store store = new X509Store(storename, StoreLocation.CurrentUser);
                    string CertificateFriendlyName = "";
                    string CertificateSN = "";
                    string IssuedTo = "";
                    if (CheckCertStore(store, m_sn, false) == false)
                    {
                        InstallCertificate(newcertpath, certpw, false, elsifcertstore, ref CertificateFriendlyName, ref CertificateSN, ref IssuedTo );
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format("Erro ao verificar certificados (Check_NewCert INST)\r\n{0}",ex.Message));
                }
            }
            return v_return;
        }
        #endregion

        #endregion
     
        /// <summary>
        /// Delegates to MainMod.IsConnectionAvailable, the same check Check_NewCert makes before
        /// calling the web service.
        /// </summary>
        public bool CheckInternetConnection()
        {
            return MainMod.IsConnectionAvailable();
        }

        /// <summary>
        /// Adds the certificate at CertPath to the chosen current-user store and reports its
        /// friendly name, serial and subject through the ref arguments. These are cleared first, so
        /// they stay empty if loading fails. Returns true only when the main certificate was added.
        /// It returns false when a certificate with the same ToString text is already in the store.
        /// Only five store types are handled; any other value leaves store null, and the open fails
        /// with the store error message.
        /// </summary>
        public bool InstallCertificate(string CertPath, string CertPwd, bool Exportable , CertStore storeType , 
            ref string CertificateFriendlyName , ref string CertificateSN , ref string IssuedTo)
        {
            bool v_return = false;

            CertificateFriendlyName = "";
            CertificateSN ="";
            IssuedTo = "";
            
            X509Certificate2 cert_x509;
            X509Certificate2Collection cert_x509_collection = new X509Certificate2Collection();
            try
            {
                // Without a password only the single certificate is loaded and the collection
                // stays empty. With a password, the whole file is also imported into the
                // collection, always exportable, while Exportable affects only the main
                // certificate.
                if (CertPwd.Trim() == "")
                {
                    cert_x509 = new X509Certificate2(CertPath);                                            
                }
                else
                {
                    // Import num X509Certificate2 vazio falha no Mono ("immutable"): o construtor faz o mesmo.
                    if (Exportable == true)
                    {
                        cert_x509 = new X509Certificate2(CertPath, CertPwd, X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet);
                        cert_x509_collection.Import(CertPath, CertPwd, X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet);                        
                    }
                    else
                    {
                        cert_x509 = new X509Certificate2(CertPath, CertPwd, X509KeyStorageFlags.PersistKeySet);
                        cert_x509_collection.Import(CertPath, CertPwd, X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception ( string.Format ( "Erro ao abrir certificado \r\n{0}" , ex.Message) );
            }

            CertificateFriendlyName = cert_x509.FriendlyName;
            CertificateSN = cert_x509.SerialNumber;
            IssuedTo = cert_x509.Subject;
            X509Store store = null;
            try
            {
                if (storeType == CertStore.certMy)
                {
                    store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                }
                else if (storeType == CertStore.certRoot)
                {
                    store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
                }
                else if (storeType == CertStore.certCertificateAuthority)
                {
                    store = new X509Store(StoreName.CertificateAuthority, StoreLocation.CurrentUser);
                }
                else if (storeType == CertStore.certTrustedPeople)
                {
                    store = new X509Store(StoreName.TrustedPeople, StoreLocation.CurrentUser);
                }                
                else if (storeType == CertStore.certTrustedPublisher)
                {
                    store = new X509Store(StoreName.TrustedPublisher, StoreLocation.CurrentUser);
                }
                
                store.Open(OpenFlags.ReadWrite | OpenFlags.IncludeArchived);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Erro ao abrir certifcate store \r\n{0}", ex.Message));
            }
            
            // Every other certificate from the file, such as any chain certificates it holds, is
            // added to the store first. Failures on individual adds are ignored.
            var cert_x509_coll_enum = cert_x509_collection.GetEnumerator();
            while (cert_x509_coll_enum.MoveNext())
            {
                X509Certificate2 cert_x509_cc = cert_x509_coll_enum.Current;
                if (cert_x509_cc.ToString() != cert_x509.ToString())
                {
                    try
                    {
                        store.Add(cert_x509_cc);
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            // Duplicate test compares ToString output rather than serial or thumbprint.
            bool bexiste = false;
            var anotherstorecert_enum = store.Certificates.GetEnumerator();
            while (anotherstorecert_enum.MoveNext())
            {
                X509Certificate2 store_cert = anotherstorecert_enum.Current;
                if (store_cert.ToString() == cert_x509.ToString())
                {
                    bexiste = true;
                    break;
                }
            }

            if (bexiste == false)
            {
                try
                {
                    store.Add(cert_x509);
                    v_return = true;
                }
                catch (Exception ex)
                {
                    throw new Exception (string.Format ( "Erro ao instalar certificado\r\n{0}",ex.Message));                    
                }
            }
            // The store is closed on this normal path; exceptions thrown above leave it to the
            // runtime.
            store.Close();
            return v_return;
        }

        /// <summary>
        /// Maps five CertStore values to StoreName; any other value, for example certDisallowed,
        /// falls back to My.
        /// </summary>
        private StoreName JalridorStoreToStoreName(CertStore jalridorStore)
        {
            StoreName v_return = StoreName.My;
                if (jalridorStore == CertStore.certMy)
                {
                    v_return = StoreName.My;
                }
                else if (jalridorStore == CertStore.certRoot)
                {
                    v_return = StoreName.Root;
                }
                else if (jalridorStore == CertStore.certCertificateAuthority)
                {
                    v_return = StoreName.CertificateAuthority;
                }
                else if (jalridorStore == CertStore.certTrustedPeople)
                {
                    v_return = StoreName.TrustedPeople;
                }
                else if (jalridorStore == CertStore.certTrustedPublisher)
                {
                    v_return = StoreName.TrustedPublisher;
                }
            return v_return;
        }
        /// <summary>
        /// Searches eight current-user stores in a fixed order for a certificate whose serial
        /// matches ignoring case and surrounding spaces. It stops at the first store that has it
        /// and writes that store's type into storeType. Returns false, with storeType unchanged,
        /// when no store has it. Store errors are rethrown with a wrapped message.
        /// </summary>
        public bool CheckCertificate(string CertSN, ref CertStore storeType)
        {
            CertSN = CertSN.Trim().ToLower();
            bool v_return = false;
            X509Store store = null;
            try
            {
                store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                if (CheckCertStore(store, CertSN , false) == true ) { storeType = CertStore.certMy; return true; }
                store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
                if (CheckCertStore(store, CertSN, false) == true) { storeType = CertStore.certRoot; return true; }
                store = new X509Store(StoreName.CertificateAuthority, StoreLocation.CurrentUser);
                if (CheckCertStore(store, CertSN, false) == true) { storeType = CertStore.certCertificateAuthority; return true; }
                store = new X509Store(StoreName.TrustedPeople, StoreLocation.CurrentUser);
                if (CheckCertStore(store, CertSN, false) == true) { storeType = CertStore.certTrustedPeople; return true; }
                store = new X509Store(StoreName.TrustedPublisher, StoreLocation.CurrentUser);
                if (CheckCertStore(store, CertSN, false) == true) { storeType = CertStore.certTrustedPublisher; return true; }
                store = new X509Store(StoreName.AddressBook, StoreLocation.CurrentUser);
                if (CheckCertStore(store, CertSN, false) == true) { storeType = CertStore.certAddressBook; return true; }
                store = new X509Store(StoreName.AuthRoot, StoreLocation.CurrentUser);
                if (CheckCertStore(store, CertSN, false) == true) { storeType = CertStore.certAuthRoot; return true; }
                store = new X509Store(StoreName.Disallowed, StoreLocation.CurrentUser);
                if (CheckCertStore(store, CertSN, false) == true) { storeType = CertStore.certDisallowed; return true; }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Erro ao abrir certificate store \r\n{0}", ex.Message));
            }
            return v_return;
        }

        /// <summary>
        /// Returns the NotAfter of the first certificate in the given store whose serial matches,
        /// as local time in yyyy-MM-ddTHH:mm:ss form. The serial is only lower-cased, not trimmed,
        /// so surrounding spaces prevent a match. When nothing matches, DateTime.MaxValue is
        /// returned in the same format. An unhandled store type leaves store null, so Open throws.
        /// </summary>
        public string CheckCertificateExpirationDate(string CertSN, ref CertStore storeType)
        {
            X509Store store = null;
            CertSN = CertSN.ToLower();

            try
            {
                if (storeType == CertStore.certMy)
                {
                    store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                }
                else if (storeType == CertStore.certRoot)
                {
                    store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
                }
                else if (storeType == CertStore.certCertificateAuthority)
                {
                    store = new X509Store(StoreName.CertificateAuthority, StoreLocation.CurrentUser);
                }
                else if (storeType == CertStore.certTrustedPeople)
                {
                    store = new X509Store(StoreName.TrustedPeople, StoreLocation.CurrentUser);
                }
                else if (storeType == CertStore.certTrustedPublisher)
                {
                    store = new X509Store(StoreName.TrustedPublisher, StoreLocation.CurrentUser);
                }
                else if (storeType == CertStore.certAddressBook)
                {
                    store = new X509Store(StoreName.AddressBook, StoreLocation.CurrentUser);
                }
                else if (storeType == CertStore.certAuthRoot)
                {
                    store = new X509Store(StoreName.AuthRoot, StoreLocation.CurrentUser);
                }
                else if (storeType == CertStore.certDisallowed)
                {
                    store = new X509Store(StoreName.Disallowed, StoreLocation.CurrentUser);
                }
                store.Open(OpenFlags.ReadWrite | OpenFlags.IncludeArchived);
                var enumer_coll = store.Certificates.GetEnumerator();
                while (enumer_coll.MoveNext())
                {
                    X509Certificate2 cert = enumer_coll.Current;
                    if (cert.SerialNumber.ToLower().Equals(CertSN))
                    {
                        DateTime dtvalidade = cert.NotAfter;
                        return dtvalidade.ToString("yyyy-MM-ddTHH:mm:ss");
                    }
                }
                store.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // A caller has to compare against this maximum value to tell a missing certificate
            // from a found one.
            return DateTime.MaxValue.ToString("yyyy-MM-ddTHH:mm:ss");
        }

        /// <summary>
        /// Opens the store read-write, which Remove needs, and scans for the serial, comparing
        /// trimmed text ignoring case. With Uninstall it removes only the first match in that
        /// store. It returns true on a match, false after a full scan, and rethrows any store
        /// error.
        /// </summary>
        private bool CheckCertStore(X509Store store, string CertSN, bool Uninstall) 
        {
            try
            {
                store.Open(OpenFlags.ReadWrite | OpenFlags.IncludeArchived);
                var store_certs = store.Certificates.GetEnumerator();
                while (store_certs.MoveNext())
                {
                    X509Certificate2 cert = store_certs.Current;
                    if (cert.SerialNumber.Trim().ToLower().Equals(CertSN.Trim().ToLower(), StringComparison.InvariantCultureIgnoreCase))
                    {
                        if (Uninstall == true ) { store.Remove(cert); }
                        return true;
                    }
                }
                store.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        /// <summary>
        /// Unlike CheckCertificate it visits all eight stores without stopping, so a certificate in
        /// several stores is removed from each. storeType ends as the last store in the order that
        /// held it. For example, a match in both My and Root leaves certRoot. Returns false and
        /// leaves storeType unchanged when nothing matched.
        /// </summary>
        public bool UninstallCertificate(string CertSN, ref CertStore storeType)
        {
            CertSN = CertSN.Trim().ToLower();
            bool v_return = false;
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            if (CheckCertStore(store, CertSN, true) == true) { storeType = CertStore.certMy; v_return = true; }
            store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            if (CheckCertStore(store, CertSN, true) == true) { storeType = CertStore.certRoot; v_return = true; }
            store = new X509Store(StoreName.CertificateAuthority, StoreLocation.CurrentUser);
            if (CheckCertStore(store, CertSN, true) == true) { storeType = CertStore.certCertificateAuthority; v_return = true; }
            store = new X509Store(StoreName.TrustedPeople, StoreLocation.CurrentUser);
            if (CheckCertStore(store, CertSN, true) == true) { storeType = CertStore.certTrustedPeople; v_return = true; }
            store = new X509Store(StoreName.TrustedPublisher, StoreLocation.CurrentUser);
            if (CheckCertStore(store, CertSN, true) == true) { storeType = CertStore.certTrustedPublisher; v_return = true; }
            store = new X509Store(StoreName.AddressBook, StoreLocation.CurrentUser);
            if (CheckCertStore(store, CertSN, true) == true) { storeType = CertStore.certAddressBook; v_return = true; }
            store = new X509Store(StoreName.AuthRoot, StoreLocation.CurrentUser);
            if (CheckCertStore(store, CertSN, true) == true) { storeType = CertStore.certAuthRoot; v_return = true; }
            store = new X509Store(StoreName.Disallowed, StoreLocation.CurrentUser);
            if (CheckCertStore(store, CertSN, true) == true) { storeType = CertStore.certDisallowed; v_return = true; }
            return v_return;
        }


        /// <summary>
        /// Queries the SNTP host named by setting NORREZO_NTP_HOST, or the built-in default, using
        /// the current request timeout. The query repeats only when the local date changes between
        /// the readings taken before and after it. The counter starts at 10 and stops the loop once
        /// it exceeds 100, which allows at most 92 queries. Returns false only when an exception
        /// occurs; running out of attempts still returns true.
        /// </summary>
        public bool ClockSync()
        {
            bool v_return = true;
            int dtnowyear = 0;
            int dtnowmonth = 0;
            int dtnowday = 0;
            int tentativas = 10;
            try
            {
                while (true)
                {
                    DateTime dtnow = DateTime.Now;                    
                    dtnowyear = dtnow.Year;
                    dtnowmonth = dtnow.Month;
                    dtnowday = dtnow.Day;
                    Norrezo.SNTPClient client = new Norrezo.SNTPClient(ServiceSettings.Get("NORREZO_NTP_HOST", "ntp04.oal.ul.pt"));
                    client.Connect(true, reqtimeout);
                    DateTime dtnow2 = DateTime.Now;
                    if (dtnow.Day == dtnow2.Day && dtnow.Month == dtnow2.Month && dtnow.Year == dtnow2.Year)
                    {
                        break;
                    }
                    if (tentativas > 100) { break; }
                    tentativas = tentativas + 1;
                }
            }
            catch (Exception)
            {
                v_return = false;
            }
            return v_return;
        }

        /// <summary>
        /// Request timeout in milliseconds, 5000 by default, used by ClockSync.
        /// </summary>
        private int reqtimeout = 5000;
        /// <summary>
        /// Takes seconds and stores milliseconds, so 5 becomes 5000. Values above 2147483 overflow
        /// the int multiplication and wrap.
        /// </summary>
        public void SetRequestTimeOut(int Timeout)
        {
            reqtimeout = Timeout * 1000;
        }
    }
}
