/*
 * Data contracts for a hash-signing exchange: an authorize request and response, a sign-hash
 * request and response, and a credentials-info response; each DataMember name sets the wire key,
 * so the C# property names can change but those strings cannot. The two request types nest their
 * own client-data objects, and the credentials response nests key and certificate objects. The
 * sign-hash request's sad member has the same key and type as the one in the authorize response.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NorreZo
{
    /// <summary>
    /// The signatures list holds strings only; nothing here ties its order to the hashes sent in a
    /// request.
    /// </summary>
    [DataContract]
    class AMA_SAFE_SignHash_Response
    {
        [DataMember(Name = "signatures")]
        public IList<string> signatures { get; set; }
    }
    [DataContract]
    class AMA_SAFE_ClientData
    {
        [DataMember(Name = "clientName")]
        public string clientName { get; set; }
        [DataMember(Name = "processId")]
        public string processId { get; set; }
    }
    [DataContract]
    class AMA_SAFE_SignHash_Request
    {
        [DataMember(Name = "clientData")]
        public AMA_SAFE_ClientData clientData { get; set; }
        [DataMember(Name = "credentialID")]
        public string credentialID { get; set; }
        /// <summary>
        /// Hashes travel as a list of strings, so any byte digest must be encoded to text by the
        /// caller before it is set.
        /// </summary>
        [DataMember(Name = "hashes")]
        public IList<string> hashes { get; set; }
        [DataMember(Name = "sad")]
        public string sad { get; set; }
        [DataMember(Name = "signAlgo")]
        public string signAlgo { get; set; } //1.2.840.113549.1.1.1
    }

    [DataContract]
    class AMA_SAFE_Authorize_Response
    {
        [DataMember(Name = "sad")]
        public string sad { get; set; }
    }

    [DataContract]
    class AMA_SAFE_Credentials_Info_Key
    {
        [DataMember(Name = "status")]
        public string status { get; set; }
        [DataMember(Name = "algo")]
        public string algo { get; set; } //1.2.840.113549.1.1.1
        /// <summary>
        /// The key length is kept as a string, so numeric checks need an explicit parse.
        /// </summary>
        [DataMember(Name = "len")]
        public string len { get; set; }
    }

    [DataContract]
    class AMA_SAFE_Credentials_Info_Cert
    {
        [DataMember(Name = "certificates")]
        public IList<string> certificates { get; set; }
    }

    [DataContract]
    class AMA_SAFE_Credentials_Info_Response
    {
        [DataMember(Name = "key")]
        public AMA_SAFE_Credentials_Info_Key key { get; set; }
        [DataMember(Name = "cert")]
        public AMA_SAFE_Credentials_Info_Cert cert { get; set; }
        [DataMember(Name = "authMode")]
        public string authMode { get; set; }
        /// <summary>
        /// With the default serializer settings a missing multisign key leaves this at 0.
        /// </summary>
        [DataMember(Name = "multisign")]
        public int multisign { get; set; }
    }

    [DataContract]
    class AMA_SAFE_Authorize_ClientData
    {
        [DataMember(Name = "clientName")]
        public string clientName { get; set; }
        [DataMember(Name = "documentNames")]
        public IList<string> documentNames { get; set; }
        [DataMember(Name = "processId")]
        public string processId { get; set; }
    }

    [DataContract]
    class AMA_SAFE_Authorize_Request
    {
        [DataMember(Name = "clientData")]
        public AMA_SAFE_Authorize_ClientData clientData { get; set; }
        [DataMember(Name = "credentialID")]
        public string credentialID { get; set; }
        [DataMember(Name = "hashes")]
        public IList<string> hashes { get; set; }
        /// <summary>
        /// A plain int, so leaving it unset sends 0.
        /// </summary>
        [DataMember(Name = "numSignatures")]
        public int numSignatures { get; set; }
    }
}
