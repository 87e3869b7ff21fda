/*
 * Gets an OAuth2 client-credentials token, then sends one local PDF or XML file as JSON to a
 * remote signing service and writes the signed bytes it returns over the same file. The nested
 * data-contract classes mirror the JSON shapes. SignStash_SignFile wraps a list of
 * SignStash_Document entries, each holding content plus signature options, and can carry
 * preservation settings. SignStash_Token and SignStash_SignFile_Response are read back with
 * DataContractJsonSerializer. SignFile calls Token first and returns false at once when the token
 * is blank. Both methods report most failures through the ref errorMsg string instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace NorreZo
{
    public class cSignStash
    {
        /// <summary>
        /// The DataMember attributes set no Name, so each property name is used verbatim as the
        /// JSON key. Renaming a property here or in any sibling class changes the wire format.
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute()]
        public class SignStash_Folder
        {
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string folderId { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string externalReference { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string folderContent { get; set; }
        }

        /// <summary>
        /// One entry of the response's documentList. SignFile reads only signStatus, signError and
        /// signedContent, and only from the first entry.
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute()]
        public class SignStash_DocumentList
        {
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string externalReference { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string name { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string contentType { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int internalId { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string signStatus { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public object signError { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string cipherStatus { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string storageStatus { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int contentLength { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int additionalContentLength { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string receptionDate { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int storagePeriod { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string storageEndDate { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string signedContent { get; set; }
        }
        /// <summary>
        /// Root of the signing response. SignFile treats the call as complete only when status is
        /// exactly "EXECUTED" and documentList has at least one entry.
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute()]
        public class SignStash_SignFile_Response
        {
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int id { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string type { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string status { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public object issuerCompany { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public object issuerClientServiceAlias { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public object creationDate { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public SignStash_Folder folder { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Collections.Generic.IList<SignStash_DocumentList> documentList { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public object deliveryInfo { get; set; }
        }

        /// <summary>
        /// Token response. Only access_token is read, and Token returns it as the bearer token that
        /// SignFile then uses.
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute()]
        public class SignStash_Token
        {
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string access_token { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string token_type { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int expires_in { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string scope { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string jti { get; set; }
        }

        /// <summary>
        /// base64Content carries the whole source file. SignFile fills externalReference with a
        /// fresh GUID on every call, separate from the batch reference.
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute()]
        public class SignStash_DocumentRequest
        {
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string base64Content { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string contentType { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string externalReference { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string name { get; set; }
        }

        /// <summary>
        /// Placement and look of a visible stamp. SignFile fills it only for PDF input when
        /// stampvisible is true; otherwise it stays null.
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute()]
        public class SignStash_VisibleSignatureInfo
        {
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string area { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string font { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string locationType { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string locationValue { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string oneOffTemplate { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string templateType { get; set; }
        }

        [System.Runtime.Serialization.DataContractAttribute()]
        public class SignStash_SignatureInfo
        {
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool applyTimestamp { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string location { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string reason { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string signatureType { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public SignStash_VisibleSignatureInfo visibleSignatureInfo { get; set; }
        }

        [System.Runtime.Serialization.DataContractAttribute()]
        public class SignStash_Document
        {
            [System.Runtime.Serialization.DataMemberAttribute()]
            public SignStash_DocumentRequest documentRequest { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public SignStash_SignatureInfo signatureInfo { get; set; }
        }

        /// <summary>
        /// SignFile never populates these delivery classes, so the request sends
        /// preservationInfo.deliveryInfo as null.
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute()]
        public class SignStash_PersonReceiver
        {
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string deliveryStatus { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string email { get; set; }
        }

        [System.Runtime.Serialization.DataContractAttribute()]
        public class SignStash_DeliveryInfo
        {
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool attachDocuments { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Collections.Generic.IList<SignStash_PersonReceiver> personReceiver { get; set; }
        }

        /// <summary>
        /// Attached to the request only when custody is 1, with alias copied from the batch
        /// description.
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute()]
        public class SignStash_PreservationInfo
        {
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string alias { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public SignStash_DeliveryInfo deliveryInfo { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool preserveContent { get; set; }
        }

        /// <summary>
        /// Request root. SignFile serializes it with JavaScriptSerializer, which ignores the
        /// DataContract attributes and writes every public property, so unset members are sent as
        /// JSON null.
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute()]
        public class SignStash_SignFile
        {
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string description { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Collections.Generic.IList<SignStash_Document> documents { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string externalReference { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public SignStash_PreservationInfo preservationInfo { get; set; }
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool returnSignedContent { get; set; }
        }

        public string Token(string address, string client_id, string client_secret, ref string errorMsg)
        {
            string sRes = "";

            string sUrl;

            sUrl = String.Format("{0}/oauth2/authorization-server/oauth/token", address);

            // Código de Basic Authentication
            string Auth = Convert.ToBase64String(UTF8Encoding.UTF8.GetBytes(string.Format("{0}:{1}", client_id, client_secret)));

            // This setting is process-wide on ServicePointManager. It limits every later
            // connection in the process to TLS 1.2, not just this request.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            try
            {
                System.Net.HttpWebRequest myWebRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(sUrl);
                myWebRequest.Method = "POST";
                myWebRequest.AllowAutoRedirect = true;
                myWebRequest.KeepAlive = false;
                myWebRequest.ContentType = "application/x-www-form-urlencoded";
                myWebRequest.Accept = "*/*";

                // The header is set by hand instead of through Credentials, so the credentials go
                // out on the first request without waiting for a 401 challenge.
                myWebRequest.Headers.Add("Authorization", "Basic " + Auth);                

                byte[] bytePost = System.Text.Encoding.UTF8.GetBytes("grant_type=client_credentials");
                System.IO.Stream newStream = myWebRequest.GetRequestStream();
                newStream.Write(bytePost, 0, bytePost.Length);
                newStream.Close();


                System.Net.HttpWebResponse httpWebResponse = null;
                // A non-success HTTP status makes GetResponse throw a WebException. Its message
                // goes to errorMsg and sRes stays "".
                try
                {
                    httpWebResponse = (System.Net.HttpWebResponse)myWebRequest.GetResponse();

                    System.IO.Stream streamResponse = httpWebResponse.GetResponseStream();
                    System.IO.StreamReader streamRead = new System.IO.StreamReader(streamResponse, System.Text.Encoding.UTF8);

                    string Response = streamRead.ReadToEnd();
                    // The body is parsed into SignStash_Token; JSON keys not declared in the
                    // contract are ignored.
                    var js = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(SignStash_Token));
                    var ms = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(Response));
                    SignStash_Token ret = (SignStash_Token)js.ReadObject(ms);

                    streamRead.Dispose();
                    streamResponse.Close();

                    sRes = ret.access_token;

                }
                catch (Exception exc)
                {
                    errorMsg = exc.Message;
                }


            }
            catch (Exception exc)
            {
                errorMsg = exc.Message;

            }


            // The blank default is the failure signal that SignFile checks before doing anything
            // else.
            return sRes;
        }
        /// <summary>
        /// Signs filename_ori in place and returns true only after the signed content has been
        /// written back to that path. uuid returns the GUID sent as the batch externalReference.
        /// </summary>
        public bool SignFile(string address, string client_id, string client_secret, string filename_ori, string filename_dest, string reason, string local, ref string errorMsg, string NumDocAT, string XML_PDF, ref string uuid, int custody, string desc_geral, bool stampvisible, int carimbo_x, int carimbo_y)
        {
            bool bRet = false;
            // Cleared first, so any message present after a false return comes from this call.
            errorMsg = "";

            string accessToken = Token(address, client_id, client_secret, ref errorMsg);
            // On a blank token, errorMsg already holds the reason set by Token, and the method
            // returns false before changing the cursor.
            if (accessToken.Trim().Length == 0)
                return bRet;

            string sUrl;

            sUrl = String.Format("{0}/signstash/einvoice-integration-ws/api/v0/document/sign/base64/", address);

            // The cursor is reset only at the end, so any new exit between here and there must
            // reset it too.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            uuid = System.Guid.NewGuid().ToString();

            // doc_uuid tags the single document, while uuid tags the whole request. The two are
            // independent GUIDs.
            string doc_uuid = System.Guid.NewGuid().ToString();

            SignStash_SignFile file = new SignStash_SignFile();

            file.returnSignedContent = true;
            // NumDocAT wins when it is non-blank, otherwise desc_geral is used, and "Indefinido"
            // replaces a blank result. For example, NumDocAT "  " with desc_geral "" gives
            // "Indefinido". These Trim calls run outside any try block, so neither argument may be
            // null.
            if (NumDocAT.Trim().Length == 0)
                file.description = desc_geral;
            else
                file.description = NumDocAT;

            if (file.description.Trim().Length == 0)
                file.description = "Indefinido";

            file.externalReference = uuid;
            // Any value other than 1 leaves preservationInfo null, and it is sent as null.
            if (custody == 1)
            {
                file.preservationInfo = new SignStash_PreservationInfo();
                file.preservationInfo.alias = file.description;
                file.preservationInfo.preserveContent = true;
            }
            SignStash_Document doc = new SignStash_Document();
            doc.documentRequest = new SignStash_DocumentRequest();
            // MainMod.File2Base64 is called outside the try blocks, so any exception it raises
            // reaches the caller instead of errorMsg.
            doc.documentRequest.base64Content = MainMod.File2Base64(filename_ori);
            

            // The match is exact and case-sensitive. "pdf" or any other value is sent as text/xml
            // and later gets an XAdES signature.
            if (XML_PDF.Equals("PDF"))
                doc.documentRequest.contentType = "application/pdf";
            else
                doc.documentRequest.contentType = "text/xml";
            doc.documentRequest.externalReference = doc_uuid;
            // Only the file name without its directory is sent to the service.
            doc.documentRequest.name = System.IO.Path.GetFileName(filename_ori);


            doc.signatureInfo = new SignStash_SignatureInfo();
            // A timestamp is always requested, whatever the file type.
            doc.signatureInfo.applyTimestamp = true;
            doc.signatureInfo.location = local;
            doc.signatureInfo.reason = reason;

            // PDF input is signed PAdES, and may get a visible stamp when stampvisible is true.
            // All other input is signed XAdES with no visible stamp.
            if (XML_PDF.Equals("PDF"))
            {
                doc.signatureInfo.signatureType = "PAdES";
                if (stampvisible)
                {
                    doc.signatureInfo.visibleSignatureInfo = new SignStash_VisibleSignatureInfo();
                    doc.signatureInfo.visibleSignatureInfo.area = "width=150,height=20";
                    doc.signatureInfo.visibleSignatureInfo.font = "color=#000000,size=10";
                    doc.signatureInfo.visibleSignatureInfo.locationType = "COORDINATE";
                    // x and y pass through cSign.convertMMtoPx, and y is then reduced by 20, the
                    // same value as the box height set above. If the conversions returned 300 and
                    // 500, locationValue would be "page=1,x=300,y=480".
                    doc.signatureInfo.visibleSignatureInfo.locationValue = String.Format("page=1,x={0},y={1}", cSign.convertMMtoPx(carimbo_x), (cSign.convertMMtoPx(carimbo_y) - 20));
                    doc.signatureInfo.visibleSignatureInfo.oneOffTemplate = "Contém Assinatura Digital";
                    doc.signatureInfo.visibleSignatureInfo.templateType = "ONE_OFF";
                }
            }
            else
            {
                doc.signatureInfo.signatureType = "XAdES";
            }

            // The request always carries exactly one document, which is why the response is read
            // only at index 0.
            System.Collections.Generic.List<SignStash_Document> documents = new List<SignStash_Document>();
            documents.Add(doc);
            file.documents = documents;

            try
            {
                System.Net.HttpWebRequest myWebRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(sUrl);

                myWebRequest.Method = "POST";
                myWebRequest.ContentType = "application/json";
                myWebRequest.AllowAutoRedirect = true;
                myWebRequest.KeepAlive = false;
                myWebRequest.Accept = "*/*";
                myWebRequest.Headers.Clear();


                // The request is written with JavaScriptSerializer and the response is read with
                // DataContractJsonSerializer. Both use the property names as keys here, so they
                // stay aligned.
                var js = new System.Web.Script.Serialization.JavaScriptSerializer();

                myWebRequest.Headers.Add("Authorization", String.Format("Bearer {0}", accessToken));

                // Disposing the stream completes the body before GetResponse is called.
                using (var stream = myWebRequest.GetRequestStream())
                {
                    string jsonString = js.Serialize(file);
                    byte[] bytePost = System.Text.Encoding.UTF8.GetBytes(jsonString);
                    stream.Write(bytePost, 0, bytePost.Length);
                }


                System.Net.HttpWebResponse httpWebResponse = null;
                try
                {
                    httpWebResponse = (System.Net.HttpWebResponse)myWebRequest.GetResponse();

                    System.IO.Stream streamResponse = httpWebResponse.GetResponseStream();
                    System.IO.StreamReader streamRead = new System.IO.StreamReader(streamResponse, System.Text.Encoding.UTF8);

                    string Response = streamRead.ReadToEnd();
                    var js1 = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(SignStash_SignFile_Response));
                    var ms = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(Response));
                    SignStash_SignFile_Response ret = (SignStash_SignFile_Response)js1.ReadObject(ms);

                    streamRead.Dispose();
                    streamResponse.Close();

                    // The file is written only when documentList is non-empty, status is
                    // "EXECUTED" and the first signStatus is "SIGNED". Any other mix, such as
                    // status "PENDING", falls through and returns false with errorMsg still empty.
                    if (ret.documentList.Count > 0)
                    {
                        if (ret.status.Equals("EXECUTED"))
                        {
                            if (ret.documentList[0].signStatus.Equals("SIGNED"))
                            {
                                // The signed content is decoded before the original is touched, so
                                // invalid base64 throws here and leaves the source file as it was.
                                byte[] outputBytes = Convert.FromBase64String(ret.documentList[0].signedContent);

                                try
                                {
                                    // The signed bytes replace the source file at the same path.
                                    if (System.IO.File.Exists(filename_ori))
                                        System.IO.File.Delete(filename_ori);

                                    System.IO.File.WriteAllBytes(filename_ori, outputBytes);
                                    bRet = true;
                                }
                                catch (Exception exc)
                                {
                                    // The rethrown exception is caught by the handler below, so
                                    // its message ends up in errorMsg and the method returns
                                    // false.
                                    throw exc;
                                }

                            }
                            else
                                if (ret.documentList[0].signStatus.Equals("ERROR_SIGNING"))
                            {
                                bRet = false;
                                throw new Exception(ret.documentList[0].signError.ToString());
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    bRet = false;
                    errorMsg = exc.Message;
                }
            }
            catch (Exception exc)
            {
                bRet = false;
                errorMsg = exc.Message;
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            return bRet;
        }
    }
}
