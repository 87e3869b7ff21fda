using System;
using System.Net;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;
using System.ServiceModel;

namespace Norrezo
{
	
	/// <summary>
	/// COM-visible implementation of IILinkCommunication. ClassInterfaceType.None means no class
	/// interface is generated, so COM clients reach the methods through the implemented interfaces.
	/// The fixed Guid is the class identity it is registered under, so changing it breaks existing
	/// registrations. ComSourceInterfaces names eILinkCommunication_Events as the event interface
	/// COM clients can sink.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	[Guid("F8D6D604-914A-4AEF-992E-08FB69ED0CA5")]
	[ComSourceInterfaces(typeof(eILinkCommunication_Events))]
	public class cILinkCommunication : IILinkCommunication
	{
        /// <summary>
        /// Fallback bearer token: every method that takes authToken substitutes this value when the
        /// given token is empty or only whitespace.
        /// </summary>
        private const string prod_Tok = "YOUR_PRODUCTION_TOKEN";

        /// <summary>
        /// Registers an entity with the service by POSTing to the authentications endpoint with nif
        /// and entityKey in the query string and no body. Returns true only when the reply parses
        /// and its success flag is true; a false flag, a null result or any exception gives false.
        /// errormsg is cleared before the request and filled only by the catch block.
        /// </summary>
        public bool Ativacao(string address, string authToken, string nif, string entityKey,  ref string errormsg)
        {
            bool ret = false;

            // Assigned to the static ServicePointManager, so this callback applies to every HTTPS
            // request made afterwards in the process, not only this one; it accepts a server
            // certificate only when the checks reported no SSL policy errors.
            ServicePointManager.ServerCertificateValidationCallback =
            delegate
            (object s, System.Security.Cryptography.X509Certificates.X509Certificate certificate,
             System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
            {
                return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
            };
            // Trim throws on a null token before the try block, so null reaches the caller as an
            // exception; an empty or blank token such as "  " becomes prod_Tok.
            if (authToken.Trim().Length == 0) { authToken = prod_Tok; }

            if (address.EndsWith("/"))
            {
                address = address.Substring(0, address.Length - 1);
            }

            errormsg = "";

            // nif and entityKey are inserted as given, without URL encoding, so they must not
            // contain characters such as '&', '#' or spaces that would alter the query.
            string endPointAddress = string.Format("{0}/v1/pt/apps/authentications?nif={1}&key={2}", address, nif, entityKey);

            

            // Also process-wide: it limits later connections to TLS 1.1 or 1.2, and it is set
            // before the request is created so this connection uses it.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;


            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(endPointAddress);
                request.Method = "POST";
                request.Accept = "*/*";
                request.ContentType = "application/json";
                // Headers.Add with a single "Name: value" string splits at the colon, giving an
                // Authorization header whose value is "Bearer " followed by the token.
                request.Headers.Add(string.Format("Authorization: Bearer {0}", authToken));
                // GetResponse throws WebException for HTTP error statuses such as 400 or 500,
                // which sends control to the catch block with the status code in the exception
                // message.
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                Stream resStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(resStream, Encoding.UTF8);
                string rstr = reader.ReadToEnd();
                DataContractJsonSerializer deserializer = new DataContractJsonSerializer(typeof(ILink_Document));
                MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(rstr));
                // Only the success member is read here; DataContractJsonSerializer leaves members
                // missing from the JSON at their defaults, so a reply without a success key reads
                // as false.
                ILink_Document result = (ILink_Document)deserializer.ReadObject(ms);
                if (result != null)
                {
                    if (result.success)
                        ret = true;
                    else
                        ret = false;
                }
                else
                {
                    ret = false;
                }

                reader.Dispose();
                resStream.Close();
            }
            catch (Exception e)
            {
                ret = false;
                // A WebException for HTTP 400 carries a message like "The remote server returned
                // an error: (400) Bad Request.", and that status is taken here to mean the
                // activation was already done, so the Portuguese notice is put first.
                if (e.Message.Contains("(400)"))
                {
                    errormsg = "Ativação já efectuada!";
                }
                // The exception text always follows a newline: for 400 the result is the notice, a
                // newline, then the message; for any other failure errormsg starts with the
                // newline.
                errormsg = string.Format("{0}\n{1}", errormsg, e.Message);
            }
            return ret;
        }

       /// <summary>
       /// Removes the entity's registration by sending DELETE to the authentications endpoint,
       /// naming the entity in an entity header instead of the query string. The return value and
       /// errormsg follow the same rules as Ativacao, including the same 400 notice text in the
       /// catch block.
       /// </summary>
       public bool Ativacao_Delete(string address, string authToken, string entityKey, ref string errormsg)
       {
           ServicePointManager.ServerCertificateValidationCallback =
           delegate
           (object s, System.Security.Cryptography.X509Certificates.X509Certificate certificate,
            System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
           {
               return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
           };

           // Same token fallback and trailing-slash rule as Ativacao; both run before the try
           // block, so a null token or address throws to the caller.
           if (authToken.Trim().Length == 0) { authToken = prod_Tok; }

           if (address.EndsWith("/"))
           {
               address = address.Substring(0, address.Length - 1);
           }

            bool ret = false;
            errormsg = "";
            string endPointAddress = string.Format("{0}/v1/pt/apps/authentications", address);

            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(endPointAddress);
                request.Method = "DELETE";
                request.Accept = "*/*";
                request.ContentType = "application/json";
                request.Headers.Add(string.Format("Authorization: Bearer {0}", authToken));
                // Sent as a custom header named entity rather than in the URL, as in every call in
                // this class except Ativacao.
                request.Headers.Add(string.Format("entity: {0}", entityKey));
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                Stream resStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(resStream, Encoding.UTF8);
                string rstr = reader.ReadToEnd();
                DataContractJsonSerializer deserializer = new DataContractJsonSerializer(typeof(ILink_Document));
                MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(rstr));
                // Parsed into the same ILink_Document contract as a document reply; only its
                // success flag is read.
                ILink_Document result = (ILink_Document)deserializer.ReadObject(ms);
                if (result != null)
                {
                    if (result.success)
                        ret = true;
                    else
                        ret = false;
                }
                else
                {
                    ret = false;
                }
               
                reader.Dispose();
                resStream.Close();
            }
            catch (Exception e)
            {
                ret = false;
                if (e.Message.Contains("(400)"))
                {
                    errormsg = "Ativação já efectuada!";
                }
                errormsg = string.Format("{0}\n{1}", errormsg, e.Message);
            }
           return ret;

       }

        /// <summary>
        /// Reads one document by id and reports its status alias and any reasons. Returns true when
        /// the reply parses with success true and a status alias is present; otherwise false, with
        /// errormsg set only when an exception occurred, including the one thrown below for a
        /// missing alias. docstatus is written only once the reply reports success, so on earlier
        /// failures it keeps whatever the caller passed.
        /// </summary>
        public bool getDocumentStatus(string address, string entityKey, string authToken, string docid, ref string docstatus, ref string docstatus_adicionalinfo, ref string errormsg)
        {
            // Uses the shared MainMod helper for connection settings instead of the inline
            // certificate callback and protocol assignment found in the other methods.
            MainMod.setServicePointManager();

            if (authToken.Trim().Length == 0) { authToken = prod_Tok; }

            if (address.EndsWith("/"))
            {
                address = address.Substring(0, address.Length - 1);
            }
            // Starts true and is cleared by each failing branch, so true is returned only when the
            // success branch finishes without an exception.
            bool ret = true;

            docstatus_adicionalinfo = "";
            errormsg = "";
            string endPointAddress = string.Format("{0}/v1/pt/apps/documents/{1}", address, docid);

            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(endPointAddress);
                request.Method = "GET";
                request.Accept = "*/*";
                request.ContentType = "application/json";
                request.Headers.Add(string.Format("Authorization: Bearer {0}", authToken));
                request.Headers.Add(string.Format("entity: {0}", entityKey));
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                Stream resStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(resStream, Encoding.UTF8);
                string rstr = reader.ReadToEnd();
                DataContractJsonSerializer deserializer = new DataContractJsonSerializer(typeof(ILink_Document));
                MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(rstr));
                ILink_Document result = (ILink_Document)deserializer.ReadObject(ms);

                if (result != null)
                {
                    if (result.success)
                    {
                       
                        // A chain of members with no null checks: a reply missing response, data
                        // or state_edi_document raises NullReferenceException, which the catch
                        // turns into false with that exception's message.
                        docstatus = result.response.data.state_edi_document.alias_espap;
                        // A document without alias_espap is treated as not found: docstatus is
                        // reset to empty and the thrown message becomes errormsg through the catch
                        // below.
                        if (docstatus == null)
                        {
                            docstatus = "";
                            throw new Exception("Documento Inexistente!");
                        }
                        // Reasons are joined with CRLF and no trailing separator, so reasons "A"
                        // and "B" give "A\r\nB", and a single reason gives just its own text.
                        StringBuilder sbaux = new StringBuilder();
                        // A reply without a reasons array leaves reasons null: no additional info.
                        foreach (cILinkCommunication.Reason r in result.response.data.reasons ?? new List<cILinkCommunication.Reason>())
                        {
                            if (sbaux.Length > 0)
                                sbaux.Append("\r\n");
                            sbaux.Append(r.reason);
                        }
                        docstatus_adicionalinfo = sbaux.ToString();
                    }
                    else
                        ret = false;
                    
                }  
                else
                    ret = false;

                reader.Dispose();
                resStream.Close();
            }
            catch (Exception e)
            {
                ret = false;
                // Only the message is kept: for HTTP errors it includes the status code, and for a
                // missing alias it is the Portuguese not-found text thrown above.
                errormsg = e.Message;
            }
            return ret;
        }

        /// <summary>
        /// Returns a fixed catalogue of status codes paired with Portuguese labels as "code:label;"
        /// entries, starting "ACCEPTED:Aceite;ERROR:Rejeitado;1:Iniciado;". Every entry, the last
        /// included, ends in ';', so splitting on ';' yields eight pairs and a final empty string.
        /// No network call is made.
        /// </summary>
        public string ListaStatus()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("{0}:{1};", "ACCEPTED", "Aceite");
            sb.AppendFormat("{0}:{1};", "ERROR", "Rejeitado");
            sb.AppendFormat("{0}:{1};", "1", "Iniciado");
            sb.AppendFormat("{0}:{1};", "14", "Regularização");
            sb.AppendFormat("{0}:{1};", "22", "Devolução");
            sb.AppendFormat("{0}:{1};", "33", "Emissão de Pagamento");
            sb.AppendFormat("{0}:{1};", "11", "Processado");
            sb.AppendFormat("{0}:{1};", "30", "Aceitação da NC");

            return sb.ToString();
        }

        /// <summary>
        /// Uploads an XML file as multipart/form-data to the documents endpoint and returns one
        /// string the caller must interpret: the new document id when the reply parses with success
        /// true, the raw reply body when it parses with success false, or text starting with "exp_"
        /// for any failure. Unlike the other methods it has no ref error parameter; every outcome
        /// is carried in the return value.
        /// </summary>
        public string iLinkSend(string fileName, string endPointAddress, string authToken, string entityKey)
        {
            MainMod.setServicePointManager();

            string s = "";

            // Same blank-token fallback as the other methods; the slash trimming below applies to
            // endPointAddress, which here is the base address.
            if (authToken.Trim().Length == 0) { authToken = prod_Tok; }

            if (endPointAddress.EndsWith("/"))
            {
                endPointAddress = endPointAddress.Substring(0, endPointAddress.Length - 1);
            }

            // The file is loaded as XML first, so a missing file or malformed XML returns "exp_"
            // plus the load error before any request is made; the document is then sent as its
            // InnerXml, not as the file's raw bytes.
            XmlDocument soapEnvelopeXml = new XmlDocument();

            try
            {
                soapEnvelopeXml.Load(fileName);
            }
            catch (Exception e)
            {
                s = string.Format("exp_{0}", e.Message);
                return s;
            }

            // The part's filename is the text after the last backslash: "C:\out\doc.xml" gives
            // "doc.xml", while a path written with forward slashes is sent whole.
            string[] ss = fileName.Split('\\');

            // Each delimiter line is the boundary named in ContentType below with the two leading
            // hyphens multipart framing adds, and the closing line also ends in "--"; changing the
            // boundary means changing all three strings together.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("---------------------------acebdf13572468");
            sb.AppendFormat("Content-Disposition: form-data; name=\"document\"; filename=\"{0}\"\r\n", ss[ss.Length - 1]);
            // AppendLine adds a line break after the explicit \r\n, producing the blank line that
            // ends the part headers before the XML content.
            sb.AppendLine("Content-Type: application/xml\r\n");
            sb.AppendLine(soapEnvelopeXml.InnerXml);
            sb.AppendLine("---------------------------acebdf13572468--");

            string url = string.Format("{0}/v1/pt/apps/documents", endPointAddress);

            // The request is created outside the try blocks, so a malformed address makes
            // WebRequest.Create throw to the caller instead of returning an "exp_" string.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.Expect = "";
            request.ContentType = "multipart/form-data; boundary=-------------------------acebdf13572468";
            request.UserAgent = "Jalridor";
            // The two-argument Headers.Add form gives the same Authorization and entity headers
            // the other calls send.
            request.Headers.Add("Authorization", string.Format("Bearer {0}", authToken));
            request.Headers.Add("entity", entityKey);

            WebResponse response = null;
            try
            {
                // StreamWriter over the request stream writes the text as UTF-8; closing the
                // writer also closes the request stream, and GetResponse then sends the request.
                using (Stream s2 = request.GetRequestStream())
                {
                    StreamWriter sw = new StreamWriter(s2);
                    sw.Write(sb.ToString());
                    sw.Flush();
                    sw.Close();
                    sw.Dispose();
                }

                // An HTTP error status throws WebException here, which the first catch reads for
                // the service's error body.
                response = request.GetResponse();
                Stream responseStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(responseStream, Encoding.UTF8);
                s = reader.ReadToEnd();
                responseStream.Close();
                responseStream.Dispose();
                reader.Close();
                reader.Dispose();
                // The body is parsed from the string already held in s, so s still holds the raw
                // body when success is false.
                DataContractJsonSerializer deserializer = new DataContractJsonSerializer(typeof(iLink_resultOK));
                MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(s));

                iLink_resultOK iLinkResult = (iLink_resultOK)deserializer.ReadObject(ms);
                if (iLinkResult.success)
                {
                    // On success the returned value is the id the service assigned to the uploaded
                    // document instead of the JSON text.
                    s = iLinkResult.response.data.id;
                }
                ms.Close();
                ms.Dispose();

            }
            catch (System.Net.WebException wre)
            {
                // Declared outside the inner try so its value, empty or the read body, can be put
                // into the fallback message below.
                string resultstr = "";
                try
                {
                    // A WebException without an HTTP response, such as a connection failure, has a
                    // null Response; the resulting exception is caught below and returned after "exp_"
                    // with the empty body text.
                    WebResponse webResponse = wre.Response;
                    Stream resStream = webResponse.GetResponseStream();
                    StreamReader reader = new StreamReader(resStream, Encoding.UTF8);
                    resultstr = reader.ReadToEnd();
                    resStream.Close();
                    resStream.Dispose();
                    reader.Close();
                    reader.Dispose();

                    // An HTML error page for 503 is not JSON, so it is recognised first and mapped
                    // to a fixed "exp_503" reply instead of failing to parse.
                    if (isServiceDown(resultstr))
                    {
                        string code = "503";
                        string msg = "Service Unavailable";
                        s = string.Format("exp_{0}\r\n{1}", code, msg);
                    }
                    else
                    {
                    
                    // Other error bodies are read as JSON with an errors object holding either a
                    // number or a document entry, each with code and msg.
                    DataContractJsonSerializer deserializer = new DataContractJsonSerializer(typeof(iLink_resultFAIL));

                    MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(resultstr));

                    iLink_resultFAIL iLinkResultfail =  (iLink_resultFAIL)deserializer.ReadObject(ms);

                    ms.Close();
                    ms.Dispose();

                    string code = "";
                    string msg = "";

                    // The number entry wins when present; otherwise document is read, and if that
                    // is absent too the NullReferenceException lands in the catch below. Example:
                    // errors.number with code "E1" and msg "Duplicate" returns
                    // "exp_E1\r\nDuplicate".
                    if (iLinkResultfail.errors.number != null)
                    {
                        code = iLinkResultfail.errors.number.code;
                        msg = iLinkResultfail.errors.number.msg;
                    }
                    else
                    {
                        code = iLinkResultfail.errors.document.code;
                        msg = iLinkResultfail.errors.document.msg;
                    }

                    s =string.Format("exp_{0}\r\n{1}",code, msg);
                    }

                }
                catch (Exception xp)
                {
                    // Any failure while reading or parsing the error body returns "exp_" followed
                    // by whatever body text was read, then the exception message on the next line.
                    s = string.Format("exp_{0}\r\n{1}", resultstr, xp.Message);
                }
            }
            catch (Exception e)
            {
                // Failures in the main try that are not WebException, such as a parse error on a
                // successful reply, become "exp_" followed by the message.
                s = string.Format("exp_{0}", e.Message); ;
            }

                return s;
        }

        /// <summary>
        /// Returns true only when the text, compared in lower case, contains "&lt;html&gt;", "503"
        /// and "unavailable" together; "&lt;HTML&gt;&lt;title&gt;503 Service
        /// Unavailable&lt;/title&gt;" qualifies, while a JSON body that mentions 503 does not.
        /// </summary>
        private bool isServiceDown(string error)
        {
            bool ret = false;
            if (error.ToLower().Contains("<html>"))
            {
                if (error.ToLower().Contains("503"))
                {
                    if (error.ToLower().Contains("unavailable"))
                    {
                        ret = true;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Lists the documents waiting for the entity and returns their ids. Returns 1 with
        /// refDocsIds set when the list has entries, 0 when the reply succeeds with an empty list,
        /// and -1 when the reply reports failure, parses to null or any exception occurs, with
        /// errormsg set only for exceptions.
        /// </summary>
        public int Documents(string address, string entityKey, string authToken, ref string refDocsIds, ref string errormsg)
        {
            // Same process-wide certificate callback and TLS setting as in Ativacao, reassigned on
            // each call.
            ServicePointManager.ServerCertificateValidationCallback =
            delegate
            (object s, System.Security.Cryptography.X509Certificates.X509Certificate certificate,
             System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
            {
                return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
            };

            if (authToken.Trim().Length == 0) { authToken = prod_Tok; }
            // Output parameters are reset up front, so a 0 or -1 result always leaves refDocsIds
            // empty.
            refDocsIds = "";
            int ret = 0;
            errormsg = "";
            if (address.EndsWith("/"))
            {
                address = address.Substring(0, address.Length - 1);
            }
            string endPointAddress = string.Format("{0}/v1/pt/apps/documents", address);
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(endPointAddress);
                request.Method = "GET";
                request.Accept = "*/*";
                request.ContentType = "application/json";
                request.Headers.Add(string.Format("Authorization: Bearer {0}", authToken));
                request.Headers.Add(string.Format("entity: {0}", entityKey));
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                Stream resStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(resStream, Encoding.UTF8);
                string rstr = reader.ReadToEnd();
                DataContractJsonSerializer deserializer = new DataContractJsonSerializer(typeof(ILink_ListaDocs));
                MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(rstr));
                ILink_ListaDocs result = (ILink_ListaDocs)deserializer.ReadObject(ms);
                if (result != null)
                {
                    if (result.success)
                    {
                        // data is a list on this contract; if the reply has no data member it
                        // stays null and Count throws, which becomes -1 through the catch.
                        if (result.response.data.Count > 0)
                        {
                            ret = 1; //devem ser feitos download de documentos

                            StringBuilder sb = new StringBuilder();

                            // Ids are joined with ';' and no trailing separator: ids "a1", "b2",
                            // "c3" give "a1;b2;c3", so each piece after splitting on ';' is one
                            // docid.
                            int nn = 0;
                            foreach (ILink_Doc id in result.response.data)
                            {
                                if (nn > 0) sb.Append(";");
                                sb.Append(id.id);
                                nn++;
                            }
                            refDocsIds = sb.ToString();
                        }

                    }
                    else
                    {
                        ret = -1;
                    }
                }
                else
                {
                    ret = -1;
                }
                reader.Dispose();
                resStream.Close();
            }
            catch (Exception e)
            {
                errormsg = e.Message;
                ret = -1;
            }
            return ret;
        }

        /// <summary>
        /// Downloads a document's XML attachment into filefolder and reports the saved file names.
        /// Returns 1 when the reply parses with success true, even if nothing was saved because
        /// there were no attachments or none of type xml; returns -1 for a failed or null reply or
        /// any exception. errormsg is written only in the catch, so on success it keeps the
        /// caller's value.
        /// </summary>
        public int Document(string address, string entityKey, string authToken, string docid, string filefolder, ref string xmlfilename, ref string pdffilename, ref string errormsg)
        {
            ServicePointManager.ServerCertificateValidationCallback =
            delegate
            (object s, System.Security.Cryptography.X509Certificates.X509Certificate certificate,
             System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
            {
                return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
            };
            if (authToken.Trim().Length == 0) { authToken = prod_Tok; }

            if (address.EndsWith("/"))
            {
                address = address.Substring(0, address.Length - 1);
            }
            // Starts at 1 so every path that reaches neither a failure branch nor an exception,
            // including one with no matching attachment, reports success.
            int ret = 1; //documento downloaded
            pdffilename = "";
            xmlfilename = "";
            string endPointAddress = string.Format("{0}/v1/pt/apps/documents/{1}", address, docid);
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(endPointAddress);
                request.Method = "GET";
                request.Accept = "*/*";
                request.ContentType = "application/json";
                request.Headers.Add(string.Format("Authorization: Bearer {0}", authToken));
                request.Headers.Add(string.Format("entity: {0}", entityKey));
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                Stream resStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(resStream, Encoding.UTF8);
                string rstr = reader.ReadToEnd();
                DataContractJsonSerializer deserializer = new DataContractJsonSerializer(typeof(ILink_Documento));
                MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(rstr));
                ILink_Documento result = (ILink_Documento)deserializer.ReadObject(ms);
                if (result != null)
                {
                    if (result.success)
                    {
                        if (result.response.data.attachments.Count > 0)
                        {
                            // One WebClient serves every download in the loop, and each
                            // attachment's file value is used directly as the download URL.
                            WebClient wc = new WebClient();
                            foreach (iLink_Attachment ia in result.response.data.attachments)
                            {
                                // Only attachments whose type is "xml" in any letter case are
                                // saved; others are skipped. A null type throws and makes the
                                // whole call return -1.
                                if (ia.type.ToLower().Equals("xml"))
                                {


                                    // The name joins type_document_fact, the first four characters
                                    // of emission_date and number with '_', plus the attachment
                                    // type as extension: type_document_fact "FT", an emission_date
                                    // beginning "YYYY" and number "A/12" give "FT_YYYY_A/12.xml"
                                    // before cleaning. An emission_date shorter than four
                                    // characters throws and gives -1.
                                    string nome = string.Format("{0}_{1}_{2}.{3}", result.response.data.type_document_fact, result.response.data.emission_date.Substring(0, 4), result.response.data.number, ia.type);
                                    // Every character Path.GetInvalidFileNameChars lists, '/'
                                    // among them on Windows, becomes '_', so "FT_YYYY_A/12.xml"
                                    // becomes "FT_YYYY_A_12.xml".
                                    foreach (char c in Path.GetInvalidFileNameChars())
                                    {
                                        nome = nome.Replace(c, '_');
                                    }
                                    string caminho = string.Format("{0}\\{1}", filefolder, nome);
                                    // This replace runs over the whole path, so any '/' inside
                                    // filefolder also becomes '_'; the folder must therefore be
                                    // given with backslashes.
                                    caminho = caminho.Replace('/', '_');

                                    // A missing folder or a failed download throws here and the
                                    // method returns -1.
                                    wc.DownloadFile(ia.file, caminho);

                                    // Only the file name, without the folder, is reported back; a
                                    // later xml attachment in the same reply overwrites it unless
                                    // the loop has already stopped.
                                    xmlfilename = Path.GetFileName(caminho);


                                    // The loop stops at the first saved XML for which this call
                                    // returns true, and pdffilename takes the XML name with a .pdf
                                    // extension, e.g. "FT_YYYY_A_12.pdf". A false return clears
                                    // pdffilename and the loop goes on to the next attachment.
                                    if (MainMod.ExtractPDFFromXML_UBL(caminho))
                                    {
                                        pdffilename = string.Format("{0}.pdf", Path.GetFileNameWithoutExtension(caminho));
                                        break;
                                    }
                                    else
                                        pdffilename = "";

                                }
                            }
                        }

                    }
                    else
                    {
                        ret = -1;
                    }
                }
                else
                {
                    ret = -1;
                }
                reader.Dispose();
                resStream.Close();
            }
            catch (Exception e)
            {
                ret = -1;
                errormsg = e.Message;
            }
            return ret;
        }

        /// <summary>
        /// Posts the entity's accept or reject decision for one document as a form-encoded body to
        /// the accepted endpoint. Returns 1 when the reply parses with success true, -1 when it
        /// reports failure, with errormsg set to "code - msg" from its message member, and -2 for
        /// any exception, HTTP error statuses included since GetResponse throws for them. errormsg
        /// is not cleared up front, so on a 1 result it keeps the caller's value.
        /// </summary>
        public int DocumentAccepted(string address, string entityKey, string authToken, string docid, bool status, string statusdeniedreason, ref string errormsg)
        {
            ServicePointManager.ServerCertificateValidationCallback =
            delegate
            (object s, System.Security.Cryptography.X509Certificates.X509Certificate certificate,
             System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
            {
                return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
            };
            if (authToken.Trim().Length == 0) { authToken = prod_Tok; }

            int ret = 0;

            if (address.EndsWith("/"))
            {
                address = address.Substring(0, address.Length - 1);
            }
            string endPointAddress = string.Format("{0}/v1/pt/apps/documents/{1}/accepted", address, docid);
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            try
            {
                StringBuilder sbInParams = new StringBuilder();
                // status true means acceptance and sends an empty response field;
                // statusdeniedreason is ignored in that case.
                if (status)
                {
                    // The body is sent exactly as this string after ASCII encoding.
                    sbInParams.Append("success=1&response=");
                }
                else
                {
                    // For a rejection the reason "Preço errado" is sent as
                    // "success=0&response=Pre%c3%a7o+errado", spaces becoming '+'.
                    sbInParams.AppendFormat("success=0&response={0}", System.Web.HttpUtility.UrlEncode(statusdeniedreason));
                }

                // The reason is URL-encoded (UTF-8 bytes as %XX), so the ASCII encoding keeps it
                // whole, accents and '&' included.
                byte[] outparams = Encoding.ASCII.GetBytes(sbInParams.ToString());

                HttpWebRequest request =
                    (HttpWebRequest)WebRequest.Create(endPointAddress);
                request.Method = "POST";

                request.ContentType = "application/x-www-form-urlencoded";
                // ContentLength must equal the byte count written below, so it is taken from the
                // same array.
                request.ContentLength = outparams.Length;
                request.UserAgent = "Jalridor";
                request.Headers.Add(string.Format("Authorization: Bearer {0}", authToken));
                request.Headers.Add(string.Format("entity: {0}", entityKey));

                // The body is written and the request stream closed before GetResponse, which then
                // sends the request.
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(outparams, 0, outparams.Length);
                }

                HttpWebResponse response = null;

                // The inner catch only rethrows, so its exceptions reach the outer catch and yield
                // -2 like any other failure.
                try
                {
                    response = (HttpWebResponse)request.GetResponse();
                    Stream resStream = response.GetResponseStream();
                    StreamReader reader = new StreamReader(resStream, Encoding.UTF8);
                    string rstr = reader.ReadToEnd();
                    DataContractJsonSerializer deserializer = new DataContractJsonSerializer(typeof(ILink_Result));
                    MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(rstr));
                    // ILink_Result is a separate contract from ILink_Document: its success flag is
                    // read, and its message code and msg only on failure.
                    ILink_Result result = (ILink_Result)deserializer.ReadObject(ms);
                    reader.Dispose();
                    resStream.Close();
                    if (result.success)
                    {
                        ret = 1;
                    }
                    else
                    {
                        ret = -1;
                        // A failure reply without a message member makes this line throw, so the
                        // result then becomes -2 with the exception text.
                        errormsg = string.Format("{0} - {1}", result.message.code, result.message.msg);
                    }

                }
                catch (Exception e1)
                {
                    throw e1;
                }

            }
            catch (Exception e)
            {
                ret = -2;
                errormsg = e.Message;
            }

            return ret;
        }

        /// <summary>
        /// Tells the service a document has been imported by POSTing with no body to the document's
        /// own URL, the same URL getDocumentStatus and Document read with GET. Return codes and
        /// errormsg follow DocumentAccepted: 1, -1 with "code - msg", or -2 for any exception, HTTP
        /// error statuses included.
        /// </summary>
        public int DocumentImported(string address, string entityKey, string authToken, string docid, ref string errormsg)
        {
            ServicePointManager.ServerCertificateValidationCallback =
            delegate
            (object s, System.Security.Cryptography.X509Certificates.X509Certificate certificate,
             System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
            {
                return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
            };
            if (authToken.Trim().Length == 0) { authToken = prod_Tok; }

            int ret = 0;

            if (address.EndsWith("/"))
            {
                address = address.Substring(0, address.Length - 1);
            }
            string endPointAddress = string.Format("{0}/v1/pt/apps/documents/{1}", address, docid);
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            try
            {


                HttpWebRequest request =
                    (HttpWebRequest)WebRequest.Create(endPointAddress);
                request.Method = "POST";

                request.ContentType = "application/x-www-form-urlencoded";
                request.UserAgent = "Jalridor";
                request.Headers.Add(string.Format("Authorization: Bearer {0}", authToken));
                request.Headers.Add(string.Format("entity: {0}", entityKey));

                HttpWebResponse response = null;

                // As in DocumentAccepted, the inner catch only passes exceptions on to the outer
                // one, which turns them into -2.
                try
                {
                    response = (HttpWebResponse)request.GetResponse();
                    Stream resStream = response.GetResponseStream();
                    StreamReader reader = new StreamReader(resStream, Encoding.UTF8);
                    string rstr = reader.ReadToEnd();
                    DataContractJsonSerializer deserializer = new DataContractJsonSerializer(typeof(ILink_Result));
                    MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(rstr));
                    ILink_Result result = (ILink_Result)deserializer.ReadObject(ms);
                    reader.Dispose();
                    resStream.Close();
                    if (result.success)
                    {
                        ret = 1;
                    }
                    else
                    {
                        ret = -1;
                        errormsg = string.Format("{0} - {1}", result.message.code, result.message.msg);
                    }

                }
                catch (Exception e1)
                {
                    throw e1;
                }

            }
            catch (Exception e)
            {
                ret = -2;
                errormsg = e.Message;
            }

            return ret;
        }

        private string ReplaceUnicodeChars(string ret)
        {
            ret = ret.Replace("\\u00e1", "á");
            ret = ret.Replace("\\u00e0", "à");
            ret = ret.Replace("\\u00e2", "â");
            ret = ret.Replace("\\u00e3", "ã");
            ret = ret.Replace("\\u00e4", "ä");
            ret = ret.Replace("\\u00c1", "Á");
            ret = ret.Replace("\\u00c0", "À");
            ret = ret.Replace("\\u00c2", "Â");
            ret = ret.Replace("\\u00c3", "Ã");
            ret = ret.Replace("\\u00c4", "Ä");
            ret = ret.Replace("\\u00e9", "é");
            ret = ret.Replace("\\u00e8", "è");
            ret = ret.Replace("\\u00ea", "ê");
            ret = ret.Replace("\\u00ea", "ê");
            ret = ret.Replace("\\u00c9", "É");
            ret = ret.Replace("\\u00c8", "È");
            ret = ret.Replace("\\u00ca", "Ê");
            ret = ret.Replace("\\u00cb", "Ë");
            ret = ret.Replace("\\u00ed", "í");
            ret = ret.Replace("\\u00ec", "ì");
            ret = ret.Replace("\\u00ee", "î");
            ret = ret.Replace("\\u00ef", "ï");
            ret = ret.Replace("\\u00cd", "Í");
            ret = ret.Replace("\\u00cc", "Ì");
            ret = ret.Replace("\\u00ce", "Î");
            ret = ret.Replace("\\u00cf", "Ï");
            ret = ret.Replace("\\u00f3", "ó");
            ret = ret.Replace("\\u00f2", "ò");
            ret = ret.Replace("\\u00f4", "ô");
            ret = ret.Replace("\\u00f5", "õ");
            ret = ret.Replace("\\u00f6", "ö");
            ret = ret.Replace("\\u00d3", "Ó");
            ret = ret.Replace("\\u00d2", "Ò");
            ret = ret.Replace("\\u00d4", "Ô");
            ret = ret.Replace("\\u00d5", "Õ");
            ret = ret.Replace("\\u00d6", "Ö");
            ret = ret.Replace("\\u00fa", "ú");
            ret = ret.Replace("\\u00f9", "ù");
            ret = ret.Replace("\\u00fb", "û");
            ret = ret.Replace("\\u00fc", "ü");
            ret = ret.Replace("\\u00da", "Ú");
            ret = ret.Replace("\\u00d9", "Ù");
            ret = ret.Replace("\\u00db", "Û");
            ret = ret.Replace("\\u00e7", "ç");
            ret = ret.Replace("\\u00c7", "Ç");
            ret = ret.Replace("\\u00f1", "ñ");
            ret = ret.Replace("\\u00d1", "Ñ");
            ret = ret.Replace("\\u0026", "&");
            ret = ret.Replace("\\u0027", "'");

            return ret;
        }

        /// <summary>
        /// JSON data contracts for the service's document reply. Each DataMember Name is the JSON
        /// key it binds, so renaming a property is harmless but changing a Name breaks the binding;
        /// keys absent from a reply leave members at their defaults, and keys with no matching
        /// member are skipped by the serializer.
        /// </summary>
        [DataContract]
        public class Currency
        {
            [DataMember(Name = "code")]
            public string code { get; set; }
            [DataMember(Name = "symbol")]
            public string symbol { get; set; }
        }

        /// <summary>
        /// Party record; Customer and Payee declare the same members with the same JSON keys.
        /// </summary>
        [DataContract]
        public class Supplier
        {
            [DataMember(Name = "id")]
            public string id { get; set; }
            [DataMember(Name = "number")]
            public string number { get; set; }
            [DataMember(Name = "tax_scheme")]
            public string tax_scheme { get; set; }
            [DataMember(Name = "name")]
            public string name { get; set; }
            [DataMember(Name = "city")]
            public string city { get; set; }
            [DataMember(Name = "street")]
            public string street { get; set; }
            [DataMember(Name = "additional_street")]
            public string additional_street { get; set; }
            [DataMember(Name = "building")]
            public string building { get; set; }
            [DataMember(Name = "building_number")]
            public string building_number { get; set; }
            [DataMember(Name = "postal_zone")]
            public string postal_zone { get; set; }
            [DataMember(Name = "region")]
            public string region { get; set; }
            [DataMember(Name = "country_code")]
            public string country_code { get; set; }
            [DataMember(Name = "country")]
            public string country { get; set; }
            [DataMember(Name = "email")]
            public string email { get; set; }
            [DataMember(Name = "telephone")]
            public string telephone { get; set; }
            [DataMember(Name = "telefax")]
            public string telefax { get; set; }
            [DataMember(Name = "gln")]
            public string gln { get; set; }
        }

        [DataContract]
        public class Customer
        {
            [DataMember(Name = "id")]
            public string id { get; set; }
            [DataMember(Name = "number")]
            public string number { get; set; }
            [DataMember(Name = "tax_scheme")]
            public string tax_scheme { get; set; }
            [DataMember(Name = "name")]
            public string name { get; set; }
            [DataMember(Name = "city")]
            public string city { get; set; }
            [DataMember(Name = "street")]
            public string street { get; set; }
            [DataMember(Name = "additional_street")]
            public string additional_street { get; set; }
            [DataMember(Name = "building")]
            public string building { get; set; }
            [DataMember(Name = "building_number")]
            public string building_number { get; set; }
            [DataMember(Name = "postal_zone")]
            public string postal_zone { get; set; }
            [DataMember(Name = "region")]
            public string region { get; set; }
            [DataMember(Name = "country_code")]
            public string country_code { get; set; }
            [DataMember(Name = "country")]
            public string country { get; set; }
            [DataMember(Name = "email")]
            public string email { get; set; }
            [DataMember(Name = "telephone")]
            public string telephone { get; set; }
            [DataMember(Name = "telefax")]
            public string telefax { get; set; }
            [DataMember(Name = "gln")]
            public string gln { get; set; }
        }

        /// <summary>
        /// Holds an attachment's type and file keys; Document reads attachments through
        /// ILink_Documento rather than through this class.
        /// </summary>
        [DataContract]
        public class Attachment
        {
            [DataMember(Name = "type")]
            public string type { get; set; }
            [DataMember(Name = "file")]
            public string file { get; set; }
        }

        /// <summary>
        /// getDocumentStatus joins the reason text of each entry with CRLF; created_at is bound but
        /// not read in this class.
        /// </summary>
        [DataContract]
        public class Reason
        {
            [DataMember(Name = "reason")]
            public string reason { get; set; }
            [DataMember(Name = "created_at")]
            public string created_at { get; set; }
        }

        /// <summary>
        /// Every amount is declared as a string, so no numeric parsing or rounding happens in this
        /// class.
        /// </summary>
        [DataContract]
        public class Amounts
        {
            [DataMember(Name = "tax_amount")]
            public string tax_amount { get; set; }
            [DataMember(Name = "amount")]
            public string amount { get; set; }
            [DataMember(Name = "discount_amount")]
            public string discount_amount { get; set; }
            [DataMember(Name = "charge_amount")]
            public string charge_amount { get; set; }
            [DataMember(Name = "prepaid_amount")]
            public string prepaid_amount { get; set; }
            [DataMember(Name = "payable_amount")]
            public string payable_amount { get; set; }
            [DataMember(Name = "payable_rounding_amount")]
            public string payable_rounding_amount { get; set; }
            [DataMember(Name = "withholding_tax_amount")]
            public string withholding_tax_amount { get; set; }
            [DataMember(Name = "total_amount")]
            public string total_amount { get; set; }
        }

        /// <summary>
        /// alias_espap is the value getDocumentStatus returns as docstatus, and its absence is
        /// reported there as a missing document; id, alias and description are bound but not read.
        /// </summary>
        [DataContract]
        public class StateEdiDocument
        {
            [DataMember(Name = "id")]
            public string id { get; set; }
            [DataMember(Name = "alias")]
            public string alias { get; set; }
            [DataMember(Name = "alias_espap")]
            public string alias_espap { get; set; }
            [DataMember(Name = "description")]
            public string description { get; set; }
        }

        [DataContract]
        public class Payee
        {
            [DataMember(Name = "id")]
            public string id { get; set; }
            [DataMember(Name = "number")]
            public string number { get; set; }
            [DataMember(Name = "tax_scheme")]
            public string tax_scheme { get; set; }
            [DataMember(Name = "name")]
            public string name { get; set; }
            [DataMember(Name = "city")]
            public string city { get; set; }
            [DataMember(Name = "street")]
            public string street { get; set; }
            [DataMember(Name = "additional_street")]
            public string additional_street { get; set; }
            [DataMember(Name = "building")]
            public string building { get; set; }
            [DataMember(Name = "building_number")]
            public string building_number { get; set; }
            [DataMember(Name = "postal_zone")]
            public string postal_zone { get; set; }
            [DataMember(Name = "region")]
            public string region { get; set; }
            [DataMember(Name = "country_code")]
            public string country_code { get; set; }
            [DataMember(Name = "country")]
            public string country { get; set; }
            [DataMember(Name = "email")]
            public string email { get; set; }
            [DataMember(Name = "telephone")]
            public string telephone { get; set; }
            [DataMember(Name = "telefax")]
            public string telefax { get; set; }
            [DataMember(Name = "gln")]
            public string gln { get; set; }
        }

        [DataContract]
        public class TaxesInfo
        {
            [DataMember(Name = "taxable_amount")]
            public string taxable_amount { get; set; }
            [DataMember(Name = "tax_amount")]
            public string tax_amount { get; set; }
            [DataMember(Name = "id")]
            public string id { get; set; }
            [DataMember(Name = "percent")]
            public string percent { get; set; }
            [DataMember(Name = "code")]
            public string code { get; set; }
            [DataMember(Name = "name")]
            public string name { get; set; }
            [DataMember(Name = "tax_exemption_reason_code")]
            public string tax_exemption_reason_code { get; set; }
            [DataMember(Name = "tax_exemption_reason")]
            public string tax_exemption_reason { get; set; }
        }

        /// <summary>
        /// Line items; factor is the only int member here, and several collections are typed
        /// IList&lt;object&gt;, so their element structure is not modelled.
        /// </summary>
        [DataContract]
        public class Line
        {
            [DataMember(Name = "id")]
            public string id { get; set; }
            [DataMember(Name = "seller_number")]
            public string seller_number { get; set; }
            [DataMember(Name = "buyer_number")]
            public string buyer_number { get; set; }
            [DataMember(Name = "name")]
            public string name { get; set; }
            [DataMember(Name = "description")]
            public string description { get; set; }
            [DataMember(Name = "quantity")]
            public string quantity { get; set; }
            [DataMember(Name = "factor")]
            public int factor { get; set; }
            [DataMember(Name = "base_quantity")]
            public string base_quantity { get; set; }
            [DataMember(Name = "price_amount")]
            public string price_amount { get; set; }
            [DataMember(Name = "unit")]
            public string unit { get; set; }
            [DataMember(Name = "currency")]
            public string currency { get; set; }
            [DataMember(Name = "amount")]
            public string amount { get; set; }
            [DataMember(Name = "tax_amount")]
            public string tax_amount { get; set; }
            [DataMember(Name = "allowance_charge")]
            public IList<object> allowance_charge { get; set; }
            [DataMember(Name = "taxes_info")]
            public IList<TaxesInfo> taxes_info { get; set; }
            [DataMember(Name = "price_discount")]
            public object price_discount { get; set; }
            [DataMember(Name = "references")]
            public IList<object> references { get; set; }
            [DataMember(Name = "informations")]
            public IList<object> informations { get; set; }
            [DataMember(Name = "commitment")]
            public IList<object> commitment { get; set; }
            [DataMember(Name = "invoice_period")]
            public IList<object> invoice_period { get; set; }
            [DataMember(Name = "additional_item_property")]
            public IList<object> additional_item_property { get; set; }
        }

        [DataContract]
        public class WithholdingTax
        {
            [DataMember(Name = "description")]
            public string description { get; set; }
            [DataMember(Name = "tax_amount")]
            public string tax_amount { get; set; }
            [DataMember(Name = "type")]
            public string type { get; set; }
        }

        [DataContract]
        public class PaymentTerms
        {
            [DataMember(Name = "note")]
            public string note { get; set; }
            [DataMember(Name = "due_date")]
            public string due_date { get; set; }
        }

        [DataContract]
        public class Delivery
        {
            [DataMember(Name = "delivery_date")]
            public string delivery_date { get; set; }
            [DataMember(Name = "name_place")]
            public string name_place { get; set; }
            [DataMember(Name = "city")]
            public string city { get; set; }
            [DataMember(Name = "street")]
            public string street { get; set; }
            [DataMember(Name = "postal_zone")]
            public string postal_zone { get; set; }
            [DataMember(Name = "country_name")]
            public string country_name { get; set; }
            [DataMember(Name = "country_code")]
            public string country_code { get; set; }
        }

        [DataContract]
        public class Reference
        {
            [DataMember(Name = "document_type")]
            public string document_type { get; set; }
            [DataMember(Name = "number")]
            public string number { get; set; }
            [DataMember(Name = "issue_date")]
            public string issue_date { get; set; }
        }

        [DataContract]
        public class Information
        {
            [DataMember(Name = "description")]
            public string description { get; set; }
            [DataMember(Name = "type")]
            public string type { get; set; }
            [DataMember(Name = "number")]
            public string number { get; set; }
        }

        [DataContract]
        public class AdditionalInformation
        {
            [DataMember(Name = "description")]
            public string description { get; set; }
            [DataMember(Name = "value")]
            public string value { get; set; }
        }

        [DataContract]
        public class CertifiedProgram
        {
            [DataMember(Name = "number")]
            public string number { get; set; }
            [DataMember(Name = "hash_code")]
            public string hash_code { get; set; }
            [DataMember(Name = "description")]
            public string description { get; set; }
        }

        /// <summary>
        /// The document record found under response.data. getDocumentStatus reads
        /// state_edi_document and reasons; the other members are bound but not read in this class.
        /// </summary>
        [DataContract]
        public class Data
        {
            [DataMember(Name = "id")]
            public string id { get; set; }
            [DataMember(Name = "number")]
            public string number { get; set; }
            [DataMember(Name = "emission_date")]
            public string emission_date { get; set; }
            [DataMember(Name = "due_date")]
            public string due_date { get; set; }
            [DataMember(Name = "invoice_period")]
            public string invoice_period { get; set; }
            [DataMember(Name = "created_at")]
            public string created_at { get; set; }
            [DataMember(Name = "type_document_fact")]
            public string type_document_fact { get; set; }
            [DataMember(Name = "type_document")]
            public string type_document { get; set; }
            [DataMember(Name = "state_document")]
            public string state_document { get; set; }
            [DataMember(Name = "currency")]
            public Currency currency { get; set; }
            /// <summary>
            /// decimal_place is an int, unlike the string-typed amounts it would apply to.
            /// </summary>
            [DataMember(Name = "decimal_place")]
            public int decimal_place { get; set; }
            [DataMember(Name = "supplier")]
            public Supplier supplier { get; set; }
            [DataMember(Name = "customer")]
            public Customer customer { get; set; }
            [DataMember(Name = "platform")]
            public string platform { get; set; }
            [DataMember(Name = "attachments")]
            public IList<Attachment> attachments { get; set; }
            [DataMember(Name = "reasons")]
            public IList<Reason> reasons { get; set; }
            [DataMember(Name = "amounts")]
            public Amounts amounts { get; set; }
            [DataMember(Name = "process_state")]
            public object process_state { get; set; }
            [DataMember(Name = "document_related")]
            public IList<object> document_related { get; set; }
            [DataMember(Name = "state_edi_document")]
            public StateEdiDocument state_edi_document { get; set; }
            [DataMember(Name = "validity_period")]
            public string validity_period { get; set; }
            [DataMember(Name = "buyer_number")]
            public string buyer_number { get; set; }
            [DataMember(Name = "exchange_currency")]
            public string exchange_currency { get; set; }
            [DataMember(Name = "exchange_calculation_rate")]
            public string exchange_calculation_rate { get; set; }
            [DataMember(Name = "payee")]
            public Payee payee { get; set; }
            [DataMember(Name = "lines")]
            public IList<Line> lines { get; set; }
            [DataMember(Name = "withholding_tax")]
            public IList<WithholdingTax> withholding_tax { get; set; }
            [DataMember(Name = "notes")]
            public IList<string> notes { get; set; }
            [DataMember(Name = "payment_terms")]
            public PaymentTerms payment_terms { get; set; }
            [DataMember(Name = "delivery")]
            public Delivery delivery { get; set; }
            [DataMember(Name = "references")]
            public IList<Reference> references { get; set; }
            [DataMember(Name = "informations")]
            public IList<Information> informations { get; set; }
            [DataMember(Name = "additional_informations")]
            public IList<AdditionalInformation> additional_informations { get; set; }
            [DataMember(Name = "certified_program")]
            public CertifiedProgram certified_program { get; set; }
            [DataMember(Name = "despatch_document_reference")]
            public string despatch_document_reference { get; set; }
        }

        /// <summary>
        /// Wrapper that holds the data member of a reply.
        /// </summary>
        [DataContract]
        public class Response
        {
            [DataMember(Name = "data")]
            public Data data { get; set; }
        }

        /// <summary>
        /// Root of a document reply: a success flag plus response.data. Ativacao and
        /// Ativacao_Delete read only success, while getDocumentStatus also walks into
        /// response.data.
        /// </summary>
        [DataContract]
        public class ILink_Document
        {
            [DataMember(Name = "success")]
            public bool success { get; set; }
            [DataMember(Name = "response")]
            public Response response { get; set; }
        }
    }
}
