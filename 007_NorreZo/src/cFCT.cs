/*
 * Sends two SOAP calls to the compensation fund web service, one registering a worker's admission
 * and one ending a contract, and turns each reply into a semicolon-separated result string. Each
 * public method builds its envelope as text and parses it into an XmlDocument. It then picks the
 * test or live endpoint, posts the envelope with the company's credentials, and reads the reply
 * whether it arrives as a normal response or inside a WebException. A parsed reply is stored as
 * text in a field shared by both calls, then ProcessResponse pulls out either a fault code and
 * description or a contract number.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Net;
using System.Xml;
using System.IO;
using System.Runtime.InteropServices;

namespace NorreZo
{
    /// <summary>
    /// With no class interface generated, COM clients reach these members only through icFCT, and
    /// the fixed Guid keeps the class identity stable between builds.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("B7D1A866-4754-4E65-BB40-22C7EBC4A55D")]
    [ComVisible(true)]
    public class cFCT : icFCT
    {
        /// <summary>
        /// Shared by both calls and read by GetLastXmlResponse; it holds the text content of the
        /// last reply that parsed as XML.
        /// </summary>
        private string mLastXmlResponse = "";

        // Admitir Trabalhador
        public string Admitir_Trabalhador(bool Testes, int RequestTimeout, string NISS_Empresa, string PWD_Empresa, 
            string NISS, string DataIniContrato, string DataFimContrato, double ValRemBase, 
            double ValDiut, string ModalidadeContrato)
        {
            // The result is "true;<number>" or "false;<code>;<desc>" from ProcessResponse, or an
            // ex_ prefixed message when no reply could be read as XML.
            string retVal = "";
            
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:gfct=\"http://www.fundoscompensacao.pt/ws/gfct/\">");
            sb.AppendLine("   <soapenv:Header/>");
            sb.AppendLine("   <soapenv:Body>");
            sb.AppendLine("      <gfct:admitirTrabalhador>");
            sb.AppendLine("         <dadosAdmissao>");

            // DataFimContrato must not be null; an empty or whitespace value leaves the
            // dataFimContrato element out.
            if (DataFimContrato.Trim().Length > 0)
            {
                // Each date string is inserted as given, with a midnight time part appended.
                sb.AppendFormat("         <dataFimContrato>{0}T00:00:00</dataFimContrato>\r\n", DataFimContrato);
            }

            sb.AppendFormat("         <dataInicioContrato>{0}T00:00:00</dataInicioContrato>\r\n", DataIniContrato);

            // A zero ValDiut leaves the diuturnidades element out entirely.
            if (ValDiut != 0)
            {
                // "R" with the invariant culture gives round-trip text with a dot separator
                // whatever the machine locale, so 850.5 becomes "850.5" rather than "850,5".
                sb.AppendFormat("         <diuturnidades>{0}</diuturnidades>\r\n", ValDiut.ToString("R", CultureInfo.InvariantCulture));
            }

            sb.AppendFormat("         <modalidadeContratoTrabalho>{0}</modalidadeContratoTrabalho>\r\n", ModalidadeContrato);
            sb.AppendFormat("         <niss>{0}</niss>\r\n", NISS);
            sb.AppendFormat("         <retribuicao>{0}</retribuicao>\r\n", ValRemBase.ToString("R", CultureInfo.InvariantCulture));

            sb.AppendLine("         </dadosAdmissao>");
            sb.AppendLine("      </gfct:admitirTrabalhador>");
            sb.AppendLine("   </soapenv:Body>");
            sb.Append("</soapenv:Envelope>");

            XmlDocument doc = new XmlDocument();
            // Values are inserted without escaping, so a parameter containing '<' or '&' makes
            // LoadXml throw here, before any request is sent.
            doc.LoadXml(sb.ToString());

            string URL = "";
            if (Testes)
                URL = @"https://pregfct.seg-social.pt/ws/gfct/admitirTrabalhador";
            else
                URL = @" https://www.fundoscompensacao.pt/ws/gfct/admitirTrabalhador";
            // The chosen endpoint and a setting key are passed to ServiceSettings.Base, and its
            // return value is the URL actually used.
            URL = ServiceSettings.Base("NORREZO_FCT_URL", URL);

            HttpWebRequest request = (HttpWebRequest)System.Net.WebRequest.Create(URL);

            // HttpWebRequest.Timeout is in milliseconds and applies to getting the request stream
            // and the response.
            request.Timeout = RequestTimeout;
            request.ContentType = "text/xml;charset=\"utf-8\"";
            request.Accept = "text/xml";
            request.Method = "POST";

            request.Headers.Add("SOAPAction:http://www.fundoscompensacao.pt/ws/gfct/admitirTrabalhador/admitirTrabalhadorRequest");
            // The company NISS and password are sent as credentials when the server asks for
            // authentication.
            request.Credentials = new NetworkCredential(NISS_Empresa, PWD_Empresa);

            try
            {
                // A WebException while opening or writing the request stream is swallowed here,
                // and the call still goes on to GetResponse.
                using (Stream stm = request.GetRequestStream())
                {
                    if (doc != null)
                    {
                        doc.Save(stm);
                    }
                }
            }
            catch (WebException)
            {
            }

            WebResponse wsr = null;
            XmlDocument retDoc = new XmlDocument();

            // A normal reply is parsed into retDoc; if it is not valid XML, the result becomes
            // ex_RNS with the parse message and ProcessResponse is skipped.
            try 
            {
                wsr = request.GetResponse();

                Stream retStream = wsr.GetResponseStream();

                try
                {
                    retDoc.Load(retStream);
                }
                catch (Exception ex)
                {
                    retVal = string.Format("ex_RNS\r\n{0}", ex.Message);
                    retDoc = null;
                }
            }
            catch (Exception ex)
            {
                // An error status arrives as a WebException whose Response may still hold a SOAP
                // fault envelope, so that body is parsed the same way as a normal reply.
                try
                {
                    WebException exWeb = (WebException)ex;

                    WebResponse failedWebResponse = exWeb.Response;

                    Stream retStream = failedWebResponse.GetResponseStream();
                    wsr = failedWebResponse;

                    try
                    {
                        retDoc.Load(retStream);
                    }
                    catch (Exception exLoad)
                    {
                        // ex_FWS carries the web error message, the parse error message and the
                        // stream's ToString text.
                        retVal = string.Format("ex_FWS\r\n{0}\r\n{1}\r\n{2}", ex.Message, exLoad.Message, retStream.ToString());
                        retDoc = null;
                    }
                }
                catch
                {
                    // Reached when the exception is not a WebException or carries no Response, as
                    // with a timeout; the failed cast or the null access throws into this catch.
                    retVal = string.Format("ex_NWS\r\n{0}", ex.Message);
                    retDoc = null;

                }
            }

            // The response is closed, so its connection goes back to the pool for the next call.
            if (wsr != null) wsr.Close();

            if (retDoc != null)
            {
                // Only a parsed reply updates the stored text, so after a failure the previous
                // value remains; InnerText keeps only text content, without element tags.
                mLastXmlResponse = retDoc.InnerText;
                
                // false makes ProcessResponse search the reply for a contract number.
                retVal = ProcessResponse(retDoc, false);
            }

            return retVal;
        }

        /// <summary>
        /// Ends the contract identified by IDContrato, using the same envelope building, endpoint
        /// choice, sending and reply handling as admission. Here the request stream is not wrapped
        /// in a try, so a failure to open or write it reaches the caller.
        /// </summary>
        public string Cessar_Contrato(bool Testes, int RequestTimeout, string NISS_Empresa, string PWD_Empresa, string IDContrato, string DataFimContrato, string MotivoFimContrato)
        {
            string retVal = "";

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:gfct=\"http://www.fundoscompensacao.pt/ws/gfct/\">");
            sb.AppendLine("   <soapenv:Header/>");
            sb.AppendLine("   <soapenv:Body>");
            sb.AppendLine("      <gfct:cessarContrato>");
            sb.AppendLine("         <dadosContrato>");
            sb.AppendFormat("            <identificadorContrato>{0}</identificadorContrato>\r\n", IDContrato);
            // The end date is always written here, as given, with a midnight time part appended.
            sb.AppendFormat("            <dataFimContrato>{0}T00:00:00</dataFimContrato>\r\n", DataFimContrato);
            sb.AppendFormat("            <motivoCessacaoContrato>{0}</motivoCessacaoContrato>\r\n", MotivoFimContrato);
            sb.AppendLine("         </dadosContrato>");
            sb.AppendLine("      </gfct:cessarContrato>");
            sb.AppendLine("   </soapenv:Body>");
            sb.AppendLine("</soapenv:Envelope>");

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(sb.ToString());

            string URL = "";
            if (Testes)
                URL = @"https://pregfct.seg-social.pt/ws/gfct/cessarContrato";
            else
                URL = @"https://www.fundoscompensacao.pt/ws/gfct/cessarContrato";
            URL = ServiceSettings.Base("NORREZO_FCT_URL", URL);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(URL);

            request.Timeout = RequestTimeout;
            request.ContentType = "text/xml;charset=\"utf-8\"";
            request.Accept = "text/xml";
            request.Method = "POST";

            request.Headers.Add("SOAPAction:http://www.fundoscompensacao.pt/ws/gfct/cessarContrato/cessarContratoRequest");

            request.Credentials = new NetworkCredential(NISS_Empresa, PWD_Empresa);

            using (Stream stm = request.GetRequestStream())
            {
                if (doc != null)
                {
                    doc.Save(stm);
                }
            }

            WebResponse wsr = null;
            XmlDocument retDoc = new XmlDocument();
        
            try
            {
                wsr = request.GetResponse();

                Stream retStream = wsr.GetResponseStream();

                try
                {
                    retDoc.Load(retStream);
                }
                catch (Exception ex)
                {
                    retVal = string.Format("ex_RNS\r\n{0}", ex.Message);
                    retDoc = null;
                }
            }
            catch (Exception ex)
            {
                try
                {
                    WebException exWeb = (WebException)ex;

                    WebResponse failedWebResponse = exWeb.Response;

                    Stream retStream = failedWebResponse.GetResponseStream();
                    wsr = failedWebResponse;

                    try
                    {
                        retDoc.Load(retStream);
                    }
                    catch (Exception exLoad)
                    {
                        // Unlike admission, the two messages are joined with no separator and the
                        // stream text is left out.
                        retVal = string.Format("ex_FWS\r\n{0}{1}", ex.Message, exLoad.Message);
                        retDoc = null;
                    }
                }
                catch
                {
                    retVal = string.Format("ex_NWS\r\n{0}", ex.Message);
                    retDoc = null;
                }
            }

            // The response is closed, so its connection goes back to the pool for the next call.
            if (wsr != null) wsr.Close();

            if (retDoc != null)
            {
                mLastXmlResponse = retDoc.InnerText;

                // true makes ProcessResponse skip the number search, so a success returns just
                // "true;".
                retVal = ProcessResponse(retDoc, true);
            }

            return retVal;
        }

        /// <summary>
        /// Returns the text of the most recent parsed reply from either call, or an empty string if
        /// none has parsed yet.
        /// </summary>
        public string GetLastXmlResponse()
        {
            return mLastXmlResponse;
        }

        /// <summary>
        /// A S:Fault in the body yields "false;code;desc"; otherwise the result is "true;" followed
        /// by the contract number for admissions, or by nothing for cessations.
        /// </summary>
        private string ProcessResponse(XmlDocument retDoc, bool cessar)
        {
            string retVal = "";
            bool erro = false;
            string codErro = "";
            string descErro = "";

            // The envelope is expected as the second top-level node, as when an XML declaration
            // comes first. Names are matched with the literal S: prefix, so a reply using another
            // prefix finds no body and is treated as success.
            XmlNode el = retDoc.ChildNodes[1];
            XmlNode bodyNode = null;

            foreach (XmlNode n in el.ChildNodes)
            {
                if (n.Name == "S:Body")
                {
                    bodyNode = n;
                    break;
                }
            }

            if (bodyNode != null)
            {
                foreach (XmlNode n in bodyNode.ChildNodes)
                {
                    if (n.Name == "S:Fault")
                    {
                        erro = true;

                        foreach (XmlNode faultDetail in n.ChildNodes)
                        {
                            if (faultDetail.Name == "detail")
                            {
                                foreach (XmlNode errors in faultDetail.ChildNodes)
                                {
                                    // Each child of detail is read in turn; when several are
                                    // present, later values overwrite earlier ones.
                                    foreach (XmlNode code_desc in errors.ChildNodes)
                                    {
                                        // Element names are compared case-insensitively, and each
                                        // value is the value of the element's first child node.
                                        if (code_desc.Name.ToLower() == "code")
                                        {
                                            codErro = code_desc.ChildNodes[0].Value;
                                        }
                                        else if (code_desc.Name.ToLower() == "desc")
                                        {
                                            descErro = code_desc.ChildNodes[0].Value;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            if (!erro)
            {
                if (!cessar)
                {
                    // The contract number is taken from the text after the first '>' that follows
                    // the first "contrato" in the reply's XML, up to the next '<'. For example,
                    // "contrato>12345<" yields "12345".
                    string xmlRet = retDoc.OuterXml;
                    int pos = xmlRet.ToLower().IndexOf("contrato");
                    bool foundStart = false;
                    bool foundEnd = false;

                    StringBuilder sbNumeroContrato = new StringBuilder();

                    // A match at position 0, or no match at all (-1), leaves the number empty.
                    if (pos > 0)
                    {
                        for (int x = pos; x < xmlRet.Length; x++)
                        {
                            string s = xmlRet.Substring(x, 1);

                            // The first '>' marks the start; characters before it, the rest of the
                            // tag, are skipped.
                            if (s == ">")
                            {
                                foundStart = true;
                            }
                            else if (s == "<")
                            {
                                foundEnd = true;
                                break;
                            }
                            else
                            {
                                if (foundStart)
                                {
                                    sbNumeroContrato.Append(s);
                                }
                            }
                        }
                    }

                    // Both a '>' and a following '<' must be found; otherwise codErro stays empty
                    // and the result is "true;".
                    if (foundStart & foundEnd)
                    {
                        codErro = sbNumeroContrato.ToString();
                    }
                }

                if (!cessar)
                {
                    retVal = string.Format("true;{0}", codErro);
                }
                else
                {
                    retVal = string.Format("true;{0}", codErro);
                }
            }
            else
            {
                // For example, a fault with code E01 and desc Invalid gives "false;E01;Invalid";
                // either part stays empty if the detail lacked it.
                retVal = string.Format("false;{0};{1}", codErro, descErro);
            }
            return retVal;
        }

    }

}
