using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using FenbeVan;

namespace NorreZo
{
    /// <summary>
    /// Funções comuns das várias partes (leitura segura de valores, cadeias de ligação, estrutura
    /// das tabelas SQL Server, XML, ficheiros e certificados).
    /// </summary>
    public static class MainMod
    {
        /// <summary>
        /// Chave comum com que as passwords guardadas são cifradas e decifradas (CSSL, E_MailKit).
        /// </summary>
        public const string bEnc = "NorreZo.MainMod.bEnc";

        /// <summary>
        /// Cifra da password do certificado que CAt envia ao serviço do fornecedor (CheckATCert).
        /// A cifra do fornecedor não se conhece: usa-se a do CSSL com a chave comum bEnc.
        /// </summary>
        public static readonly cTD td = new cTD();

        static readonly string[] mMeses = new string[12] { "janeiro", "fevereiro", "março", "abril", "maio", "junho", "julho", "agosto", "setembro", "outubro", "novembro", "dezembro" };

        #region Valores

        public static int drint(object value)
        {
            return FuncoesEDIV.drint(value);
        }

        public static long drlong(object value)
        {
            long ret;
            if (value == null || !long.TryParse(value.ToString(), out ret)) ret = 0;
            return ret;
        }

        public static double drdouble(object value)
        {
            return FuncoesEDIV.drdouble(value);
        }

        /// <summary>
        /// Um DateTime passa tal como está; o resto é lido como texto e dá DateTime.MinValue
        /// quando não é uma data (DBNull, null, "").
        /// </summary>
        public static DateTime drDateTime(object value)
        {
            if (value is DateTime) return (DateTime)value;
            return FuncoesEDIV.drDateTime(value);
        }

        public static DateTime drdatetime(object value)
        {
            return drDateTime(value);
        }

        public static bool IntToBool(int value)
        {
            return FuncoesEDIV.int_to_bool(value);
        }

        public static int BoolToInt(bool value)
        {
            return FuncoesEDIV.bool_to_int(value);
        }

        public static string Zerar(string strZerar, int intComp, string chr)
        {
            return FuncoesEDIV.Zerar(strZerar, intComp, chr);
        }

        /// <summary>
        /// Data no formato AAAA-MM-DD; com fimDia a hora fica 23:59:59, para o fim de um
        /// intervalo.
        /// </summary>
        public static DateTime DataAMDToDateTime(string data, bool fimDia)
        {
            int Ano = drint(data.Substring(0, 4));
            int Mes = drint(data.Substring(5, 2));
            int Dia = drint(data.Substring(8, 2));
            if (fimDia)
                return new DateTime(Ano, Mes, Dia, 23, 59, 59);
            return new DateTime(Ano, Mes, Dia);
        }

        /// <summary>
        /// Nome do mês (1 a 12) em português, e.g. 3 dá "março".
        /// </summary>
        public static string Meses(int mes)
        {
            return mMeses[mes - 1];
        }

        /// <summary>
        /// Valores de string vindos de COM: null fica "".
        /// </summary>
        public static string checkStringParameter(string value)
        {
            if (value == null) return "";
            return value;
        }

        public static bool IsValidEmail(string email)
        {
            if (email == null || email.Trim().Length == 0) return false;
            try
            {
                System.Net.Mail.MailAddress m = new System.Net.Mail.MailAddress(email.Trim());
                return m.Address.Equals(email.Trim());
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Tira os acentos e a cedilha (á -> a, ç -> c), e.g. para nomes de anexos.
        /// </summary>
        public static string ReplacePortChars(string texto)
        {
            string d = texto.Normalize(NormalizationForm.FormD);
            StringBuilder sb = new StringBuilder();
            foreach (char c in d)
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                    sb.Append(c);
            }
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }

        #endregion Valores

        #region XML

        /// <summary>
        /// Prepara um valor para ir dentro de um elemento XML: null fica "", os caracteres que o
        /// XML não admite saem e &amp; &lt; &gt; " ' ficam como entidades.
        /// </summary>
        public static string CheckXmlString(string value)
        {
            if (value == null) return "";
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                if (XmlConvert.IsXmlChar(c) || char.IsSurrogate(c))
                    sb.Append(c);
            }
            return System.Security.SecurityElement.Escape(sb.ToString());
        }

        /// <summary>
        /// Texto lido de uma resposta XML: null fica "" e as entidades que ainda lá vierem
        /// (e.g. "&amp;#231;") são convertidas.
        /// </summary>
        public static string CheckStringInXMLReturnValue(string value)
        {
            if (value == null) return "";
            return WebUtility.HtmlDecode(value);
        }

        /// <summary>
        /// Número com ponto decimal; casasDec negativo deixa todas as casas, senão arredonda
        /// (metade para cima) e escreve essas casas.
        /// </summary>
        public static string ValorToXML(double valor, int casasDec)
        {
            if (casasDec < 0)
                return valor.ToString(CultureInfo.InvariantCulture);
            return Math.Round(valor, casasDec, MidpointRounding.AwayFromZero).ToString("F" + casasDec.ToString(), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Grava ao lado do XML UBL (mesmo nome, extensão .pdf) o PDF que vem embutido em
        /// EmbeddedDocumentBinaryObject. Devolve false quando não há PDF ou não o consegue gravar.
        /// </summary>
        public static bool ExtractPDFFromXML_UBL(string xmlFile)
        {
            try
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.Load(xmlFile);
                foreach (XmlNode xn in xdoc.GetElementsByTagName("*"))
                {
                    if (xn.LocalName != "EmbeddedDocumentBinaryObject") continue;
                    string mime = "";
                    string nome = "";
                    if (xn.Attributes["mimeCode"] != null) mime = xn.Attributes["mimeCode"].Value;
                    if (xn.Attributes["filename"] != null) nome = xn.Attributes["filename"].Value;
                    if (!mime.ToLower().Equals("application/pdf") && !nome.ToLower().EndsWith(".pdf")) continue;

                    byte[] pdf = Convert.FromBase64String(xn.InnerText.Trim());
                    File.WriteAllBytes(Path.ChangeExtension(xmlFile, ".pdf"), pdf);
                    return true;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
            return false;
        }

        #endregion XML

        #region Ficheiros

        public static string File2Base64(string fileName)
        {
            return Convert.ToBase64String(File.ReadAllBytes(fileName));
        }

        public static byte[] Base642Byte(string base64)
        {
            return Convert.FromBase64String(base64);
        }

        public static string Base64Encode_ISO8859(string input)
        {
            var inputBytes = System.Text.Encoding.GetEncoding("ISO-8859-1").GetBytes(input);
            return Convert.ToBase64String(inputBytes);
        }

        /// <summary>
        /// Grava um campo blob (byte[]) num ficheiro; um campo vazio (DBNull) não grava nada.
        /// </summary>
        public static bool BlobToFile(object blobfield, string fileName)
        {
            if (!(blobfield is byte[])) return false;
            File.WriteAllBytes(fileName, (byte[])blobfield);
            return true;
        }

        /// <summary>
        /// Formato de imagem pela extensão do ficheiro; uma extensão desconhecida dá PNG.
        /// </summary>
        public static ImageFormat GetFormatFromFileExtension(string fileName)
        {
            switch (Path.GetExtension(fileName).ToLower())
            {
                case ".bmp": return ImageFormat.Bmp;
                case ".gif": return ImageFormat.Gif;
                case ".jpg":
                case ".jpeg": return ImageFormat.Jpeg;
                case ".tif":
                case ".tiff": return ImageFormat.Tiff;
                case ".emf": return ImageFormat.Emf;
                case ".wmf": return ImageFormat.Wmf;
                case ".ico": return ImageFormat.Icon;
                default: return ImageFormat.Png;
            }
        }

        /// <summary>
        /// Pasta de configuração comum (ProgramData\nome), criada se não existir. Onde essa
        /// pasta não pode ser criada, fica na pasta de dados do utilizador.
        /// </summary>
        public static string getConfigPath(string nome)
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), nome);
            try
            {
                Directory.CreateDirectory(path);
            }
            catch (Exception)
            {
                path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), nome);
                Directory.CreateDirectory(path);
            }
            return path;
        }

        #endregion Ficheiros

        #region Sistema

        /// <summary>
        /// Mensagem no registo de eventos do Windows; fora do Windows, ou se a escrita falhar, vai
        /// para o Trace.
        /// </summary>
        public static void WriteEventLog(Exception ex, string source, string metodo, string accao, EventLogEntryType tipo)
        {
            string sEvent = string.Format("{0} ({1})\r\n{2}\r\n{3}", metodo, accao, ex.Message, ex.StackTrace);
            try
            {
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    EventLog.WriteEntry(source, sEvent, tipo);
                    return;
                }
            }
            catch
            {
            }
            Trace.WriteLine(string.Format("{0} {1}: {2}", source, tipo, sEvent));
        }

        /// <summary>
        /// Só vê se há uma interface de rede ligada; não contacta nenhum servidor.
        /// </summary>
        public static bool IsConnectionAvailable()
        {
            try
            {
                return System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Definições do processo inteiro para HTTPS: TLS 1.1 e 1.2, e o certificado do servidor
        /// só é aceite sem erros.
        /// </summary>
        public static void setServicePointManager()
        {
            ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback((a, b, c, d) => { return d == System.Net.Security.SslPolicyErrors.None; });
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
        }

        /// <summary>
        /// Certificado pelo número de série (sem distinguir maiúsculas); null se não estiver na
        /// store.
        /// </summary>
        public static X509Certificate2 getCertificado(StoreName StoreName, StoreLocation Location, string SerialNumber)
        {
            SerialNumber = SerialNumber.ToUpper();
            X509Certificate2 Signer = null;
            X509Store MyStore = new X509Store(StoreName, Location);
            MyStore.Open(OpenFlags.ReadOnly);

            foreach (X509Certificate2 SignCert in MyStore.Certificates)
            {
                if (SignCert.SerialNumber.ToUpper() == SerialNumber)
                {
                    Signer = SignCert;
                    break;
                }
            }

            MyStore.Close();
            return Signer;
        }

        #endregion Sistema

        #region SQL

        public static string ConnStrManual(string server, string dbname, string login, string password)
        {
            return ConnStrManual(server, dbname, login, password, 0);
        }

        /// <summary>
        /// Com timeout 0 fica o tempo de ligação por omissão do SqlClient.
        /// </summary>
        public static string ConnStrManual(string server, string dbname, string login, string password, int timeout)
        {
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder();
            sb.DataSource = server ?? "";
            sb.InitialCatalog = dbname ?? "";
            sb.UserID = login ?? "";
            sb.Password = password ?? "";
            if (timeout > 0) sb.ConnectTimeout = timeout;
            return sb.ConnectionString;
        }

        public static string ConnStrManualWinAuth(string server, string dbname)
        {
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder();
            sb.DataSource = server ?? "";
            sb.InitialCatalog = dbname ?? "";
            sb.IntegratedSecurity = true;
            return sb.ConnectionString;
        }

        public static string ConnStrDBSQL(string server, string dbname, string login, string password)
        {
            return ConnStrManual(server, dbname, login, password);
        }

        public static string getSQLiteConnectionstr(string fileName)
        {
            return string.Format("Data Source={0};", fileName);
        }

        /// <summary>
        /// Corre a consulta no comando dado (com os parâmetros que já tiver) e devolve o primeiro
        /// campo; sem linhas ou com NULL devolve "".
        /// </summary>
        public static object GetFieldValue(SqlCommand cmd, string sql)
        {
            cmd.CommandText = sql;
            object ret = cmd.ExecuteScalar();
            if (ret == null || ret == DBNull.Value) return "";
            return ret;
        }

        /// <summary>
        /// Com ignoraErros uma falha dá false (Debug); sem ele o erro segue para quem chamou.
        /// </summary>
        public static bool ExecSQL(SqlConnection connDB, string sql, bool ignoraErros)
        {
            SqlCommand cmd = new SqlCommand(sql, connDB);
            if (ignoraErros) return ExecutaDDL(cmd);
            try
            {
                cmd.ExecuteNonQuery();
            }
            finally
            {
                cmd.Dispose();
            }
            return true;
        }

        public static void UseMaster(SqlConnection connDB)
        {
            ExecSQL(connDB, "Use master", true);
        }

        public static bool CreateTable(SqlConnection connDB, string tabName, bool verificaExiste)
        {
            return CreateTable(connDB, tabName, verificaExiste, false);
        }

        /// <summary>
        /// A tabela nasce só com NumRegisto (identity); com chavePrimaria, NumRegisto é também a
        /// chave primária (clustered). Com verificaExiste só a cria quando ainda não existe.
        /// Uma falha dá false (Debug) em vez de erro.
        /// </summary>
        public static bool CreateTable(SqlConnection connDB, string tabName, bool verificaExiste, bool chavePrimaria)
        {
            string strPK = chavePrimaria ? String.Format(", Constraint PK_{0} Primary Key Clustered (NumRegisto)", tabName) : "";
            string sql = String.Format("Create Table {0} (NumRegisto numeric (18,0) identity (1,1) not null{1})", tabName, strPK);
            if (verificaExiste) sql = "If Object_ID(@Tabela, 'U') Is Null " + sql;
            SqlCommand cmd = new SqlCommand(sql, connDB);
            cmd.Parameters.Add("@Tabela", SqlDbType.NVarChar, 256).Value = tabName;
            return ExecutaDDL(cmd);
        }

        /// <summary>
        /// Tabela, campo e definição entram no comando tal como vêm. Com verificaExiste só junta
        /// o campo quando a tabela ainda não o tem.
        /// </summary>
        public static bool AddField(SqlConnection connDB, string tabName, string colName, string colDef, bool verificaExiste)
        {
            string sql = String.Format("Alter Table {0} Add {1} {2}", tabName, colName, colDef);
            if (verificaExiste) sql = "If Col_Length(@Tabela, @Campo) Is Null " + sql;
            SqlCommand cmd = new SqlCommand(sql, connDB);
            cmd.Parameters.Add("@Tabela", SqlDbType.NVarChar, 256).Value = tabName;
            cmd.Parameters.Add("@Campo", SqlDbType.NVarChar, 128).Value = colName;
            return ExecutaDDL(cmd);
        }

        /// <summary>
        /// Cria o índice (único quando unique) só se a tabela ainda não tiver um com esse nome.
        /// </summary>
        public static bool CreateIndex(SqlConnection connDB, string ixName, string tabName, string colList, bool unique)
        {
            string strUnique = unique ? "Unique" : "";
            SqlCommand cmd = new SqlCommand(String.Format("If Not Exists (Select name from sys.indexes Where name = @Indice and object_id = Object_ID(@Tabela)) Create {0} Index {1} on {2} ({3})", strUnique, ixName, tabName, colList), connDB);
            cmd.Parameters.Add("@Indice", SqlDbType.NVarChar, 128).Value = ixName;
            cmd.Parameters.Add("@Tabela", SqlDbType.NVarChar, 256).Value = tabName;
            return ExecutaDDL(cmd);
        }

        /// <summary>
        /// Corre o comando e liberta-o; uma falha dá false (Debug) em vez de erro.
        /// </summary>
        private static bool ExecutaDDL(SqlCommand cmd)
        {
            bool res = false;
            try
            {
                cmd.ExecuteNonQuery();
                res = true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
            cmd.Dispose();
            return res;
        }

        #endregion SQL

        #region Serviços

        /// <summary>
        /// Cliente do serviço de mensagens do fornecedor (JalridorServiceSoap), com os tempos de
        /// abertura, envio, receção e fecho em milissegundos; o endereço é a definição
        /// NORREZO_JALRIDORSERVICE_URL (ServiceSettings), a mesma do cliente JalridorService.
        /// </summary>
        public static Norrezo.JalridorSRV.JalridorServiceSoapClient CreateMensagensClient(int timeout)
        {
            Uri url = new Uri(ServiceSettings.Get("NORREZO_JALRIDORSERVICE_URL", "https://www.vendor.example/JalridorService.asmx"));
            System.ServiceModel.BasicHttpBinding binding = new System.ServiceModel.BasicHttpBinding(url.Scheme == Uri.UriSchemeHttps ? System.ServiceModel.BasicHttpSecurityMode.Transport : System.ServiceModel.BasicHttpSecurityMode.None);
            binding.OpenTimeout = binding.SendTimeout = binding.ReceiveTimeout = binding.CloseTimeout = TimeSpan.FromMilliseconds(timeout);
            return new Norrezo.JalridorSRV.JalridorServiceSoapClient(binding, new System.ServiceModel.EndpointAddress(url));
        }

        #endregion Serviços
    }
}
