/*
 * Gives COM callers a client for a remote REST service that handles financial documents. It logs
 * in for a bearer token, submits XML documents by country format and polls their request and
 * document status. It also submits a PDF described by a database row for signing and downloads the
 * signed PDF. Each call after login strips one trailing slash from the endpoint and takes the
 * token from m_token or fetches it through getToken. It then sends with HttpClient, blocks on the
 * result and decodes a JSON envelope whose IsValid flag selects between Data and an Errors list.
 * Results return through ref parameters, and error texts are joined by carriage returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Diagnostics.Eventing.Reader;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Script.Serialization;
using System.Data.SqlClient;

namespace NorreZo
{
    /// <summary>
    /// Registered for COM with a fixed class id and no generated class interface, so callers reach
    /// it only through the implemented interface; events are exposed through the interface named in
    /// ComSourceInterfaces.
    /// </summary>
    [ComVisible(true), Guid("4737C371-C966-4A62-AA7D-351B380F0FA0"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(eSaphetyCommunication2_Events))]

    public class cSaphetyCommunication2 : ISaphetyCommunication2
    {
        /// <summary>
        /// Bearer token shared by every call on this instance; empty means none has been obtained
        /// yet. Once set, it is reused for all later requests, and nothing in this class clears it.
        /// </summary>
        private string m_token = "";
        private bool FIDDLER_PROXY = false;
        private IList<Saphety2_ResultError> m_errors = null;

        /// <summary>
        /// Returns the status codes paired with Portuguese labels as code:label entries, each
        /// ending in ';', for example "Queued:Em Fila;Running:Em Processamento;...". Because the
        /// text ends with ';', splitting it on ';' yields a trailing empty entry.
        /// </summary>
        public string ListaStatus()
        {
            StringBuilder l_sr = new StringBuilder();
            l_sr.AppendFormat("{0}:{1};", "Queued", "Em Fila");
            l_sr.AppendFormat("{0}:{1};", "Running", "Em Processamento");
            // ErrorP and ErrorD are distinct codes: the first is labelled as an error in the
            // request, the second as an error in the document.
            l_sr.AppendFormat("{0}:{1};", "ErrorP", "Erro no Pedido");
            l_sr.AppendFormat("{0}:{1};", "Finished", "Finalizado");
            l_sr.AppendFormat("{0}:{1};", "Sent", "Enviado");
            l_sr.AppendFormat("{0}:{1};", "Paid", "Pago");
            l_sr.AppendFormat("{0}:{1};", "Received", "Recebido");
            l_sr.AppendFormat("{0}:{1};", "ErrorD", "Erro no Documento");
            l_sr.AppendFormat("{0}:{1};", "Not_Sent", "Não Enviado");
            l_sr.AppendFormat("{0}:{1};", "NotIntegrated", "Não Integrado");
            l_sr.AppendFormat("{0}:{1};", "Rejected", "Rejeitado");
            return l_sr.ToString();
        }

        /// <summary>
        /// Posts the username and password as JSON to /api/Account/GetToken. It returns true, with
        /// the text of Data in token, only when the reply is HTTP 200 and IsValid is true. A 200
        /// with IsValid false returns the error codes joined by '\r'. Any other status returns the
        /// raw response body, and an exception returns its message. It never reads or writes
        /// m_token; each caller decides whether to store the result.
        /// </summary>
        private bool getToken(string endpoint, string username, string password, ref string token, ref string errors)
        {
            // Only one trailing slash is removed, so "base/" becomes "base" before "/api/..." is
            // appended, while "base//" keeps one slash. A null endpoint throws here, before the
            // try.
            if (endpoint.EndsWith("/"))
            {
                endpoint = endpoint.Substring(0, endpoint.Length - 1);
            }
            bool retorno = false;
            // token and errors are cleared first, so no failure path can return a value left over
            // from the caller.
            token = "";
            errors = "";
            MainMod.setServicePointManager();
            try
            {
                // With UseCookies false, no cookie container is kept between requests, and
                // authentication in this class rests on the Authorization header alone.
                HttpClientHandler clientHandler = new HttpClientHandler { UseCookies = false };
                Saphety2_GetToken_Request request = new Saphety2_GetToken_Request();
                request.Username = username;
                request.Password = password;
                // JavaScriptSerializer writes public properties under their own names, which match
                // the DataMember names, so the body is {"Username":...,"Password":...}.
                JavaScriptSerializer oSerializer = new JavaScriptSerializer();
                var json = oSerializer.Serialize(request);
                var client = new HttpClient(clientHandler);
                var message = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(string.Format("{0}/api/Account/GetToken", endpoint)),
                    Content = new StringContent(json) { Headers = { ContentType = new MediaTypeHeaderValue("application/json") } }
                };
                // Task.Result blocks the calling thread until the reply arrives. Network or
                // timeout failures surface as an exception, and the catch below copies that
                // exception's Message into errors.
                using (var task = client.SendAsync(message))
                {
                    var value = task.Result.Content.ReadAsStringAsync();
                    // Only status 200 is decoded; every other status, including other 2xx codes,
                    // copies the raw reply body into errors and returns false.
                    if (task.Result.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        // Data is declared as object, so a JSON string in the reply deserializes
                        // to a string and ToString returns it unchanged as the token.
                        var serializer = new DataContractJsonSerializer(typeof(Saphety2_GetToken_Response));
                        var stream_data = new MemoryStream(Encoding.UTF8.GetBytes(value.Result));
                        var token_response = (Saphety2_GetToken_Response)serializer.ReadObject(stream_data);
                        if (token_response.IsValid)
                        {
                            token = token_response.Data.ToString();
                            retorno = true;
                        }
                        else
                        {

                            // erros..
                            retorno = false;
                            // Codes are joined with a single carriage return and no trailing
                            // separator: codes A and B give "A\rB".
                            StringBuilder oerr = new StringBuilder();
                            foreach (Saphety2_Error err in token_response.Errors)
                            {
                                if (oerr.Length > 0) oerr.Append('\r');
                                oerr.Append(err.Code);
                            }
                            errors = oerr.ToString();
                        }
                    }
                    else
                    {
                        retorno = false;
                        errors = value.Result;
                    }
                }
            }
            catch (Exception x)
            {
                errors = x.Message;
                retorno = false;
            }
            return retorno;
        }

        /// <summary>
        /// Submits the XML file at FilenameXML for asynchronous conversion by posting its raw
        /// bytes. On success it returns the request id in requestid, which getRequestStatus takes
        /// later. HTTP and decoding failures return false with text in errors, but a failed login
        /// throws an exception carrying the login errors. A file that cannot be opened returns
        /// false with the I/O message before anything is uploaded.
        /// </summary>
        public bool processDocument(
            string endpoint,
            string username,
            string password,
            string FilenameXML,
            string documentType,
            string senderVatCode,
            string issuerCountry,
            ref string requestid,
            ref string errors
            )
        {
            // [1] Obtain the Authentication Token
            bool retorno = false;
            string token = "";

            requestid = "";
            errors = "";

            if (endpoint.EndsWith("/"))
            {
                endpoint = endpoint.Substring(0, endpoint.Length - 1);
            }
            
            // Uses the cached token when one exists. Otherwise it logs in once and stores the
            // token in m_token, where every later call on this instance picks it up.
            if ( this.m_token.Length > 0 )
            {
                token = this.m_token;
            }
            else
            {
                bool retornotoken = this.getToken(endpoint, username, password, ref token, ref errors);
                if ( retornotoken == false )
                {
                    // A login failure reaches the COM caller as an exception rather than the false
                    // return used for other failures.
                    throw new Exception(errors);
                }
                this.m_token = token;
            }

			
			
            // [2] Read the XML FILE                       
            byte[] bytes = null;
            try
            {
                // File.Open with only a mode asks for read-write access and no sharing. A missing
                // file, a read-only file or one held open elsewhere therefore fails here and
                // returns false.
                using (FileStream fs = File.Open(FilenameXML, FileMode.Open))
                {
                    // The whole file goes into one buffer sized from its length, and the bytes are
                    // later sent unchanged.
                    bytes = new byte[fs.Length];
                    fs.Read(bytes, 0, (int)fs.Length);
                    fs.Close();
                }
            }
            catch (Exception x)
            {
                errors = x.Message;
                return false;
            }

            // [3] SEND DOCUMENT TO API         
            MainMod.setServicePointManager();
            try
            {
                HttpClientHandler clientHandler = new HttpClientHandler { UseCookies = false };
                var client = new HttpClient(clientHandler);

                var message = new HttpRequestMessage();
                message.Method = HttpMethod.Post;

                // The three values are placed into the path in the order vat, type, country. For
                // example, PT123, Invoice and PT give .../processDocument/PT123/Invoice/PT.
                message.RequestUri = new Uri(string.Format("{0}/api/CountryFormatAsyncRequest/processDocument/{1}/{2}/{3}", endpoint, senderVatCode, documentType, issuerCountry));
                message.Headers.Add("Authorization", string.Format("Bearer {0}", token));
                // The file bytes are posted as application/xml exactly as read, with no text
                // decoding or re-encoding.
                message.Content = new ByteArrayContent(bytes)
                {
                    Headers = { ContentType = new MediaTypeHeaderValue("application/xml") }
                };
                using (var task = client.SendAsync(message))
                {
                    var value = task.Result.Content.ReadAsStringAsync();


                    if (task.Result.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        // The reply uses the same envelope as the login reply, so the
                        // token-response type is reused and the text of Data becomes the request
                        // id.
                        var serializer = new DataContractJsonSerializer(typeof(Saphety2_GetToken_Response));
                        var stream_data = new MemoryStream(Encoding.UTF8.GetBytes(value.Result));
                        var result_data = (Saphety2_GetToken_Response)serializer.ReadObject(stream_data);

                        if (result_data.IsValid)
                        {
                            requestid = result_data.Data.ToString();
                            retorno = true;
                        }
                        else
                        {
                            retorno = false;
                            StringBuilder err = new StringBuilder();
                            foreach (Saphety2_Error err1 in result_data.Errors)
                            {
                                if (err.Length > 0) err.Append('\r');
                                err.Append(err1.Code);
                            }
                            errors = err.ToString();

                        }
                    }
                    else
                    {
                        retorno = false;
                        errors = value.Result;
                    }
                }
            }
            catch (Exception x1)
            {
                errors = x1.Message;
                retorno = false;
            }
            return retorno;
        }


        /// <summary>
        /// Polls a request created by processDocument with a GET on
        /// /api/CountryFormatAsyncRequest/{requestid}. On a valid reply it returns AsyncStatus in
        /// requeststatus and OutboundFinancialDocumentId in documentID. A valid reply returns true
        /// even when its ErrorList has entries; those are joined into errors, so callers must check
        /// errors as well as the result.
        /// </summary>
        public bool getRequestStatus( 
            string endpoint,
            string username,
            string password,
            string requestid, 
            ref string requeststatus,
            ref string documentID,
            ref string errors)
        {

            bool retorno = false;
            if (endpoint.EndsWith("/"))
            {
                endpoint = endpoint.Substring(0, endpoint.Length - 1);
            }
            string token = "";
            // All three out values are cleared before any request, so a failure leaves them empty.
            documentID = "";

            errors = "";
            requeststatus = "";
            if ( this.m_token.Length > 0)
            {
                token = this.m_token;
            }
            else
            {
                bool retornotoken = this.getToken(endpoint, username, password, ref token, ref errors);
                if (retornotoken == false)
                {
                    throw new Exception(errors);
                }
                this.m_token = token;
            }

            // SEND DOCUMENT TO API         
            MainMod.setServicePointManager();
            // Expect100Continue is a static ServicePointManager setting. Turning it off here
            // applies process-wide to later requests that go through ServicePointManager, not only
            // to this one.
            System.Net.ServicePointManager.Expect100Continue = false;
            try
            {
                HttpClientHandler clientHandler = new HttpClientHandler { UseCookies = false };
                var client = new HttpClient(clientHandler);

                // A GET carries no body; the token travels only in the Authorization header.
                var message = new HttpRequestMessage
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri(string.Format("{0}/api/CountryFormatAsyncRequest/{1}", endpoint, requestid)),
                    Headers = { { "Authorization", string.Format("Bearer {0}", token) } }
                };
                using (var task = client.SendAsync(message))
                {
                    var value = task.Result.Content.ReadAsStringAsync();
                    if (task.Result.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        var serializer = new DataContractJsonSerializer(typeof(Saphety2_RequestStatus_Response));
                        var stream_data = new MemoryStream(Encoding.UTF8.GetBytes(value.Result));
                        var result_data = (Saphety2_RequestStatus_Response)serializer.ReadObject(stream_data);

                        if (result_data.IsValid)
                        {
                            requeststatus = result_data.Data.AsyncStatus;
                            documentID = result_data.Data.OutboundFinancialDocumentId;

                            StringBuilder error_buffer = new StringBuilder();
                            // Here each error contributes the first entry of its Values, not its
                            // Code as in most other methods.
                            foreach (Saphety2_Error err1 in result_data.Data.ErrorList)
                            {
                                if (error_buffer.Length > 0) error_buffer.Append('\r');
                                error_buffer.Append(err1.Values[0]);
                            }
                            errors = error_buffer.ToString();
                      
                            retorno = true;
                        }
                        else
                        {
                            retorno = false;
                            StringBuilder err = new StringBuilder();
                            // The invalid-reply branch also reports Values[0] of each error,
                            // matching the ErrorList handling above.
                            foreach (Saphety2_Error err1 in result_data.Errors)
                            {
                                if (err.Length > 0) err.Append('\r');
                                err.Append(err1.Values[0]);
                            }
                            errors = err.ToString();

                        }
                    }
                    else
                    {
                        retorno = false;
                        errors = value.Result;
                    }
                }
            }
            catch (Exception x1)
            {
                errors = x1.Message;
                retorno = false;
            }

            return retorno;
        }


        /// <summary>
        /// Looks up a document by the id that getRequestStatus returned, and returns its
        /// IntegrationStatus in documentstatus. A token fetched here is used for this call only and
        /// is not written to m_token. The next call therefore logs in again unless another method
        /// has cached a token.
        /// </summary>
        public bool getDocumentStatus(
            string endpoint, 
            string username,
            string password,
            string documentId,
            ref string documentstatus,
            ref string errors)
        {
            bool retorno = false;
            string token = "";
            if (endpoint.EndsWith("/"))
            {
                endpoint = endpoint.Substring(0, endpoint.Length - 1);
            }
            errors = "";
            documentstatus = "";
            if (this.m_token.Length > 0)
            {
                token = this.m_token;
            }
            else
            {
                bool retornotoken = this.getToken(endpoint, username, password, ref token, ref errors);
                if (retornotoken == false)
                {
                    throw new Exception(errors);
                }
            }
            // SEND DOCUMENT TO API         
            MainMod.setServicePointManager();
            System.Net.ServicePointManager.Expect100Continue = false;
            try
            {
                HttpClientHandler clientHandler = new HttpClientHandler { UseCookies = false };
                var client = new HttpClient(clientHandler);

                var message = new HttpRequestMessage
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri(string.Format("{0}/api/OutboundFinancialDocument/{1}", endpoint, documentId)),
                    Headers = { { "Authorization", string.Format("Bearer {0}", token) } }
                };
                using (var task = client.SendAsync(message))
                {
                    var value = task.Result.Content.ReadAsStringAsync();
                    if (task.Result.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        // Only IntegrationStatus is taken from the decoded data; the envelope's
                        // Errors is read only when IsValid is false.
                        var serializer = new DataContractJsonSerializer(typeof(Saphety2_DocumentStatus_Response));
                        var stream_data = new MemoryStream(Encoding.UTF8.GetBytes(value.Result));
                        var result_data = (Saphety2_DocumentStatus_Response)serializer.ReadObject(stream_data);

                        if ( result_data.IsValid)
                        {
                            documentstatus = result_data.Data.IntegrationStatus;
                            retorno = true;
                        }
                        else
                        {
                            retorno = false;
                            StringBuilder err = new StringBuilder();
                            foreach ( Saphety2_Error err1 in result_data.Errors)
                            {
                                if (err.Length > 0) err.Append('\r');
                                err.Append(err1.Code);
                            }
                            errors = err.ToString();

                        }
                    }
                    else
                    {
                        retorno = false;
                        errors = value.Result;
                    }
                }
            }
            catch (Exception x1)
            {
                errors = x1.Message;
                retorno = false;
            }
            return retorno;
        }

        /// <summary>
        /// Reads the state of a PDF request created by sendPDF2Sign. On a valid reply it always
        /// fills documentstatus and documentID. It returns false only when AsyncStatus is "Error",
        /// joining that request's ErrorList codes into errors, and true for every other state, so
        /// the caller decides from documentstatus whether the PDF is ready. As in
        /// getDocumentStatus, a token fetched here is not cached.
        /// </summary>
        private bool getPDFDocumentStatus( string endpoint, string username, string password, string requestId, ref string documentID, ref string documentstatus, ref string errors)
        {
            bool retorno = false;
            string token = "";
            if (endpoint.EndsWith("/"))
            {
                endpoint = endpoint.Substring(0, endpoint.Length - 1);
            }
            errors = "";
            documentstatus = "";
            if (this.m_token.Length > 0)
            {
                token = this.m_token;
            }
            else
            {
                bool retornotoken = this.getToken(endpoint, username, password, ref token, ref errors);
                if (retornotoken == false)
                {
                    throw new Exception(errors);
                }
            }
            // SEND DOCUMENT TO API         
            MainMod.setServicePointManager();
            System.Net.ServicePointManager.Expect100Continue = false;
            
            try
            {
                HttpClientHandler clientHandler = new HttpClientHandler { UseCookies = false };
                var client = new HttpClient(clientHandler);

                var message = new HttpRequestMessage
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri(string.Format("{0}/api/PdfAsyncRequest/{1}", endpoint, requestId)),
                    Headers = { { "Authorization", string.Format("Bearer {0}", token) } }
                };
                using (var task = client.SendAsync(message))
                {
                    var value = task.Result.Content.ReadAsStringAsync();
                    if (task.Result.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        var serializer = new DataContractJsonSerializer(typeof(Saphety2_PdfAsyncRequest_Response));
                        var stream_data = new MemoryStream(Encoding.UTF8.GetBytes(value.Result));
                        var result_data = (Saphety2_PdfAsyncRequest_Response)serializer.ReadObject(stream_data);
                        
                        if (result_data.IsValid)
                        {
                            documentstatus = result_data.Data.AsyncStatus;
                            documentID = result_data.Data.OutboundFinancialDocumentId;
                            // documentstatus pode ser NotSavedToStore, Queued, Running, Finished, Error
                            
                            if (documentstatus.Equals("Error"))
                            {
                                retorno = false;
                                StringBuilder err = new StringBuilder();
                                // The ErrorList codes are joined with '\r', the same format the
                                // other methods use for Errors.
                                for ( int i = 0; i < result_data.Data.ErrorList.Count; i++ )
                                {
                                    string sCodigo = result_data.Data.ErrorList[i].Code;
                                    if (err.Length > 0) err.Append('\r');
                                    err.Append(sCodigo);
                                } 
                                errors = err.ToString();
                            }
                            else
                            {
                                retorno = true;
                            }
                        }
                        else
                        {
                            retorno = false;
                            StringBuilder err = new StringBuilder();
                            foreach (Saphety2_Error err1 in result_data.Errors)
                            {
                                if (err.Length > 0) err.Append('\r');
                                err.Append(err1.Code);
                            }
                            errors = err.ToString();

                        }
                    }
                    else
                    {
                        retorno = false;
                        errors = value.Result;
                    }
                }
            }
            catch (Exception x1)
            {
                errors = x1.Message;
                retorno = false;
            }
            return retorno;
        }

        /// <summary>
        /// Fetches the list of stored formats for documentID and downloads each entry whose
        /// FormatType is "pdf" from its DocumentLink into file. With several PDF entries, each
        /// download overwrites the previous one, so the last one wins. With none, nothing is
        /// written and the method still returns true. errors is not cleared at the start, so on
        /// success it keeps whatever the caller passed in.
        /// </summary>
        private bool getDocumentFromStorage(  string endpoint, string username, string password, FileInfo file, string documentID, ref string errors)  
        {
            bool retorno = false;
            string token = "";
            if (endpoint.EndsWith("/"))
            {
                endpoint = endpoint.Substring(0, endpoint.Length - 1);
            }
            if (this.m_token.Length > 0)
            {
                token = this.m_token;
            }
            else
            {
                bool retornotoken = this.getToken(endpoint, username, password, ref token, ref errors);
                if (retornotoken == false)
                {
                    throw new Exception(errors);
                }
                // Unlike the status lookups, this method stores a freshly fetched token in
                // m_token.
                this.m_token = token;
            }
            MainMod.setServicePointManager();
            System.Net.ServicePointManager.Expect100Continue = false;
            try
            {
                // Obtem a lista dos formatos do documento registado, permite obter em formato PDF ou XML
                HttpClientHandler clientHandler = new HttpClientHandler { UseCookies = false };
                var client = new HttpClient(clientHandler);

                var message = new HttpRequestMessage
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri(string.Format("{0}/api/OutboundFinancialDocument/documentFormats/{1}", endpoint, documentID)),
                    Headers = { { "Authorization", string.Format("Bearer {0}", token) } }
                };
                using (var task = client.SendAsync(message))
                {
                    var value = task.Result.Content.ReadAsStringAsync();
                    if (task.Result.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        var serializer = new DataContractJsonSerializer(typeof(Saphety2_documentFormats_Response));
                        var stream_data = new MemoryStream(Encoding.UTF8.GetBytes(value.Result));
                        var result_data = (Saphety2_documentFormats_Response)serializer.ReadObject(stream_data);

                        if (result_data.IsValid)
                        {
                            for ( int i = 0; i < result_data.Data.Count; i++)
                            {
                                Saphety2_documentFormats_Response_Datum el = result_data.Data[i];
                                // ToLower makes the comparison case-insensitive, so "PDF" and
                                // "pdf" both select the entry.
                                if ( el.FormatType.ToLower().Equals("pdf") )
                                {
                                    string downloadUrl = el.DocumentLink;
                                    // No Authorization header is added to this WebClient, so the
                                    // download relies on DocumentLink alone. An unreachable link
                                    // throws into the catch and returns false.
                                    WebClient webClient = new WebClient();

                                    // FILE ALWAY DOWNLOADS WITH IUSR, MUST DELETE TO BE ABLE TO GRANT PERMISSIONS ELSEWHERE
                                    if ( file.Exists )
                                    {
                                        file.Delete();
                                    }                                

                                    webClient.DownloadFile(downloadUrl, file.FullName);

                                }
                            }

                            // Reaching this line means every matched download finished, because a
                            // failed DownloadFile throws before it.
                            retorno = true;
                            
                        }
                        else
                        {
                            retorno = false;
                            StringBuilder err = new StringBuilder();
                            foreach (Saphety2_Error err1 in result_data.Errors)
                            {
                                if (err.Length > 0) err.Append('\r');
                                err.Append(err1.Code);
                            }
                            errors = err.ToString();

                        }
                    }
                    else
                    {
                        retorno = false;
                        errors = value.Result;
                    }
                }
            }
            catch (Exception x1)
            {
                errors = x1.Message;
                retorno = false;
            }
            return retorno;
        }

        /// <summary>
        /// Builds a local-time stamp by concatenating year, month, day, hour, minute and second,
        /// each part after the year passed through MainMod.Zerar with width 2 and fill "0". Two
        /// calls within the same second give the same text.
        /// </summary>
        private string agora_numero()
        {
            StringBuilder sRetorno = new StringBuilder();
            DateTime dt = DateTime.Now;

            sRetorno.Append(dt.Year.ToString());
            sRetorno.Append(MainMod.Zerar(dt.Month.ToString(), 2, "0"));
            sRetorno.Append(MainMod.Zerar(dt.Day.ToString(), 2, "0"));
            sRetorno.Append(MainMod.Zerar(dt.Hour.ToString(), 2, "0"));
            sRetorno.Append(MainMod.Zerar(dt.Minute.ToString(), 2, "0"));
            sRetorno.Append(MainMod.Zerar(dt.Second.ToString(), 2, "0"));

            return sRetorno.ToString();

        }

        /// <summary>
        /// Sends an existing PDF for signing. It reads the document header from SQL by tipo, numero
        /// and ano, then posts it as JSON with the file's Base64 content. It then polls until the
        /// signed PDF is ready and downloads it over the same file. With sendemail true, the
        /// customer email is added and the processDocument route is used; with false, the storeOnly
        /// route is used. Failures after the connection object is created are caught before polling
        /// and reported through errors with false.
        /// </summary>
        public bool sendPDF2Sign(string endpoint, string username, string password, FileInfo file,
         string sqlServer, string sqlDatabase, string sqlLogin, string sqlPWD,
         string tipo, string numero, string ano, bool sendemail, ref string errors)
        {

            bool retorno = false;
            string requestid = "";
            string token = "";
            if (endpoint.EndsWith("/"))
            {
                endpoint = endpoint.Substring(0, endpoint.Length - 1);
            }

            // [1] OBTENDO DADOS DE DOCUMENTO PARA ENVIO DOCUMENTOS
            SqlConnection conn = new SqlConnection(MainMod.ConnStrManual(sqlServer, sqlDatabase, sqlLogin, sqlPWD));
            try
            {
                conn.Open();
                StringBuilder sql = new StringBuilder();
                // IntlVatCode and ReceiverIntlVatCode are built in SQL by putting the country in
                // front of the tax number; for example, PT and 123 give PT123.
                sql.AppendLine("Select Clientes.Email, ParamGeral.PaisEmpresa+ParamGeral.ContribuinteEmpresa as IntlVatCode,\tMovCliente.TipoMovClassifica,\tMovCliente.Tipo,\tMovCliente.Data,\tMovCliente.Numero,\tMovCliente.NumDocAT, ");
                sql.AppendLine("MovCliente.Pais+MovCliente.Contribuinte as ReceiverIntlVatCode, MovCliente.Descricao,\tMovCliente.TotalDoc,\tCambios.ISO4217 ");
                sql.AppendLine("from MovCliente ");
                sql.AppendLine("Left Outer Join Cambios on Cambios.Codigo=MovCliente.Cambio ");
                sql.AppendLine("Left Outer Join Clientes on Clientes.Codigo=MovCliente.Codigo ");
                // ParamGeral is joined to every row with NumRegisto above zero, with no condition
                // linking it to MovCliente; only the first row read below is used.
                sql.AppendLine("Inner Join ParamGeral  with(nolock) on ParamGeral.NumRegisto > 0 ");
                sql.AppendLine(" Where MovCliente.tipo=@tipo and MovCliente.numero=@numero and MovCliente.ano=@ano ");


                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = sql.ToString();
                cmd.Connection = conn;

                // Parameters are varchar with sizes 3, 8 and 4, and SqlParameter cuts longer
                // string values down to those sizes.
                cmd.Parameters.Add("@tipo", System.Data.SqlDbType.VarChar, 3).Value = tipo;
                cmd.Parameters.Add("@numero", System.Data.SqlDbType.VarChar, 8).Value = numero;
                cmd.Parameters.Add("@ano", System.Data.SqlDbType.VarChar, 4).Value = ano;

                SqlDataReader dr = cmd.ExecuteReader();

                Saphety2_SendPDF docToSend = new Saphety2_SendPDF();


                // When no row matches, docToSend keeps its default null and zero fields and is
                // still serialized and posted.
                if (dr.Read())
                {
                    docToSend.ContentType = "application/pdf";
                    docToSend.CurrencyCode = dr["ISO4217"].ToString();
                    docToSend.DocumentDate = dr["Data"].ToString();
                    string numUUID = agora_numero();
                    // The time stamp is appended in parentheses: NumDocAT "FT A/12" with stamp S
                    // gives "FT A/12 (S)", so resubmissions of one document carry different
                    // numbers if they are at least a second apart.
                    docToSend.DocumentNumber = String.Format("{0} ({1})", dr["NumDocAT"], numUUID);
                    docToSend.DocumentTotal = MainMod.drdouble(dr["TotalDoc"]);
                    // Only the classifications FT, FR, FS, ND and NC are mapped; any other value
                    // leaves DocumentType null in the JSON.
                    if ( dr["TipoMovClassifica"].ToString().Equals("FT")) {
                        docToSend.DocumentType = "Invoice";
                    }
                    else if ( dr["TipoMovClassifica"].ToString().Equals("FR")) {
                        docToSend.DocumentType = "Invoice_Receipt";
                    }
                    else if( dr["TipoMovClassifica"].ToString().Equals("FS")) { 
                        docToSend.DocumentType = "Simplified_Invoice";
                    }
                    else if ( dr["TipoMovClassifica"].ToString().Equals("ND")) 
                    {
                        docToSend.DocumentType = "Debit_Note";
                    }
                    else if ( dr["TipoMovClassifica"].ToString().Equals("NC"))
                    {
                        docToSend.DocumentType = "Credit_Note";
                    }

                    docToSend.IntlVatCode = dr["IntlVatCode"].ToString();
                    docToSend.ReceiverIntlVatCode = dr["ReceiverIntlVatCode"].ToString();
                    docToSend.ReceiverName = dr["Descricao"].ToString();

                    // The customer email becomes the only destination, with language PT and the
                    // PDF attached. Without sendemail, DestinationEmails stays null.
                    if (sendemail)
                    {


                        docToSend.DestinationEmails = new List<DestinationEmail>();
                        DestinationEmail aEmail = new DestinationEmail();
                        aEmail.Email = dr["email"].ToString();
                        aEmail.LanguageCode = "PT";
                        aEmail.SendAttachment = true;
                        docToSend.DestinationEmails.Add(aEmail);
                    }
                    // The whole PDF is embedded as Base64 text, so this field is about four thirds
                    // the size of the file.
                    docToSend.SerializedInput = MainMod.File2Base64(file.FullName);
                }
                // The reader is closed before any network call, while the connection stays open
                // until the finally.
                dr.Close();

                // [1] Obtain the Authentication Token
                if (this.m_token.Length > 0)
                {
                    token = m_token;
                }
                else
                {
                    bool retornotoken = this.getToken(endpoint, username, password, ref token, ref errors);
                    if (retornotoken == false)
                    {
                        throw new Exception(errors);
                    }
                    this.m_token = token;
                }

                JavaScriptSerializer trans = new JavaScriptSerializer();
                // JavaScriptSerializer emits every public property, so unset fields such as
                // DocumentType or DestinationEmails appear as null in the body.
                string sJSon = trans.Serialize(docToSend);
           


                MainMod.setServicePointManager();
                try
                {
                    HttpClientHandler clientHandler = new HttpClientHandler { UseCookies = false };
                    var client = new HttpClient(clientHandler);

                    string endpointurl = "";
                    if (sendemail)
                    {
                        // Both routes take the same JSON body; only the path differs.
                        endpointurl = string.Format("{0}/api/PdfAsyncRequest/processDocument", endpoint);
                    }
                    else
                    {
                        endpointurl = string.Format("{0}/api/PdfAsyncRequest/storeOnly/processDocument", endpoint);
                    }
                    var message = new HttpRequestMessage
                    {
                        Method = HttpMethod.Post,
                        RequestUri = new Uri(endpointurl),
                        Headers = { { "Authorization", string.Format("Bearer {0}", token) } },
                        Content = new StringContent(sJSon) { Headers = { ContentType = new MediaTypeHeaderValue("application/json") } }
                    };
                    using (var task = client.SendAsync(message))
                    {
                        var value = task.Result.Content.ReadAsStringAsync();
                        if (task.Result.StatusCode == System.Net.HttpStatusCode.OK)
                        {
                            var serializer = new DataContractJsonSerializer(typeof(Saphety2_GetToken_Response));
                            var stream_data = new MemoryStream(Encoding.UTF8.GetBytes(value.Result));
                            var result_data = (Saphety2_GetToken_Response)serializer.ReadObject(stream_data);

                            if (result_data.IsValid)
                            {
                                requestid = result_data.Data.ToString();
                                retorno = true;
                            }
                            else
                            {
                                retorno = false;
                                StringBuilder err = new StringBuilder();
                                // Each invalid-reply error is written as code, field and first
                                // value, separated by '\r'. The empty catch lets an error without
                                // a usable Values entry contribute just its code and field.
                                foreach (Saphety2_Error err1 in result_data.Errors)
                                {
                                    if (err.Length > 0) err.Append('\r');
                                    err.Append(err1.Code);
                                    err.Append('\r');
                                    err.Append(err1.Field);
                                    err.Append('\r');
                                    try
                                    {
                                        err.Append(err1.Values[0]);
                                    }
                                    catch (Exception) { }
                                }
                                errors = err.ToString();

                                // Throwing passes the joined text to the outer catch, which copies
                                // the message back into errors, returns false and leaves requestid
                                // empty so polling is skipped.
                                throw new Exception(errors);

                            }
                        }
                        else
                        {
                            retorno = false;
                            errors = value.Result;
                            throw new Exception(errors);
                        }
                    }

                }
                catch (Exception x2)
                {
                    throw x2;
                }
            }
            catch (Exception x1)
            {
                errors = x1.Message;
                retorno = false;
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
            // requestid is set only after a valid upload reply, so any earlier failure skips
            // polling and returns the false set in the catch.
            if ( requestid.Trim().Length > 0 ) // sent should be stored to process
            {


                // Polling sequence: a status other than Finished is retried after a 2 second
                // sleep. The fourth non-finished answer makes i reach 4 and exits, so there are at
                // most four status calls and about six seconds of waiting. On that exit retorno
                // is set to false, because the signed PDF was not downloaded.
                int i = 0;
                while (true)
                {
                    string documentstatus = "";
                    string documentID = "";
                    // Estado do PDFAsyncRequest é no processamento em tempo util.
                    if (!getPDFDocumentStatus(endpoint, username, password, requestid, ref documentID,  ref documentstatus, ref errors))
                    {
                        retorno = false;
                        break;
                    }
                    else
                    {
                        if (documentstatus.Equals("Finished"))
                        {                        
                            // documentID comes from the status reply and names the stored document
                            // whose PDF format is downloaded over file.
                            bool retorno_documento = getDocumentFromStorage(endpoint, username, password, file, documentID, ref errors);
                            if (retorno_documento)
                            {
                                retorno = true;
                            }
                            else
                            {
                                retorno = false;

                            }
                            break;
                        }
                        else
                        {
                            i++;
                            if (i > 3)
                            {
                                retorno = false;
                                break; // still sent or queued while retireving pdf file 3x max.
                            }
                            System.Threading.Thread.Sleep(2000);
                        }
                    }

                }
            }

            return retorno;
        }

        #region SAPHETY 2 CLASSES

        /// <summary>
        /// One stored format of a document from the documentFormats reply; getDocumentFromStorage
        /// reads only FormatType and DocumentLink.
        /// </summary>
        [DataContract]
        public class Saphety2_documentFormats_Response_Datum
        {
            /*
                "Data": [
                    { "ContentId": "...", 
                        "ContentProvider": "Default", 
                        "OutboundFinancialDocumentId": "...", 
                        "FormatType": "XML", 
                        "ContentType": "SignedDocument", 
                        "SignatureProvider": "APSBoxPT", 
                        "DocumentLink": ""  }]
             
             */
            [DataMember(Name = "ContentId")]
            public string ContentId { get; set; }
            [DataMember(Name = "ContentProvider")]
            public string ContentProvider { get; set; }
            [DataMember(Name = "OutboundFinancialDocumentId")]
            public string OutboundFinancialDocumentId { get; set; }
            [DataMember(Name = "FormatType")]
            public string FormatType { get; set; }
            [DataMember(Name = "ContentType")]
            public string ContentType { get; set; }
            [DataMember(Name = "SignatureProvider")]
            public string SignatureProvider { get; set; }
            [DataMember(Name = "DocumentLink")]
            public string DocumentLink { get; set; }
        }
        /// <summary>
        /// Envelope of the documentFormats reply, where Data is a list with one entry per stored
        /// format.
        /// </summary>
        [DataContract]
        public class Saphety2_documentFormats_Response
        {
            [DataMember(Name = "CorrelationId")]
            public string CorrelationId { get; set; }
            [DataMember(Name = "IsValid")]
            public bool IsValid { get; set; }
            [DataMember(Name = "Errors")]
            public IList<Saphety2_Error> Errors { get; set; }
            [DataMember(Name = "Data")]
            public IList<Saphety2_documentFormats_Response_Datum> Data { get; set; }
        }

        /// <summary>
        /// Data of a PDF request status reply; getPDFDocumentStatus reads AsyncStatus,
        /// OutboundFinancialDocumentId and ErrorList from it.
        /// </summary>
        [DataContract]
        public class Saphety2_PdfAsyncRequest_Response_Data
        {
            [DataMember(Name = "Id")]
            public string Id { get; set; }
            [DataMember(Name = "UserId")]
            public string UserId { get; set; }
            [DataMember(Name = "OutboundFinancialDocumentId")]
            public string OutboundFinancialDocumentId { get; set; }
            [DataMember(Name = "IntlVatCode")]
            public string IntlVatCode { get; set; }
            [DataMember(Name = "DocumentType")]
            public string DocumentType { get; set; }
            [DataMember(Name = "DocumentDate")]
            public string DocumentDate { get; set; }
            [DataMember(Name = "DocumentNumber")]
            public string DocumentNumber { get; set; }
            [DataMember(Name = "ReceiverIntlVatCode")]
            public string ReceiverIntlVatCode { get; set; }
            [DataMember(Name = "ReceiverName")]
            public string ReceiverName { get; set; }
            [DataMember(Name = "DocumentTotal")]
            public double DocumentTotal { get; set; }
            [DataMember(Name = "CurrencyCode")]
            public string CurrencyCode { get; set; }
            [DataMember(Name = "DestinationEmails")]
            public IList<object> DestinationEmails { get; set; }
            [DataMember(Name = "SerializedInput")]
            public string SerializedInput { get; set; }
            [DataMember(Name = "ContentType")]
            public string ContentType { get; set; }
            [DataMember(Name = "StoreOnly")]
            public bool StoreOnly { get; set; }
            [DataMember(Name = "AsyncStatus")]
            public string AsyncStatus { get; set; }
            [DataMember(Name = "CreationDate")]
            public string CreationDate { get; set; }
            [DataMember(Name = "ExecutionStart")]
            public string ExecutionStart { get; set; }
            [DataMember(Name = "ExecutionEnd")]
            public string ExecutionEnd { get; set; }
            [DataMember(Name = "ErrorList")]
            public IList<Saphety2_Error> ErrorList { get; set; }
        }

        /// <summary>
        /// Envelope of the PDF request status reply, decoded with DataContractJsonSerializer using
        /// the DataMember names.
        /// </summary>
        [DataContract]
        public class Saphety2_PdfAsyncRequest_Response
        {
            [DataMember(Name = "CorrelationId")]
            public string CorrelationId { get; set; }
            [DataMember(Name = "IsValid")]
            public bool IsValid { get; set; }
            [DataMember(Name = "Errors")]
            public IList<Saphety2_Error> Errors { get; set; }
            [DataMember(Name = "Data")]
            public Saphety2_PdfAsyncRequest_Response_Data Data { get; set; }
        }

        /// <summary>
        /// One email destination in a PDF submission; JavaScriptSerializer writes only these three
        /// properties for each entry.
        /// </summary>
        [DataContract]
        public class DestinationEmail
        {
            /*
                "DestinationEmails": [
                    {
                        "Email": 
                        "SendAttachment": true,
                        "LanguageCode": "PT",
                        "EmailBCC": null,
                        "EmailCC": null,
                        "TransportationTypeCode": null,
                        "MessageSectionPositionCode": null
                    }
                ],
               
           */
            [DataMember(Name = "Email")]
            public string Email { get; set; }
            [DataMember(Name = "SendAttachment")]
            public bool SendAttachment { get; set; }
            [DataMember(Name = "LanguageCode")]
            public string LanguageCode { get; set; }
        }

        /// <summary>
        /// Body of the PDF submission built in sendPDF2Sign; JavaScriptSerializer uses these
        /// property names as the JSON keys.
        /// </summary>
        [DataContract]
        public class Saphety2_SendPDF
        {
            [DataMember(Name = "IntlVatCode")]
            public string IntlVatCode { get; set; }
            [DataMember(Name = "DocumentType")]
            public string DocumentType { get; set; }
            /// <summary>
            /// Filled from the ToString of the database value, so its text follows that value's
            /// default formatting.
            /// </summary>
            [DataMember(Name = "DocumentDate")]
            public string DocumentDate { get; set; }
            [DataMember(Name = "DocumentNumber")]
            public string DocumentNumber { get; set; }
            [DataMember(Name = "ReceiverIntlVatCode")]
            public string ReceiverIntlVatCode { get; set; }
            [DataMember(Name = "ReceiverName")]
            public string ReceiverName { get; set; }
            /// <summary>
            /// Filled through MainMod.drdouble from the TotalDoc column.
            /// </summary>
            [DataMember(Name = "DocumentTotal")]
            public double DocumentTotal { get; set; }
            [DataMember(Name = "CurrencyCode")]
            public string CurrencyCode { get; set; }
            [DataMember(Name = "DestinationEmails")]
            public IList<DestinationEmail> DestinationEmails { get; set; }
            [DataMember(Name = "SerializedInput")]
            public string SerializedInput { get; set; }
            [DataMember(Name = "ContentType")]
            public string ContentType { get; set; }            
        }



        /*
         Obter o estado de registo do pedido de criação do documento na Saphety.
         */
        [DataContract]
        public class Saphety2_DocumentStatus_Data
        {
            [DataMember(Name = "Id")]
            public string Id { get; set; }
            [DataMember(Name = "VirtualOperatorCode")]
            public object VirtualOperatorCode { get; set; }
            [DataMember(Name = "CompanyIntlVatCode")]
            public string CompanyIntlVatCode { get; set; }
            [DataMember(Name = "DocumentType")]
            public string DocumentType { get; set; }
            [DataMember(Name = "DocumentDate")]
            public string DocumentDate { get; set; }
            [DataMember(Name = "DocumentNumber")]
            public string DocumentNumber { get; set; }
            [DataMember(Name = "ReceiverIntlVatCode")]
            public string ReceiverIntlVatCode { get; set; }
            [DataMember(Name = "ReceiverName")]
            public string ReceiverName { get; set; }
            [DataMember(Name = "DocumentStatus")]
            public string DocumentStatus { get; set; }
            [DataMember(Name = "DocumentSource")]
            public string DocumentSource { get; set; }
            [DataMember(Name = "DocumentLink")]
            public string DocumentLink { get; set; }
            [DataMember(Name = "DocumentTotal")]
            public double DocumentTotal { get; set; }
            [DataMember(Name = "CurrencyCode")]
            public string CurrencyCode { get; set; }
            /// <summary>
            /// IntegrationStatus is the only field that getDocumentStatus hands back to the caller.
            /// </summary>
            [DataMember(Name = "IntegrationStatus")]
            public string IntegrationStatus { get; set; }
            [DataMember(Name = "IntegrationDate")]
            public string IntegrationDate { get; set; }
            [DataMember(Name = "LastUpdateDate")]
            public string LastUpdateDate { get; set; }
            [DataMember(Name = "AuthorId")]
            public string AuthorId { get; set; }
            [DataMember(Name = "Errors")]
            public object Errors { get; set; }
            [DataMember(Name = "CreationDate")]
            public string CreationDate { get; set; }
        }

        /// <summary>
        /// Envelope of the document lookup reply used by getDocumentStatus.
        /// </summary>
        [DataContract]
        public class Saphety2_DocumentStatus_Response
        {
            [DataMember(Name = "CorrelationId")]
            public string CorrelationId { get; set; }
            [DataMember(Name = "IsValid")]
            public bool IsValid { get; set; }
            [DataMember(Name = "Errors")]
            public IList<Saphety2_Error> Errors { get; set; }
            [DataMember(Name = "Data")]
            public Saphety2_DocumentStatus_Data Data { get; set; }
        }

        /*
         Obter o estado de registo do pedido de criação do documento na Saphety.
         */
        [DataContract]
        public class Saphety2_RequestStatus_Data
        {
            [DataMember(Name = "Id")]
            public string Id { get; set; }
            [DataMember(Name = "UserId")]
            public string UserId { get; set; }
            [DataMember(Name = "OutboundFinancialDocumentId")]
            public string OutboundFinancialDocumentId { get; set; }
            [DataMember(Name = "IntlVatCode")]
            public string IntlVatCode { get; set; }
            [DataMember(Name = "DocumentType")]
            public string DocumentType { get; set; }
            [DataMember(Name = "Country")]
            public string Country { get; set; }
            /// <summary>
            /// AsyncStatus and OutboundFinancialDocumentId are the two fields that getRequestStatus
            /// returns to the caller.
            /// </summary>
            [DataMember(Name = "AsyncStatus")]
            public string AsyncStatus { get; set; }
            [DataMember(Name = "CreationDate")]
            public string CreationDate { get; set; }
            [DataMember(Name = "ExecutionStart")]
            public string ExecutionStart { get; set; }
            [DataMember(Name = "ExecutionEnd")]
            public string ExecutionEnd { get; set; }
            /// <summary>
            /// On a valid reply, getRequestStatus joins the first Values entry of each item here
            /// into errors.
            /// </summary>
            [DataMember(Name = "ErrorList")]
            public IList<Saphety2_Error> ErrorList { get; set; }
            [DataMember(Name = "SerializedInput")]
            public string SerializedInput { get; set; }
            [DataMember(Name = "SerializedOutput")]
            public object SerializedOutput { get; set; }
            [DataMember(Name = "ContentType")]
            public string ContentType { get; set; }

        }

        /// <summary>
        /// Envelope of the country-format request status reply used by getRequestStatus.
        /// </summary>
        [DataContract]
        public class Saphety2_RequestStatus_Response
        {
            [DataMember(Name = "CorrelationId")]
            public string CorrelationId { get; set; }
            [DataMember(Name = "IsValid")]
            public bool IsValid { get; set; }
            [DataMember(Name = "Errors")]
            public IList<Saphety2_Error> Errors { get; set; }
            [DataMember(Name = "Data")]
            public Saphety2_RequestStatus_Data Data { get; set; }
        }


        // Saphety2.1 Error List
        [DataContract]
        public class Saphety2_Error
        {
            /// <summary>
            /// Code is what most methods report. getRequestStatus reports Values[0] instead, and
            /// sendPDF2Sign reports Code, Field and Values[0] together.
            /// </summary>
            [DataMember(Name = "Code")]
            public string Code { get; set; }
            [DataMember(Name = "Field")]
            public string Field { get; set; }
            [DataMember(Name = "Values")]
            public IList<string> Values { get; set; }
        }


        /// <summary>
        /// Envelope shared by the login, XML submission and PDF submission replies. Data is object
        /// because it carries either a token or a request id, and the callers read it through
        /// ToString.
        /// </summary>
        [DataContract]
        public class Saphety2_GetToken_Response
        {
            [DataMember(Name = "CorrelationId")]
            public string CorrelationId { get; set; }
            [DataMember(Name = "IsValid")]
            public bool IsValid { get; set; }
            [DataMember(Name = "Errors")]
            public IList<Saphety2_Error> Errors { get; set; }
            [DataMember(Name = "Data")]
            public object Data { get; set; }
        }

        /// <summary>
        /// Login body, serialized by JavaScriptSerializer under these property names.
        /// </summary>
        [DataContract]
        public class Saphety2_GetToken_Request
        {
            [DataMember(Name = "Username")]
            public string Username { get; set; }
            [DataMember(Name = "Password")]
            public string Password { get; set; }
        }

        /// <summary>
        /// Error record with a field, a description and explanation values. The two-argument
        /// constructor starts ExplanationValues as an empty list, while the parameterless one
        /// leaves it null.
        /// </summary>
        [DataContract]
        public class Saphety2_ResultError
        {
            public Saphety2_ResultError() { }

            public Saphety2_ResultError(string field, string description)
            {
                Field = field;
                Description = description;
                ExplanationValues = new List<string>();
            }

            [DataMember(Name = "Field", IsRequired = false)]
            public string Field { get; set; }

            [DataMember(Name = "Description", IsRequired = false)]
            public string Description { get; set; }

            [DataMember(Name = "ExplanationValues", IsRequired = false)]
            public IList<string> ExplanationValues { get; set; }
        }
        #endregion

    }
}
