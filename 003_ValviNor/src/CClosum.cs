using System;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace ValviNor
{
    /// <summary>
    /// Sends one SMS through the Closum REST API: a JSON POST (sender, number, message) to the
    /// endpoint, with the API key as Bearer token. The reply is a Closum_Response_Token whose data
    /// holds the sent Message.
    /// </summary>
    public class CClosum
    {
        /// <summary>
        /// True when Closum accepted the message; ret then holds its msgid. Otherwise ret holds
        /// the provider's reply text (or the error of the call).
        /// </summary>
        public bool Send_SMS(string endpoint, string apiKey, string sender, string message, string number, ref string ret)
        {
            bool res = false;
            try
            {
                HttpClient httpClient = new HttpClient();
                HttpRequestMessage httpRequestMessage = new HttpRequestMessage
                {
                    Method = HttpMethod.Post,
                    RequestUri = new Uri(endpoint),
                    Content = new StringContent(JsonConvert.SerializeObject(new { sender = sender, number = number, message = message }), Encoding.UTF8, "application/json"),
                };
                httpRequestMessage.Headers.TryAddWithoutValidation("Authorization", string.Format("Bearer {0}", apiKey));

                using (HttpResponseMessage responseMessage = httpClient.SendAsync(httpRequestMessage).Result)
                {
                    ret = responseMessage.Content.ReadAsStringAsync().Result;
                    if (responseMessage.IsSuccessStatusCode)
                    {
                        Closum_Response_Token resp = JsonConvert.DeserializeObject<Closum_Response_Token>(ret);
                        if (resp != null && resp.success && resp.data != null && resp.data.message != null)
                        {
                            ret = resp.data.message.msgid;
                            res = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ret = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
            }
            return res;
        }
    }

    [DataContract()]
    public class Closum_Data
    {
        Message _message;
        [DataMember(Name = "message")]
        public Message message
        {
            get { return _message; }
            set { _message = value; }
        }
    }
}
