/*
 * Adds a custom WS-Security header to every outgoing SOAP call made through a WCF client, and
 * keeps the text of the last request and reply. AT_MessageInspector is added to a client
 * endpoint's behaviors. It then registers itself as a message inspector. Before each send, it
 * replaces all request headers with one UserNameToken header. When WCF serializes that header, the
 * token builds a fresh AES key and IV. It encrypts the password and a UTC creation time with them,
 * encrypts the key with the given certificate, and writes the results as raw XML.
 */
using System;
using System.Text;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.Security.Cryptography.X509Certificates;

namespace Norrezo
{
    /// <summary>
    /// Serves as both the endpoint behavior and the inspector it installs, so one instance holds
    /// the credentials and the captured envelopes for the client it is attached to.
    /// </summary>
    class AT_MessageInspector : IEndpointBehavior, IClientMessageInspector
    {
        private string mUserName = "";
        private string mPassword = "";
        private X509Certificate2 mATCert = null;
        /// <summary>
        /// Each holds only the most recent message, because every request and every reply
        /// overwrites it.
        /// </summary>
        private string mEnvelopeSent = "";
        private string mEnvelopeReceived = "";

        public string EnvelopeSent { get { return mEnvelopeSent; } }
        public string EnvelopeReceived { get { return mEnvelopeReceived; } }

        public AT_MessageInspector(X509Certificate2 ATCert, string UserName, string Password)
        {
            mATCert = ATCert;
            mUserName = UserName;
            mPassword = Password;
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // Registering here is what makes BeforeSendRequest and AfterReceiveReply run for each
            // call on this client.
            clientRuntime.MessageInspectors.Add(this);
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }

        public void Validate(ServiceEndpoint endpoint) { }

        public void AfterReceiveReply(ref System.ServiceModel.Channels.Message reply, object correlationState)
        {
            // Keeps the reply text so that EnvelopeReceived can expose it after the call.
            mEnvelopeReceived = reply.ToString();
        }

        #region IClientMessageInspector Members

        public object BeforeSendRequest(ref System.ServiceModel.Channels.Message request, System.ServiceModel.IClientChannel channel)
        {
            // Every header already on the request is removed, so the outgoing message carries only
            // the security header inserted next.
            request.Headers.Clear();
            request.Headers.Insert(0, new UserNameToken(mATCert, mUserName, mPassword));

            // Captured after the header is inserted, so the stored text is the request as it will
            // be sent.
            mEnvelopeSent = request.ToString();

            // No correlation state is needed, so AfterReceiveReply receives null for
            // correlationState.
            return null;
        }
        #endregion

    }
    
    class UserNameToken : System.ServiceModel.Channels.MessageHeader
    {
        private string mUserName = "";
        private string mPassword = "";
        private X509Certificate2 mCert;

        public UserNameToken(X509Certificate2 ATCert, string UserName, string Password)
        {
            mUserName = UserName;
            mPassword = Password;
            mCert = ATCert;
        }

        public override string Name
        {
            get { return "Security"; }
        }

        public override string Namespace
        {
            get { return "http://schemas.xmlsoap.org/ws/2002/12/secext"; }
        }

        /// <summary>
        /// Because this is false, the service is not required to process the header.
        /// </summary>
        public override bool MustUnderstand
        {
            get { return false; }
        }

        protected override void OnWriteHeaderContents(System.Xml.XmlDictionaryWriter writer, System.ServiceModel.Channels.MessageVersion messageVersion)
        {
            byte[] IVKey = null;
            byte[] AESKey = null;

            AESEncrypt_AT.GetKeys(ref AESKey, ref IVKey);

            byte[] keyEncrypted = null;
            string keyBase64Encrypted = "";

            byte[] credentialEncrypted = null;
            string credentialBase64Encrypted = "";

            // The time is converted to UTC, which is why a literal "Z" is appended below.
            DateTime currentTime = DateTime.Now.ToUniversalTime();
            // The placeholders keep ':' out of the custom format string, where it would be
            // replaced by the current culture's time separator. After the replacements, the text
            // always has the shape yyyy-MM-ddTHH:mm:ss.fffZ.
            string dtCreated = currentTime.ToString("yyyy<@>MM<@>ddTHH<§>mm<§>ss<$>fff") + "Z";
            dtCreated = dtCreated.Replace("<@>", "-");
            dtCreated = dtCreated.Replace("<§>", ":");
            dtCreated = dtCreated.Replace("<$>", ".");

            // Called on every header write, so each request gets a new key. IVKey is passed by ref
            // and is used together with this key below.
            AESKey = wsUserNameTokenAux.generateAESKey(ref IVKey);

            // A blank or whitespace-only password is not encrypted, and the Password element is
            // then written empty.
            if (mPassword.Trim().Length > 0)
            {
                credentialEncrypted = wsUserNameTokenAux.cypherCredential(AESKey, IVKey, mPassword);
                credentialBase64Encrypted = Convert.ToBase64String(credentialEncrypted);
            }

            // The AES key itself is encrypted with the certificate, and its Base64 form is sent as
            // the Nonce.
            keyEncrypted = wsUserNameTokenAux.cypherRequestKey(mCert, AESKey);
            keyBase64Encrypted = Convert.ToBase64String(keyEncrypted);

            // The creation time is encrypted with the same key and IV as the password.
            byte[] bufferCreatedEncrypted = wsUserNameTokenAux.cypherCredential(AESKey, IVKey, dtCreated);
            string bufferCreatedEncoded64 = Convert.ToBase64String(bufferCreatedEncrypted);

            string bufferNonceEncoded64 = keyBase64Encrypted;

            System.Text.StringBuilder headerXml = new System.Text.StringBuilder();

            headerXml.Append("<UsernameToken>");

            // The values are inserted without XML escaping, so the user name must not contain
            // markup characters.
            headerXml.AppendFormat("<Username>{0}</Username>", mUserName);
            headerXml.AppendFormat("<Password>{0}</Password>", credentialBase64Encrypted);
            headerXml.AppendFormat("<Nonce>{0}</Nonce>", bufferNonceEncoded64);
            headerXml.AppendFormat("<Created>{0}</Created>", bufferCreatedEncoded64);

            headerXml.Append("</UsernameToken>");

            // The string is written verbatim as the contents of the Security element.
            writer.WriteRaw(headerXml.ToString());

        }
}
}
