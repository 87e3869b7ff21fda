/*
 * Declares data-contract types for the results of a remote messaging service, with no logic of
 * their own. The main result type holds a validity flag, an error list, a numeric result code and
 * the data of one message. Further types describe the list of queued message identifiers and the
 * payload that marks a queued message as failed. A DataContract serializer maps each member by the
 * name given in its DataMember attribute.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

using System.Runtime.Serialization;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace NorreZo
{
    /// <summary>
    /// Only the two-argument constructor initialises ExplanationValues. The serializer creates
    /// instances without running constructors, so a deserialized error has ExplanationValues only
    /// if the data contains it, and null otherwise.
    /// </summary>
    [DataContract]
    public class Saphety_ResultError
    {
        public Saphety_ResultError()
        {
        }
        public Saphety_ResultError(string field, string description)
        {
            this.Field = field;
            this.Description = description;
            ExplanationValues = new List<string>();
        }


        [DataMember(Name = "Field", IsRequired = false)]
        public string Field { get; set; }
        [DataMember(Name = "Description", IsRequired = false)]
        public string Description { get; set; }
        [DataMember(Name = "ExplanationValues", IsRequired = false)]
        public IList<string> ExplanationValues { get; set; }
    }


    [DataContract]
    public class Saphety_OperationResult
    {
        /// <summary>
        /// IsRequired makes deserialization throw a SerializationException when IsValid is absent;
        /// every other member may be missing and then keeps its default, null or 0.
        /// </summary>
        [DataMember(Name = "IsValid", IsRequired = true)]
        public bool IsValid { get; set; }
        [DataMember(Name = "Errors", IsRequired = false)]
        public IList<Saphety_ResultError> Errors { get; set; }
        [DataMember(Name = "ResultData", IsRequired = false)]
        public Saphety_MessageData ResultData { get; set; }
        [DataMember(Name = "ResultCode", IsRequired = false)]
        public int ResultCode { get; set; }


        public Saphety_OperationResult()
        {

        }
    }

    [DataContract]
    public class Saphety_MessageData
    {

        [DataMember(Name = "Sender", IsRequired = false)]
        public string Sender { get; set; }

        [DataMember(Name = "Receiver", IsRequired = false)]
        public string Receiver { get; set; }

        [DataMember(Name = "ContentType", IsRequired = false)]
        public string ContentType { get; set; }

        /// <summary>
        /// The content arrives as Base64 text, and decoding it is left to the caller.
        /// </summary>
        [DataMember(Name = "Base64Data", IsRequired = false)]
        public string Base64Data { get; set; }

        [DataMember(Name = "MessageId", IsRequired = false)]
        public string MessageId { get; set; }


        [DataMember(Name = "Filename", IsRequired = false)]
        public string Filename { get; set; }

    }

    /// <summary>
    /// These members use bare DataMember attributes, so their serialized names are the property
    /// names and none of them is required.
    /// </summary>
    [DataContract]
    public class ChangeQueuedToError
    {
        [DataMember]
        public string MessageId { get; set; }

        [DataMember]
        public string Receiver { get; set; }

        [DataMember]
        public string Sender { get; set; }

        [DataMember]
        public string ErrorInformation { get; set; }
    }


    [DataContract]
    public class ListQueuedMessageIds_MessageId
    {
        [DataMember]
        public string MessageId { get; set; }

        [DataMember]
        public string Receiver { get; set; }

        [DataMember]
        public string Sender { get; set; }
    }

    [DataContract]
    public class ListQueuedMessageIds_ResultData
    {
        [DataMember]
        public IList<ListQueuedMessageIds_MessageId> MessageIds { get; set; }
    }

    /// <summary>
    /// Has the same shape as the operation result, but ResultData is a list of queued message
    /// identifiers, each given by MessageId, Receiver and Sender.
    /// </summary>
    [DataContract]
    public class ListQueuedMessageIds
    {
        [DataMember]
        public IList<Saphety_ResultError> Errors { get; set; }

        [DataMember]
        public bool IsValid { get; set; }

        [DataMember]
        public int ResultCode { get; set; }

        [DataMember]
        public ListQueuedMessageIds_ResultData ResultData { get; set; }
    }
}
