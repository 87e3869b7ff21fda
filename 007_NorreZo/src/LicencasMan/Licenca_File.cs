/*
 * Reads a license delivered as a small XML envelope, decrypts its payload and exposes the result
 * as typed license data. LoadFile or LoadBuffer reads the envelope's id, ver and data elements and
 * passes them to EncDec.clsEncripta.Desencripta. The decrypted text goes to the Licenca
 * constructor, which parses an ELSIFLIC document into flags, strings and lists of Aplicacao and
 * Contribuinte entries. Licenca keeps the connection string it was given, so ActualizaContagem can
 * later query the temporary database and fill each Aplicacao's online seat count and MachineLogin
 * list. Errors are logged or caught rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;

namespace LicencasMan
{
    /// <summary>
    /// One clicontrib, websclicontrib or digfclicontrib element. Contrib takes its id attribute and
    /// Data its data attribute, both kept as raw strings.
    /// </summary>
    public class Contribuinte
    {
        public string Contrib;
        public string Data;
        public Contribuinte()
        {

        }
    }

    /// <summary>
    /// One open session found by Licenca.ActualizaContagem. machinename is the machine part of a
    /// temporary table name with underscores turned into spaces. logintime is date and time text
    /// already formatted for display, not a sortable value.
    /// </summary>
    public class MachineLogin
    {
        public string machinename;
        public string logintime;
        public MachineLogin()
        {
        }
    }

    /// <summary>
    /// One licensed application read from an aplicacoes element. Postos is the seat count from the
    /// license. PostosOnline and machines are runtime state that stay at zero and empty until
    /// Licenca.ActualizaContagem fills them.
    /// </summary>
    public class Aplicacao
    {
        string strid;
        string strdescricao;
        int intpostos;
        /// <summary>
        /// Reset to zero at the start of each ActualizaContagem call before counting again.
        /// </summary>
        int intpostosonline = 0;
        string strversao;
        string strexpiracao;
        string strcontrato;
        string strtipocontrato;
        /// <summary>
        /// Stays zero when the maxempresas attribute is absent or not an integer.
        /// </summary>
        int maxempresas = 0;
        string strdatainicontrato;
        string strdatafimcontrato;
        /// <summary>
        /// Created with the object, so it is never null. ActualizaContagem clears it and adds one
        /// entry per matched session whose login time parses.
        /// </summary>
        public List<MachineLogin> machines = new List<MachineLogin>();

        public string Id
        {
            get { return strid; }
            set { strid = value; }
        }
        public string Descricao
        {
            get { return strdescricao; }
            set { strdescricao = value; }
        }
        public int Postos
        {
            get { return intpostos; }
            set { intpostos = value; }
        }
        public string Versao
        {
            get { return strversao; }
            set { strversao = value; }
        }
        public string Expiracao
        {
            get { return strexpiracao; }
            set { strexpiracao = value; }
        }
        public string Contrato
        {
            get { return strcontrato; }
            set { strcontrato = value; }
        }
        public string TipoContrato
        {
            get { return strtipocontrato; }
            set { strtipocontrato = value; }
        }
        public int PostosOnline
        {
            get { return intpostosonline; }
            set { intpostosonline = value; }
        }

        public string DataIniContrato
        {
            get { return strdatainicontrato; }
            set { strdatainicontrato = value; }
        }

        public string DataFimContrato
        {
            get { return strdatafimcontrato; }
            set { strdatafimcontrato = value; }
        }

        public int MaxEmpresas
        {
            get { return maxempresas; }
            set { maxempresas = value; }
        }
    }

    /// <summary>
    /// Loads the encrypted license envelope and owns the decoded Licenca. An instance can be loaded
    /// again, and each successful load replaces Lic and strLic.
    /// </summary>
    public class Licenca_File
    {
        private Licenca m_Licenca;

        /// <summary>
        /// Reads the envelope from a file path; connstrTempDB is only passed on to Licenca for
        /// later seat counting. Returns true when the envelope was read, decrypted and handed to
        /// Licenca. Returns false after logging when any step throws, such as a missing id, ver or
        /// data element (SelectSingleNode returns null, so InnerText throws) or a ver that is not
        /// an integer.
        /// </summary>
        public bool LoadFile(string filename, string connstrTempDB)
        {
            bool sucess = false;

            XmlDocument oXmlDoc = new XmlDocument();
            // With no resolver, external DTDs or entities referenced by the document are not
            // fetched while loading.
            oXmlDoc.XmlResolver = null;
            try
            {
                oXmlDoc.Load(filename);

                XmlNode oXmlNode;
                oXmlNode = oXmlDoc.SelectSingleNode("Licenca/id");
                m_id = oXmlNode.InnerText;
                oXmlNode = oXmlDoc.SelectSingleNode("Licenca/ver");
                // ver is cast to the TipoEnc enum below and selects which decryption Desencripta
                // applies to the data element.
                m_ver = Convert.ToInt32(oXmlNode.InnerText);
                oXmlNode = oXmlDoc.SelectSingleNode("Licenca/data");
                m_data = oXmlNode.InnerText;

                EncDec.clsEncripta oEncrip = new EncDec.clsEncripta();
                EncDec.TipoEnc Tipo = (EncDec.TipoEnc)m_ver;
                // The decrypted text is expected to be an ELSIFLIC XML document; the last argument
                // is a fixed value passed through unchanged.
                string str = oEncrip.Desencripta(Tipo, m_id, m_data, 475869);
                // Licenca catches its own parse errors, so reaching the next line only shows that
                // decryption returned. A payload lacking required elements still yields a Licenca,
                // with those fields left null or at their initial values.
                this.m_Licenca = new Licenca(str, connstrTempDB);
                // Keeps the whole envelope, still encrypted. It is set only on success, so a
                // failed load leaves the previous string in place, while m_id, m_ver and m_data
                // may already hold values from the failed attempt.
                m_Lic_str = oXmlDoc.InnerXml;
                sucess = true;
            }
            catch (Exception ex)
            {
                LogEvent("Licence_File - LoadFile - " + ex.Message, System.Diagnostics.EventLogEntryType.Error);
                sucess = false;
            }
            return sucess;
        }

        /// <summary>
        /// Same steps as LoadFile, but parses XML held in a string. An empty or malformed buffer
        /// makes LoadXml throw, and the method then logs and returns false.
        /// </summary>
        public bool LoadBuffer(string buffer, string connstrTempDB)
        {
            bool sucess = false;

            XmlDocument oXmlDoc = new XmlDocument();
            oXmlDoc.XmlResolver = null;
            try
            {
                oXmlDoc.LoadXml(buffer);

                XmlNode oXmlNode;
                oXmlNode = oXmlDoc.SelectSingleNode("Licenca/id");
                m_id = oXmlNode.InnerText;
                oXmlNode = oXmlDoc.SelectSingleNode("Licenca/ver");
                m_ver = Convert.ToInt32(oXmlNode.InnerText);
                oXmlNode = oXmlDoc.SelectSingleNode("Licenca/data");
                m_data = oXmlNode.InnerText;

                EncDec.clsEncripta oEncrip = new EncDec.clsEncripta();
                EncDec.TipoEnc Tipo = (EncDec.TipoEnc)m_ver;
                string str = oEncrip.Desencripta(Tipo, m_id, m_data, 475869);
                this.m_Licenca = new Licenca(str, connstrTempDB);
                m_Lic_str = oXmlDoc.InnerXml;
                sucess = true;
            }
            catch (Exception ex)
            {
                LogEvent("Licence_File - LoadBuffer - " + ex.Message, System.Diagnostics.EventLogEntryType.Error);
                sucess = false;
            }
            return sucess;
        }



        #region Private Variables
        /// <summary>
        /// Values from the last envelope read. Each is overwritten as its element is read, before
        /// decryption, so they also reflect a load that failed partway.
        /// </summary>
        private int m_ver = 0;
        private string m_id = "";
        private string m_data = "";
        private string m_Lic_str = "";
        #endregion

        /// <summary>
        /// Returns the envelope XML from the last successful load, or an empty string if none has
        /// succeeded.
        /// </summary>
        public string strLic()
        {
            return m_Lic_str;
        }

        /// <summary>
        /// Null until a load gets past decryption.
        /// </summary>
        public Licenca Lic
        {
            get { return m_Licenca; }
        }
        /// <summary>
        /// Writes to the Windows event log under a fixed source name. Any failure, for example when
        /// that source cannot be registered, is caught so that logging from a catch block never
        /// throws.
        /// </summary>
        private void LogEvent(string sEvent, System.Diagnostics.EventLogEntryType tipo)
        {
            try
            {
                const string sourceName = "Licenças JALRIDOR";
                const string logName = "Application";
                System.Diagnostics.EventLog.WriteEntry(sourceName, sEvent, tipo);
            }
            catch
            {

            }
        }
    }

    /// <summary>
    /// Decoded license contents. The constructor fills every field from the decrypted XML, treating
    /// required and optional elements differently. Later calls to ActualizaContagem refresh only
    /// the per-application online data.
    /// </summary>
    public class Licenca
    {
        private string strContribuinte;
        private string strNomeCabecalho;
        private string strObservacoes;
        private string strCliente;
        private string strDataCriacao;
        private string strTipoHasp;
        private string strHaspID;
        private int intBloqueado;
        private int intBloqueadoDownload;
        private string strParceiro;
        /// <summary>
        /// Text of the haspp3 element, exposed by VC; stays an empty string when that element is
        /// absent.
        /// </summary>
        private string h_vc = "";
        private int intAutorizaTodosContribuintes = 0;
        /// <summary>
        /// These initial values are what the properties report only if the outer parse fails before
        /// the matching element is read. Once reached, each catch sets its own default, and intMVO
        /// is always overwritten.
        /// </summary>
        private int intMedic = 1;
        private int intTabaco = 1;
        private int intLogAcesso = 1;
        private int intMVO = 1;
        private int intMVOVersao = 0;
        private int intServicos = 0;
        /// <summary>
        /// Filled from aplicacoes elements in document order; entries parsed before a malformed one
        /// are kept.
        /// </summary>
        public List<Aplicacao> Aplicacoes = new List<Aplicacao>();
        /// <summary>
        /// Three separate lists, one per element name: clicontrib, websclicontrib and
        /// digfclicontrib.
        /// </summary>
        public List<Contribuinte> Contribuintes = new List<Contribuinte>();
        public List<Contribuinte> Contribuintes_WEBS = new List<Contribuinte>();
        public List<Contribuinte> Contribuintes_DIGF = new List<Contribuinte>();

        /// <summary>
        /// Kept from the constructor argument for use by ActualizaContagem.
        /// </summary>
        string connstrTempDB = "";

        /// <summary>
        /// cliente, observacoes, datacriacao, tipohasp, haspid, bloqueado and bloqueadodownload are
        /// required. If one is missing or a number does not convert, the outer catch ends parsing
        /// silently, leaving that field and all later ones at their initial values. Other elements
        /// are read in their own try blocks and fall back to a default when missing or invalid.
        /// </summary>
        public Licenca(string xml, string connectionTempDB)
        {
            connstrTempDB = connectionTempDB;
            System.Xml.XmlDocument oXmlDoc = new System.Xml.XmlDocument();
            oXmlDoc.XmlResolver = null;

            // Any NUL characters in the decrypted text would make LoadXml throw, so they become
            // spaces. Spaces after the root element are ignored as whitespace.
            string strxml = xml.Replace('\0', ' ');

            try
            {
                oXmlDoc.LoadXml(strxml);
                XmlNode oXmlNode;
                oXmlNode = oXmlDoc.SelectSingleNode("ELSIFLIC/cliente");
                this.strCliente = oXmlNode.InnerText;
                try
                {
                    // A missing element throws here but is caught locally, so strContribuinte
                    // stays null and parsing continues.
                    oXmlNode = oXmlDoc.SelectSingleNode("ELSIFLIC/contribuinte");
                    this.strContribuinte = oXmlNode.InnerText;
                }
                catch
                {

                }

                try
                {
                    oXmlNode = oXmlDoc.SelectSingleNode("ELSIFLIC/nomecabecalho");
                    this.strNomeCabecalho = oXmlNode.InnerText;
                }
                catch
                {

                }

                oXmlNode = oXmlDoc.SelectSingleNode("ELSIFLIC/observacoes");
                this.strObservacoes = oXmlNode.InnerText;
                oXmlNode = oXmlDoc.SelectSingleNode("ELSIFLIC/datacriacao");
                this.strDataCriacao = oXmlNode.InnerText;
                oXmlNode = oXmlDoc.SelectSingleNode("ELSIFLIC/tipohasp");
                this.strTipoHasp = oXmlNode.InnerText;
                oXmlNode = oXmlDoc.SelectSingleNode("ELSIFLIC/haspid");
                this.strHaspID = oXmlNode.InnerText;

                try
                {
                    oXmlNode = oXmlDoc.SelectSingleNode("ELSIFLIC/haspp3");
                    h_vc = oXmlNode.InnerText;
                }
                catch
                {

                }

                // A missing or non-numeric value gives 0.
                try
                {
                    oXmlNode = oXmlDoc.SelectSingleNode("ELSIFLIC/autorizatodoscontribuintes");
                    intAutorizaTodosContribuintes = Convert.ToInt32(oXmlNode.InnerText);
                }
                catch
                {
                    intAutorizaTodosContribuintes = 0;
                }

                oXmlNode = oXmlDoc.SelectSingleNode("ELSIFLIC/bloqueado");
                this.intBloqueado = Convert.ToInt32(oXmlNode.InnerText);

                oXmlNode = oXmlDoc.SelectSingleNode("ELSIFLIC/bloqueadodownload");
                this.intBloqueadoDownload = Convert.ToInt32(oXmlNode.InnerText);

                try
                {
                    oXmlNode = oXmlDoc.SelectSingleNode("ELSIFLIC/medic");
                    this.intMedic = Convert.ToInt32(oXmlNode.InnerText);
                }
                catch
                {
                    this.intMedic = 1; // default
                }

                // mvo and mvoversao are only read when medic is 1, which includes a missing medic
                // that defaults to 1. Example: medic 0 with mvo 1 in the document gives MVO 0, and
                // MVOVersao keeps its initial 0.
                if (intMedic == 1)
                {
                    try
                    {
                        oXmlNode = oXmlDoc.SelectSingleNode("ELSIFLIC/mvo");
                        this.intMVO = Convert.ToInt32(oXmlNode.InnerText);
                    }
                    catch
                    {
                        this.intMVO = 0;
                    }

                    try
                    {
                        oXmlNode = oXmlDoc.SelectSingleNode("ELSIFLIC/mvoversao");
                        this.intMVOVersao = Convert.ToInt32(oXmlNode.InnerText);
                    }
                    catch
                    {
                        this.intMVOVersao = 0;
                    }

                }
                else
                {
                    this.intMVO = 0;
                }

                try
                {
                    oXmlNode = oXmlDoc.SelectSingleNode("ELSIFLIC/tabaco");
                    this.intTabaco = Convert.ToInt32(oXmlNode.InnerText);
                }
                catch
                {
                    this.intTabaco = 1; // default
                }

                try
                {
                    oXmlNode = oXmlDoc.SelectSingleNode("ELSIFLIC/logacessoativo");
                    this.intLogAcesso = Convert.ToInt32(oXmlNode.InnerText);
                }
                catch
                {
                    this.intLogAcesso = 1; // default
                }

                try
                {
                    oXmlNode = oXmlDoc.SelectSingleNode("ELSIFLIC/servicos");
                    this.intServicos = Convert.ToInt32(oXmlNode.InnerText);
                }
                catch
                {
                    this.intServicos = 0; // default
                }

                try
                {
                    oXmlNode = oXmlDoc.SelectSingleNode("ELSIFLIC/parceiro");
                    this.strParceiro = oXmlNode.InnerText;
                }
                catch
                {

                }


                // Each aplicacoes element becomes one Aplicacao. id, descricao, postos, versao,
                // expiracao, contrato and tipocontrato must be present, and postos must be
                // numeric. Otherwise the exception leaves this loop for the outer catch, so later
                // applications and all three contribuinte lists are not read. maxempresas,
                // datainicontrato and datafimcontrato default to 0 or an empty string.
                foreach (XmlNode aplicacoes_node in oXmlDoc.SelectNodes("ELSIFLIC/aplicacoes"))
                {
                    Aplicacao aplicacao = new Aplicacao();
                    aplicacao.Id = aplicacoes_node.Attributes["id"].Value.ToString();
                    aplicacao.Descricao = aplicacoes_node.Attributes["descricao"].Value.ToString();
                    aplicacao.Postos = Convert.ToInt32(aplicacoes_node.Attributes["postos"].Value.ToString());
                    aplicacao.PostosOnline = 0;
                    aplicacao.Versao = aplicacoes_node.Attributes["versao"].Value.ToString();
                    aplicacao.Expiracao = aplicacoes_node.Attributes["expiracao"].Value.ToString();
                    aplicacao.Contrato = aplicacoes_node.Attributes["contrato"].Value.ToString();
                    aplicacao.TipoContrato = aplicacoes_node.Attributes["tipocontrato"].Value.ToString();

                    try
                    {
                        aplicacao.MaxEmpresas = Convert.ToInt32(aplicacoes_node.Attributes["maxempresas"].Value.ToString());
                    }
                    catch (Exception)
                    {
                        aplicacao.MaxEmpresas = 0;
                    }

                    try
                    {
                        aplicacao.DataIniContrato = aplicacoes_node.Attributes["datainicontrato"].Value.ToString();
                    }
                    catch (Exception)
                    {
                        aplicacao.DataIniContrato = "";
                    }


                    try
                    {
                        aplicacao.DataFimContrato = aplicacoes_node.Attributes["datafimcontrato"].Value.ToString();
                    }
                    catch (Exception)
                    {
                        aplicacao.DataFimContrato = "";
                    }


                    this.Aplicacoes.Add(aplicacao);
                }


                // An entry lacking its id or data attribute ends only this list. Earlier entries
                // are kept, and the WEBS and DIGF lists are still read.
                try
                {
                    foreach (XmlNode contrib_node in oXmlDoc.SelectNodes("ELSIFLIC/clicontrib"))
                    {
                        Contribuinte contrib = new Contribuinte();
                        contrib.Contrib = contrib_node.Attributes["id"].Value.ToString();
                        contrib.Data = contrib_node.Attributes["data"].Value.ToString();
                        Contribuintes.Add(contrib);
                    }
                }
                catch (Exception)
                {

                }

                try
                {
                    foreach (XmlNode contrib_node in oXmlDoc.SelectNodes("ELSIFLIC/websclicontrib"))
                    {
                        Contribuinte contrib = new Contribuinte();
                        contrib.Contrib = contrib_node.Attributes["id"].Value.ToString();
                        contrib.Data = contrib_node.Attributes["data"].Value.ToString();
                        Contribuintes_WEBS.Add(contrib);
                    }
                }
                catch (Exception)
                {

                }

                try
                {
                    foreach (XmlNode contrib_node in oXmlDoc.SelectNodes("ELSIFLIC/digfclicontrib"))
                    {
                        Contribuinte contrib = new Contribuinte();
                        contrib.Contrib = contrib_node.Attributes["id"].Value.ToString();
                        contrib.Data = contrib_node.Attributes["data"].Value.ToString();
                        Contribuintes_DIGF.Add(contrib);
                    }
                }
                catch (Exception)
                {

                }

            }
            catch (Exception)
            {

            }
        }

        private void LogEvent(string sEvent, System.Diagnostics.EventLogEntryType tipo)
        {
            try
            {
                const string sourceName = "Licenças JALRIDOR";
                const string logName = "Application";
                System.Diagnostics.EventLog.WriteEntry(sourceName, sEvent, tipo);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Recounts online seats from temporary tables in the database named by the stored
        /// connection string. Every object whose name starts with #WELIC counts as one session. Any
        /// error, including a failed connection, is caught, leaving the counts as far as they had
        /// got.
        /// </summary>
        public void ActualizaContagem()
        {
            try
            {
                System.Data.SqlClient.SqlConnection sqlConnection = new System.Data.SqlClient.SqlConnection(connstrTempDB);
                sqlConnection.Open();
                StringBuilder oStringBuilder = new StringBuilder();

                // The name is cut into a 6-character application id (characters 7 to 12), a
                // 14-character login time (13 to 26) and up to 50 characters of machine name from
                // 27. Example: #WELIC, then ABC123, then fourteen digits, then MY_PC gives name
                // ABC123 and machinename MY_PC, later shown as MY PC.
                oStringBuilder.Append("Select substring(Name,7,6) as name,");
                oStringBuilder.Append("substring(name,13,14) as LoginTime,");
                oStringBuilder.Append("substring(name,27,50) as machinename from sysobjects  with (nolock)  ");
                oStringBuilder.Append("Where Substring(name,1,6)='#WELIC' ");

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(oStringBuilder.ToString(), sqlConnection);
                System.Data.SqlClient.SqlDataReader rs = cmd.ExecuteReader();

                // The reset comes before reading, so a refresh replaces the previous counts rather
                // than adding to them. Applications with no matching table end at zero.
                for (int i = 0; i <= this.Aplicacoes.Count - 1; i++)
                {
                    this.Aplicacoes[i].PostosOnline = 0;
                    this.Aplicacoes[i].machines.Clear();
                }

                while (rs.Read())
                {
                    string sid = rs["name"].ToString();
                    string slogintime = rs["logintime"].ToString();

                    string smachinename = rs["machinename"].ToString();

                    for (int i = 0; i <= this.Aplicacoes.Count - 1; i++)
                    {
                        // Matching ignores case, and only an application whose Id equals that
                        // six-character slice can be counted. The break below credits each session
                        // to the first matching application only.
                        if (this.Aplicacoes[i].Id.ToUpper() == sid.ToUpper())
                        {
                            this.Aplicacoes[i].PostosOnline++;

                            MachineLogin ml = new MachineLogin();
                            ml.machinename = smachinename.Replace('_', ' ').Trim();

                            // The login time is read as year (4 digits), then month, day, hour,
                            // minute and second (2 digits each). A slice that is not digits, or
                            // that forms an invalid date, throws and ends the refresh in the outer
                            // catch, after this row's PostosOnline was already incremented.
                            int iano = Convert.ToInt32(slogintime.Substring(0, 4));
                            int imes = Convert.ToInt32(slogintime.Substring(4, 2));
                            int idia = Convert.ToInt32(slogintime.Substring(6, 2));
                            int ihora = Convert.ToInt32(slogintime.Substring(8, 2));
                            int imin = Convert.ToInt32(slogintime.Substring(10, 2));
                            int iseg = Convert.ToInt32(slogintime.Substring(12, 2));

                            DateTime dtpLogin = new DateTime(iano, imes, idia, ihora, imin, iseg);

                            // The long date and time patterns come from the current culture, with
                            // the word às between them.
                            ml.logintime = string.Format("{0} às {1}", dtpLogin.ToLongDateString(), dtpLogin.ToLongTimeString());

                            this.Aplicacoes[i].machines.Add(ml);
                            break;
                        }
                    }
                }

                rs.Close();
                rs.Dispose();

                sqlConnection.Close();
                sqlConnection.Dispose();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Returns the first application whose Id equals AppID exactly, or null when none matches.
        /// Unlike ActualizaContagem, this comparison is case-sensitive.
        /// </summary>
        public Aplicacao GetAplicacao(string AppID)
        {
            Aplicacao rtnApp = null;
            foreach (Aplicacao a in Aplicacoes)
            {
                if (a.Id == AppID)
                {
                    rtnApp = a;
                    break;
                }
            }
            return rtnApp;
        }

        #region Properties
        /// <summary>
        /// Null when the license has no parceiro element.
        /// </summary>
        public string Parceiro
        {
            get { return this.strParceiro; }
            set { this.strParceiro = value; }
        }

        /// <summary>
        /// Defaults to 1 when absent, which is also the value that makes the constructor read MVO
        /// and MVOVersao.
        /// </summary>
        public int Medic
        {
            get { return this.intMedic; }
            set { this.intMedic = value; }
        }

        /// <summary>
        /// 0 whenever Medic is not 1 or the mvo element is missing or non-numeric.
        /// </summary>
        public int MVO
        {
            get { return this.intMVO; }
            set { this.intMVO = value; }
        }
        public int MVOVersao
        {
            get { return this.intMVOVersao; }
            set { this.intMVOVersao = value; }
        }

        public int Tabaco
        {
            get { return this.intTabaco; }
            set { this.intTabaco = value; }
        }

        /// <summary>
        /// Read from the logacessoativo element; defaults to 1 when it is absent or non-numeric.
        /// </summary>
        public int LogAcessoAtivo
        {
            get { return this.intLogAcesso; }
            set { this.intLogAcesso = value; }
        }

        public int Servicos
        {
            get { return this.intServicos; }
            set { this.intServicos = value; }
        }

        public string Observacoes
        {
            get { return this.strObservacoes; }
            set { this.strObservacoes = value; }
        }

        public string Cliente
        {
            get { return this.strCliente; }
            set { this.strCliente = value; }
        }

        /// <summary>
        /// Null when the nomecabecalho element is absent.
        /// </summary>
        public string NomeCabecalho
        {
            get { return this.strNomeCabecalho; }
            set { this.strNomeCabecalho = value; }
        }

        /// <summary>
        /// Null when the contribuinte element is absent; this single value is separate from the
        /// Contribuintes list.
        /// </summary>
        public string Contribuinte
        {
            get { return this.strContribuinte; }
            set { this.strContribuinte = value; }
        }

        public string DataCriacao
        {
            get { return this.strDataCriacao; }
            set { this.strDataCriacao = value; }
        }

        public string TipoHasp
        {
            get { return this.strTipoHasp; }
            set { this.strTipoHasp = value; }
        }

        public string HaspId
        {
            get { return this.strHaspID; }
            set { this.strHaspID = value; }
        }

        /// <summary>
        /// Raw integer from a required element; this class does not interpret it.
        /// </summary>
        public int Bloqueado
        {
            get { return this.intBloqueado; }
            set { this.intBloqueado = value; }
        }

        public int BloqueadoDownload
        {
            get { return this.intBloqueadoDownload; }
            set { this.intBloqueadoDownload = value; }
        }

        /// <summary>
        /// 0 when the autorizatodoscontribuintes element is absent or non-numeric.
        /// </summary>
        public int AutorizaTodosContribuintes
        {
            get { return this.intAutorizaTodosContribuintes; }
            set { this.intAutorizaTodosContribuintes = value; }
        }

        /// <summary>
        /// Read-only; an empty string when haspp3 is missing.
        /// </summary>
        public string VC
        {
            get { return h_vc; }
        }
        #endregion
    }
}
