/*
 * Connects a COM client to a REST document-exchange service. The service offers a login endpoint
 * and transaction and notification endpoints. Each public call first logs in through getToken with
 * the caller's user name and password to get a bearer token. It then sends one HTTP request
 * carrying that token and blocks until the response arrives. The JSON reply is read into the
 * nested data-contract classes at the end of the class. Every call returns true or false and
 * passes results and error text back through ref strings. ListaStatus supplies the state codes
 * those replies carry, each with a Portuguese label.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using System.Net;
using System.IO;
using System.Net.Http;
using System.Web;
using System.Web.Script.Serialization;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization;
using System.Globalization;

namespace Norrezo
{
    /// <summary>
    /// ClassInterfaceType.None exposes only the members of IcYetSpace to COM clients, and events
    /// come from the cYetSpace_Events source interface. The fixed Guid keeps the registered class
    /// identity stable across builds.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(cYetSpace_Events))]
    [Guid("972FBA13-DF37-4B2E-A18D-9D7F92D360F7")]
    [ComVisible(true)]
    public class cYetSpace : IcYetSpace
    {
        /// <summary>
        /// Sent as the clientId of every login request, alongside the caller's user name and
        /// password.
        /// </summary>
        const string client_ID = "00000000-0000-0000-0000-000000000000";

        #region Docs
        //http://ws.yetspace.com/swagger-ui/index.html#/
        //Homologação  - http://ws.test.yetspace.lu/swagger-ui/index.html#/
        #endregion

        #region Metodos Interface

        public string ListaStatus()
        {
            // Builds a flat "code:label;" list that COM callers can split on ';' and then on ':'.
            System.Text.StringBuilder _listatatus = new System.Text.StringBuilder();

            // The output begins "PendingParser:Em fila para análise;ToProcess:Para processamento;"
            // and every pair, the last one included, ends with a semicolon.
            _listatatus.AppendFormat("{0}:{1};", "PendingParser", "Em fila para análise");
            _listatatus.AppendFormat("{0}:{1};", "ToProcess", "Para processamento");
            _listatatus.AppendFormat("{0}:{1};", "ToSend", "Para envio");
            _listatatus.AppendFormat("{0}:{1};", "PendingSend", "Envio pendente");
            _listatatus.AppendFormat("{0}:{1};", "Sent", "Enviado");
            _listatatus.AppendFormat("{0}:{1};", "Received", "Recebido");
            _listatatus.AppendFormat("{0}:{1};", "ToExport", "Para exportar");
            _listatatus.AppendFormat("{0}:{1};", "Exported", "Exportado");
            _listatatus.AppendFormat("{0}:{1};", "Error", "Erro");
            _listatatus.AppendFormat("{0}:{1};", "PendingParseInbound", "Análise recepção pendente");
            _listatatus.AppendFormat("{0}:{1};", "StoredRepository", "Guardado no repositório");
            // These last three states reuse the code itself as the label.
            _listatatus.AppendFormat("{0}:{1};", "JasminReSync", "JasminReSync");
            _listatatus.AppendFormat("{0}:{1};", "JasminError", "JasminError");
            _listatatus.AppendFormat("{0}:{1};", "JasminSync", "JasminSync");

            return _listatatus.ToString();
        }

        /// <summary>
        /// Lists pending notifications as a single "id:state;" string in requeststatus and returns
        /// true only on an HTTP 200 reply. On failure errors holds either the status name or the
        /// exception chain.
        /// </summary>
        public bool getNotification(string endpoint, string username, string password, ref string requeststatus, ref string errors)
        {
            bool res = false;

            // The token starts empty, so the block below always runs and every call logs in again.
            string token = "";
            errors = "";
            requeststatus = "";

            if (endpoint.EndsWith("/")) endpoint = endpoint.Substring(0, endpoint.Length - 1);

            //12/02/2020 - Obter o Token apenas se necessário
            if (token.Length == 0)
            {
                // getToken clears both token and errors and fills errors itself on failure, so a
                // failed login can return at once without adding text.
                bool loginOK = getToken(endpoint, client_ID, username, password, ref token, ref errors);

                if (!loginOK)
                {
                    return false;
                }

                // Covers a login that returned 200 but whose accessToken field came back empty.
                if (token.Length == 0)
                {
                    errors = "Token Inválido !";
                    return false;
                }
            }

            // These are process-wide ServicePointManager settings, not per-request ones; they
            // force TLS 1.2 and send request bodies without waiting for a 100-Continue reply.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            ServicePointManager.Expect100Continue = false;
            try
            {
                // With UseCookies off, the handler keeps no cookie container, so the Authorization
                // header set below is the only credential sent.
                HttpClientHandler handler = new HttpClientHandler() { UseCookies = false };
                HttpClient httpClient = new HttpClient(handler);

                //Buscar Cliente
                String requestEndpoint = string.Format("{0}/Ediv2/api/v1.2/Notification", endpoint);
                // The collection initializer adds the Authorization header, with "Bearer "
                // followed by the token from getToken.
                HttpRequestMessage httpRequestMessage = new HttpRequestMessage
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri(requestEndpoint),
                    Headers = { { "Authorization", string.Format("Bearer {0}", token) } },
                };

                //Buscar Resposta
                using (var responseMessage = httpClient.SendAsync(httpRequestMessage))
                {
                    // Reading .Result blocks until the task finishes and wraps any failure in an
                    // AggregateException; this is why the catch block walks InnerException to
                    // reach the real network message.
                    var stringTask = responseMessage.Result.Content.ReadAsStringAsync();
                    // Only 200 is treated as success; every other status is reported by name
                    // without reading the body.
                    if (responseMessage.Result.StatusCode == HttpStatusCode.OK)
                    {
                        // DataContractJsonSerializer reads a stream, so the response text is
                        // encoded back to UTF-8 bytes in a MemoryStream first.
                        DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(YetSpace_Notification_Result));
                        MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(stringTask.Result));
                        YetSpace_Notification_Result _res = (YetSpace_Notification_Result)ser.ReadObject(stream);
                        // Each notified transaction as "id:state;", the pairs ListaStatus names.
                        foreach (YetSpace_Notification_Item item in _res.items)
                            requeststatus += string.Format("{0}:{1};", item.transaction.id, item.transaction.transactionState);

                        // A 200 reply with an empty items list still returns true, with
                        // requeststatus left as "".
                        res = true;
                    }
                    else
                    {
                        res = false;
                        // The enum name becomes the error text, for example "Unauthorized" for a
                        // 401 or "NotFound" for a 404.
                        errors = responseMessage.Result.StatusCode.ToString();
                    }
                }
            }
            catch (Exception ex)
            {

                // Joins the exception message and up to two nested inner messages with newlines;
                // for example, AggregateException, then HttpRequestException, then WebException
                // gives three lines. Deeper levels are dropped.
                errors = ex.Message;
                if (ex.InnerException != null)
                {
                    if (ex.InnerException.Message != null)
                    {
                        errors = errors + "\n" + ex.InnerException.Message;
                        if (ex.InnerException.InnerException != null)
                        {
                            if (ex.InnerException.InnerException.Message != null)
                            {
                                errors = errors + "\n" + ex.InnerException.InnerException.Message;
                            }
                        }
                    }
                }
                res = false;
            }

            // Only the 200 branch sets res to true; every other path leaves it false.
            return res;
        }

        /// <summary>
        /// Fetches one transaction by id and places its transactionState in requeststatus. The
        /// value is one of the codes listed by ListaStatus.
        /// </summary>
        public bool getTransactionStatus(string endpoint, string username, string password, string requestid, ref string requeststatus, ref string errors)
        {
            bool res = false;

            string token = "";
            // Unlike getNotification, requeststatus is not cleared here, so on failure it keeps
            // whatever value the caller passed in.
            errors = "";

            if (endpoint.EndsWith("/")) endpoint = endpoint.Substring(0, endpoint.Length - 1);

            //12/02/2020 - Obter o Token apenas se necessário
            if (token.Length == 0)
            {
                // The same login sequence as in getNotification, repeated in full on every call.
                bool loginOK = getToken(endpoint, client_ID, username, password, ref token, ref errors);

                if (!loginOK)
                {
                    return false;
                }

                if (token.Length == 0)
                {
                    errors = "Token Inválido !";
                    return false;
                }
            }

            // Process-wide protocol settings are set again before each request.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            ServicePointManager.Expect100Continue = false;
            try
            {
                HttpClientHandler handler = new HttpClientHandler() { UseCookies = false };
                HttpClient httpClient = new HttpClient(handler);

                //Buscar Cliente
                String requestEndpoint = string.Format("{0}/Ediv2/api/v1.2/Transaction/{1}", endpoint, requestid);
                HttpRequestMessage httpRequestMessage = new HttpRequestMessage
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri(requestEndpoint),
                    Headers = { { "Authorization", string.Format("Bearer {0}", token) } },
                };

                //Buscar Resposta
                using (var responseMessage = httpClient.SendAsync(httpRequestMessage))
                {
                    // The body is read before the status is checked, but it is parsed only on a
                    // 200 reply.
                    var stringTask = responseMessage.Result.Content.ReadAsStringAsync();
                    if (responseMessage.Result.StatusCode == HttpStatusCode.OK)
                    {
                        // Reuses the contract that also reads PostDocument's reply, because a
                        // single transaction comes back in that shape; only transactionState is
                        // taken from it here.
                        DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(YetSpace_PostDocument_Response));
                        MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(stringTask.Result));
                        YetSpace_PostDocument_Response _res = (YetSpace_PostDocument_Response)ser.ReadObject(stream);

                        requeststatus = _res.transactionState;
                        res = true;
                    }
                    else
                    {
                        res = false;
                        // errors becomes the status name, such as "NotFound" for an unknown
                        // requestid.
                        errors = responseMessage.Result.StatusCode.ToString();
                    }
                }
            }
            catch (Exception ex)
            {

                // The same three-level message flattening as the other methods.
                errors = ex.Message;
                if (ex.InnerException != null)
                {
                    if (ex.InnerException.Message != null)
                    {
                        errors = errors + "\n" + ex.InnerException.Message;
                        if (ex.InnerException.InnerException != null)
                        {
                            if (ex.InnerException.InnerException.Message != null)
                            {
                                errors = errors + "\n" + ex.InnerException.InnerException.Message;
                            }
                        }
                    }
                }

                res = false;
            }

            return res;
        }

        /// <summary>
        /// Uploads one XML file as an outbound transaction and returns the new transaction id in id
        /// when the service answers 201 Created. The token from the login is also passed back to
        /// the caller.
        /// </summary>
        public bool PostDocument(string endpoint, string username, string password, string xmlfilename, ref string id, ref string errors, ref string token)
        {
            bool res = false;

            if (endpoint.EndsWith("/")) endpoint = endpoint.Substring(0, endpoint.Length - 1);

            errors = "";
            id = "";

            // Any token the caller passed in is discarded, because getToken clears it and refills
            // it from the login response.
            bool loginOK = getToken(endpoint, client_ID, username, password, ref token, ref errors);

            if (!loginOK)
            {
                return false;
            }

            if (token.Length == 0)
            {
                errors = "Token Inválido !";
                return false;
            }

            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            ServicePointManager.Expect100Continue = false;
            try
            {
                HttpClientHandler handler = new HttpClientHandler() { UseCookies = false };

                // FileInfo resolves a relative xmlfilename against the current directory. FullName
                // is used to read the content, while Name, without the directory, becomes the
                // fileName sent to the service.
                FileInfo invoicefile = new FileInfo(xmlfilename);

                // The request JSON has the shape {"mainDocument":{fileType, fileTag, content,
                // extension, mimeType, fileName}}, with fileTag fixed to "Outbound" and the type
                // fields fixed to XML.
                YetSpace_PostDocument_Request _doc = new YetSpace_PostDocument_Request();
                _doc.mainDocument = new YetSpace_MainDocument();
                _doc.mainDocument.fileType = "XML";
                _doc.mainDocument.fileTag = "Outbound";
                // The file content comes from MainMod.File2Base64 on the full path; if the file
                // cannot be read, the resulting exception is reported through the catch block.
                _doc.mainDocument.content = MainMod.File2Base64(invoicefile.FullName);
                _doc.mainDocument.extension = "XML";
                _doc.mainDocument.mimeType = "text/xml";
                _doc.mainDocument.fileName = invoicefile.Name;

                // Serialize our concrete class into a JSON String
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                // JavaScriptSerializer's default MaxJsonLength of 2,097,152 characters would make
                // Serialize throw for a large encoded file, so the limit is raised to its maximum.
                serializer.MaxJsonLength = int.MaxValue;
                // JavaScriptSerializer ignores the DataMember attributes and uses property names,
                // which match those attribute names exactly, so the JSON keys are the same.
                var jsondata = serializer.Serialize(_doc);

                HttpClient httpClient = new HttpClient(handler);

                //Metodo envio documentos
                String requestEndpoint = string.Format("{0}/Ediv2/api/v1.2/Transaction/Outbound", endpoint);
                HttpRequestMessage httpRequestMessage = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(requestEndpoint),
                    Headers = { { "Authorization", string.Format("Bearer {0}", token) } },
                    Content = new StringContent(jsondata)
                    {
                        Headers = { ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json") }
                    }
                };
                // Adds a fixed product name and version as the User-Agent, the same pair that the
                // login request sends.
                httpRequestMessage.Headers.UserAgent.Add(new System.Net.Http.Headers.ProductInfoHeaderValue("Jalridor", "2021"));

                //Buscar Resposta
                using (var responseMessage = httpClient.SendAsync(httpRequestMessage))
                {
                    var stringTask = responseMessage.Result.Content.ReadAsStringAsync();
                    // Success here means 201 Created; a 200 reply takes the failure branch.
                    if (responseMessage.Result.StatusCode == HttpStatusCode.Created)
                    {
                        DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(YetSpace_PostDocument_Response));
                        MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(stringTask.Result));
                        // Only id is taken from the created transaction; its other fields are read
                        // but not used.
                        YetSpace_PostDocument_Response _res = (YetSpace_PostDocument_Response)ser.ReadObject(stream);

                        id = _res.id;
                        res = true;
                    }
                    else
                    {
                        res = false;
                    }
                }
            }
            catch (Exception ex)
            {

                // The exception text is built the same way as in the other methods; an unreadable
                // file and a network failure both arrive here.
                errors = ex.Message;
                if (ex.InnerException != null)
                {
                    if (ex.InnerException.Message != null)
                    {
                        errors = errors + "\n" + ex.InnerException.Message;
                        if (ex.InnerException.InnerException != null)
                        {
                            if (ex.InnerException.InnerException.Message != null)
                            {
                                errors = errors + "\n" + ex.InnerException.InnerException.Message;
                            }
                        }
                    }
                }
                res = false;
            }

            return res;
        }
        #endregion

        #region Metodos 
        /// <summary>
        /// Posts clientId, userName and password as JSON to the login endpoint and, on a 200 reply,
        /// stores accessToken in token. Every public method depends on it and treats a false result
        /// or an empty token as the end of the call.
        /// </summary>
        private bool getToken(string endpoint, string clientID, string username, string password, ref string token, ref string errors)
        {
            bool res = false;

            if (endpoint.EndsWith("/")) endpoint = endpoint.Substring(0, endpoint.Length - 1);

            // Both outputs are cleared first, so callers see empty strings on any path that does
            // not assign them.
            token = "";
            errors = "";

            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            ServicePointManager.Expect100Continue = false;
            try
            {
                HttpClientHandler handler = new HttpClientHandler() { UseCookies = false };

                YetSpace_Login_Reguest _login = new YetSpace_Login_Reguest();
                _login.userName = username;
                _login.password = password;
                _login.clientId = clientID;

                // Serialize our concrete class into a JSON String
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                // The login body is small, so the default MaxJsonLength is enough here.
                var jsondata = serializer.Serialize(_login);


                HttpClient httpClient = new HttpClient(handler);

                //Login
                String requestEndpoint = string.Format("{0}/Corev2/api/v1/auth/login", endpoint);
                // This request carries no Authorization header; it is the call that obtains the
                // token used by the other requests.
                HttpRequestMessage httpRequestMessage = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(requestEndpoint),
                    Content = new StringContent(jsondata)
                    {
                        Headers = { ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json") }
                    }
                };
                httpRequestMessage.Headers.UserAgent.Add(new System.Net.Http.Headers.ProductInfoHeaderValue("Jalridor", "2021"));

                //Buscar Resposta
                using (var responseMessage = httpClient.SendAsync(httpRequestMessage))
                {
                    var stringTask = responseMessage.Result.Content.ReadAsStringAsync();
                    if (responseMessage.Result.StatusCode == HttpStatusCode.OK)
                    {
                        DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(YetSpace_Login_Response));
                        MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(stringTask.Result));
                        // Only accessToken is kept; refreshToken is read but not used, so every
                        // call needs a full login.
                        YetSpace_Login_Response _response = (YetSpace_Login_Response)ser.ReadObject(stream);

                        token = _response.accessToken;

                        res = true;
                    }
                    else
                    {
                        // A failed login is expected to return a JSON error body with title and
                        // detail. If the body is not JSON, ReadObject throws, and the catch block
                        // reports that exception instead.
                        DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(YetSpace_Login_Errors));
                        MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(stringTask.Result));
                        YetSpace_Login_Errors _response = (YetSpace_Login_Errors)ser.ReadObject(stream);
                        res = false;
                        // For example, a title of "Unauthorized" with detail "Invalid credentials"
                        // becomes those two texts on separate lines.
                        errors = _response.title + "\n" + _response.detail;
                    }
                }
            }
            catch (Exception ex)
            {

                // Network failures and failures to parse either the success body or the error body
                // all end up here.
                errors = ex.Message;
                if (ex.InnerException != null)
                {
                    if (ex.InnerException.Message != null)
                    {
                        errors = errors + "\n" + ex.InnerException.Message;
                        if (ex.InnerException.InnerException != null)
                        {
                            if (ex.InnerException.InnerException.Message != null)
                            {
                                errors = errors + "\n" + ex.InnerException.InnerException.Message;
                            }
                        }
                    }
                }
                res = false;
            }

            // true only when the service answered 200 and the body could be read as a login
            // response.
            return res;
        }
        #endregion

        #region Classes

        #region Obter Notificações

        /// <summary>
        /// One transaction as it appears inside a notification. The many members typed Object
        /// accept any JSON value, including null or nested objects, without a fixed shape.
        /// getNotification reads only id and transactionState.
        /// </summary>
        [DataContract]
        public class YetSpace_Notification_Transaction
        {
            [DataMember(Name = "id")]
            public string id { get; set; }

            [DataMember(Name = "docType")]
            public Object docType { get; set; }

            [DataMember(Name = "docNumber")]
            public Object docNumber { get; set; }

            [DataMember(Name = "docDate")]
            public Object docDate { get; set; }

            [DataMember(Name = "docDescription")]
            public Object docDescription { get; set; }

            [DataMember(Name = "buyerGln")]
            public Object buyerGln { get; set; }

            [DataMember(Name = "deliveryGln")]
            public Object deliveryGln { get; set; }

            [DataMember(Name = "invoiceToGln")]
            public Object invoiceToGln { get; set; }

            [DataMember(Name = "supplierGln")]
            public Object supplierGln { get; set; }

            [DataMember(Name = "b2centity")]
            public Object b2centity { get; set; }

            [DataMember(Name = "documentType")]
            public string documentType { get; set; }

            [DataMember(Name = "documentExtenion")]
            public string documentExtenion { get; set; }

            [DataMember(Name = "comercialRelation")]
            public Object comercialRelation { get; set; }

            [DataMember(Name = "van")]
            public Object van { get; set; }

            /// <summary>
            /// The value used for each "id:state;" pair in getNotification's output.
            /// </summary>
            [DataMember(Name = "transactionState")]
            public string transactionState { get; set; }

            [DataMember(Name = "transactionType")]
            public string transactionType { get; set; }

            [DataMember(Name = "organizationOwner")]
            public Object organizationOwner { get; set; }

            [DataMember(Name = "alreadySent")]
            public bool alreadySent { get; set; }

            /// <summary>
            /// Read as a JSON boolean; a missing key leaves it false.
            /// </summary>
            [DataMember(Name = "direction")]
            public bool direction { get; set; }

            /// <summary>
            /// DataContractJsonSerializer expects its own date format for DateTime members, so
            /// createdAt is read as text and parsed from the standard ISO form.
            /// </summary>
            [DataMember(Name = "createdAt")]
            private string createdAtText
            {
                // Serialises back out in the round-trip "o" pattern with the invariant culture, so
                // the text is the same whatever the machine's regional settings.
                get { return createdAt.ToString("o", CultureInfo.InvariantCulture); }
                // A null value leaves createdAt at DateTime's default value. RoundtripKind keeps
                // the zone: a trailing "Z" gives Kind Utc, an explicit offset is converted to
                // local time, and no zone gives Unspecified.
                set { if (value != null) createdAt = DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind); }
            }

            /// <summary>
            /// Has no DataMember attribute, so the serializer reaches it only through
            /// createdAtText.
            /// </summary>
            public DateTime createdAt { get; set; }

            [DataMember(Name = "documentDetails")]
            public Object documentDetails { get; set; }
        }

        /// <summary>
        /// One notification entry; getNotification uses only its transaction member.
        /// </summary>
        [DataContract]
        public class YetSpace_Notification_Item
        {
            [DataMember(Name = "id")]
            public string id { get; set; }

            [DataMember(Name = "notificationState")]
            public string notificationState { get; set; }

            [DataMember(Name = "notificationType")]
            public string notificationType { get; set; }

            [DataMember(Name = "notificationNoteType")]
            public Object notificationNoteType { get; set; }

            /// <summary>
            /// Unlike createdAt, this member is read through the serializer's own DateTime
            /// handling.
            /// </summary>
            [DataMember(Name = "date")]
            public DateTime date { get; set; }

            /// <summary>
            /// Must be present for every item, because getNotification reads item.transaction.id
            /// without a null check.
            /// </summary>
            [DataMember(Name = "transaction")]
            public YetSpace_Notification_Transaction transaction { get; set; }

            [DataMember(Name = "notificationNotes")]
            public IList<Object> notificationNotes { get; set; }
        }

        /// <summary>
        /// The root object of the notification reply. getNotification loops over items only and
        /// does not follow nextPageLink.
        /// </summary>
        [DataContract]
        public class YetSpace_Notification_Result
        {
            [DataMember(Name = "items")]
            public IList<YetSpace_Notification_Item> items { get; set; }

            [DataMember(Name = "nextPageLink")]
            public Object nextPageLink { get; set; }

            [DataMember(Name = "count")]
            public Object count { get; set; }
        }

        #endregion

        #region Post Document (Send)

        /// <summary>
        /// Organisation details nested inside YetSpace_OrganizationOwner.
        /// </summary>
        [DataContract]
        public class YetSpace_OrganizationInfo
        {
            [DataMember(Name = "id")]
            public string id { get; set; }

            [DataMember(Name = "name")]
            public string name { get; set; }

            [DataMember(Name = "vatNumber")]
            public string vatNumber { get; set; }

            [DataMember(Name = "organizationType")]
            public string organizationType { get; set; }
        }

        /// <summary>
        /// Typed owner details for a transaction read from the transaction endpoints; the
        /// notification contract leaves the same field as Object.
        /// </summary>
        [DataContract]
        public class YetSpace_OrganizationOwner
        {
            [DataMember(Name = "id")]
            public string id { get; set; }

            [DataMember(Name = "communicationType")]
            public string communicationType { get; set; }

            [DataMember(Name = "integrationType")]
            public string integrationType { get; set; }

            [DataMember(Name = "documentExtension")]
            public string documentExtension { get; set; }

            [DataMember(Name = "b2bformat")]
            public string b2bformat { get; set; }

            [DataMember(Name = "identifier")]
            public string identifier { get; set; }

            [DataMember(Name = "inboundPath")]
            public Object inboundPath { get; set; }

            [DataMember(Name = "outboundPath")]
            public Object outboundPath { get; set; }

            [DataMember(Name = "name")]
            public string name { get; set; }

            [DataMember(Name = "invoiceRepository")]
            public bool invoiceRepository { get; set; }

            [DataMember(Name = "mainDeliveryPlace")]
            public Object mainDeliveryPlace { get; set; }

            [DataMember(Name = "organizationInfo")]
            public YetSpace_OrganizationInfo organizationInfo { get; set; }
        }

        /// <summary>
        /// Shared by PostDocument, which reads id, and by getTransactionStatus, which reads
        /// transactionState.
        /// </summary>
        [DataContract]
        public class YetSpace_PostDocument_Response
        {
            [DataMember(Name = "id")]
            public string id { get; set; }

            [DataMember(Name = "docType")]
            public Object docType { get; set; }

            [DataMember(Name = "docNumber")]
            public Object docNumber { get; set; }

            [DataMember(Name = "docDate")]
            public Object docDate { get; set; }

            [DataMember(Name = "docDescription")]
            public Object docDescription { get; set; }

            [DataMember(Name = "buyerGln")]
            public Object buyerGln { get; set; }

            [DataMember(Name = "deliveryGln")]
            public Object deliveryGln { get; set; }

            [DataMember(Name = "invoiceToGln")]
            public Object invoiceToGln { get; set; }

            [DataMember(Name = "supplierGln")]
            public Object supplierGln { get; set; }

            [DataMember(Name = "b2centity")]
            public Object b2centity { get; set; }

            [DataMember(Name = "documentType")]
            public string documentType { get; set; }

            [DataMember(Name = "documentExtenion")]
            public string documentExtenion { get; set; }

            [DataMember(Name = "comercialRelation")]
            public Object comercialRelation { get; set; }

            [DataMember(Name = "van")]
            public Object van { get; set; }

            [DataMember(Name = "transactionState")]
            public string transactionState { get; set; }

            [DataMember(Name = "transactionType")]
            public string transactionType { get; set; }

            [DataMember(Name = "organizationOwner")]
            public YetSpace_OrganizationOwner organizationOwner { get; set; }

            [DataMember(Name = "alreadySent")]
            public bool alreadySent { get; set; }

            [DataMember(Name = "direction")]
            public bool direction { get; set; }

            /// <summary>
            /// Kept as Object here, so any date text is accepted without parsing; only the
            /// notification contract converts createdAt to a DateTime.
            /// </summary>
            [DataMember(Name = "createdAt")]
            public Object createdAt { get; set; }

            [DataMember(Name = "documentDetails")]
            public Object documentDetails { get; set; }
        }

        /// <summary>
        /// The file part of an upload; PostDocument sets all six fields before serialising.
        /// </summary>
        [DataContract]
        public class YetSpace_MainDocument
        {
            [DataMember(Name = "fileType")]
            public string fileType { get; set; }

            [DataMember(Name = "fileTag")]
            public string fileTag { get; set; }

            /// <summary>
            /// Holds the file body as returned by MainMod.File2Base64 and is the only large field
            /// in the request.
            /// </summary>
            [DataMember(Name = "content")]
            public string content { get; set; }

            [DataMember(Name = "extension")]
            public string extension { get; set; }

            [DataMember(Name = "mimeType")]
            public string mimeType { get; set; }

            [DataMember(Name = "fileName")]
            public string fileName { get; set; }
        }

        /// <summary>
        /// Wrapper that produces the outer {"mainDocument":{...}} object of the upload body.
        /// </summary>
        [DataContract]
        public class YetSpace_PostDocument_Request
        {
            [DataMember(Name = "mainDocument")]
            public YetSpace_MainDocument mainDocument { get; set; }
        }

        /// <summary>
        /// Error body of a failed login; only title and detail reach the caller.
        /// </summary>
        [DataContract]
        public class YetSpace_Login_Errors
        {
            [DataMember(Name = "type")]
            public Object type { get; set; }

            [DataMember(Name = "title")]
            public string title { get; set; }

            /// <summary>
            /// An int, so a missing status key leaves 0.
            /// </summary>
            [DataMember(Name = "status")]
            public int status { get; set; }

            [DataMember(Name = "detail")]
            public string detail { get; set; }

            [DataMember(Name = "instance")]
            public Object instance { get; set; }

            [DataMember(Name = "extensions")]
            public Object extensions { get; set; }
        }

        #endregion

        #region Token
        /// <summary>
        /// The login body, serialised by JavaScriptSerializer under the property names clientId,
        /// userName and password.
        /// </summary>
        [DataContract]
        public class YetSpace_Login_Reguest
        {
            [DataMember(Name = "clientId")]
            public string clientId { get; set; }

            [DataMember(Name = "userName")]
            public string userName { get; set; }

            [DataMember(Name = "password")]
            public string password { get; set; }
        }

        /// <summary>
        /// Successful login reply; getToken keeps accessToken only.
        /// </summary>
        [DataContract]
        public class YetSpace_Login_Response
        {
            [DataMember(Name = "accessToken")]
            public string accessToken { get; set; }

            [DataMember(Name = "refreshToken")]
            public string refreshToken { get; set; }
        }
        #endregion

        #endregion
    }
}
