/*
 * Defines data contracts for the JSON bodies exchanged with a payment gateway: checkout requests,
 * a cancel request pointing at an earlier transaction, status replies, and the merchant, amount,
 * execution and return-status parts they share. Each DataMember name fixes the JSON key, and every
 * property name equals its key. As a result, DataContractJsonSerializer and JavaScriptSerializer,
 * which uses property names, write the same keys. The classes hold data only.
 */
using System.Web.Script.Serialization;
using System.Runtime.Serialization;

namespace Norrezo
{
    /// <summary>
    /// When statusCode, valor or pago is absent from the JSON, DataContractJsonSerializer leaves
    /// the default null, 0 or false.
    /// </summary>
    [DataContract]
    public class SGWCheckTransactionRET
    {
        [DataMember(Name = "statusCode")]
        public string statusCode { get; set; }

        [DataMember(Name = "statusMsg")]
        public string statusMsg { get; set; }

        /// <summary>
        /// Stored as a binary double and written as a JSON number, so 12.5 stays 12.5, though not
        /// every decimal amount is exact.
        /// </summary>
        [DataMember(Name = "valor")]
        public double valor { get; set; }

        [DataMember(Name = "pago")]
        public bool pago { get; set; }

    }


    /// <summary>
    /// Reference details inside a reply; the amount nests an SIBSAmount, and every other field is
    /// text.
    /// </summary>
    [DataContract]
    public class SIBS_PaymentReference
    {
        [DataMember(Name = "amount")]
        public SIBSAmount amount { get; set; }

        [DataMember(Name = "paymentEntity")]
        public string paymentEntity { get; set; }

        [DataMember(Name = "entity")]
        public string entity { get; set; }

        [DataMember(Name = "reference")]
        public string reference { get; set; }

        [DataMember(Name = "status")]
        public string status { get; set; }

        /// <summary>
        /// Kept as text and never parsed here.
        /// </summary>
        [DataMember(Name = "expireDate")]
        public string expireDate { get; set; }
    }
    /// <summary>
    /// Reply shape carrying a payment reference, an execution time span, a status string and a
    /// nested return status.
    /// </summary>
    [DataContract]
    public class SIBSCheckout_MBREF_Result
    {
        [DataMember(Name = "paymentReference")]
        public SIBS_PaymentReference paymentReference { get; set; }

        [DataMember(Name = "execution")]
        public SIBS_Execution execution { get; set; }

        [DataMember(Name = "paymentStatus")]
        public string paymentStatus { get; set; }

        [DataMember(Name = "returnStatus")]
        public SIBS_ReturnStatus returnStatus { get; set; }
    }


    /// <summary>
    /// Points to an earlier transaction by its id and datetime, both kept as strings.
    /// </summary>
    [DataContract]
    public class SIBSOriginalTransaction
    {
        [DataMember(Name = "id")]
        public string id { get; set; }

        [DataMember(Name = "datetime")]
        public string datetime { get; set; }
    }


    /// <summary>
    /// A cancel transaction carries its own amount alongside the reference to the original
    /// transaction.
    /// </summary>
    [DataContract]
    public class SIBSTransaction_Cancel
    {
        [DataMember(Name = "transactionTimestamp")]
        public string transactionTimestamp { get; set; }

        [DataMember(Name = "description")]
        public string description { get; set; }

        [DataMember(Name = "amount")]
        public SIBSAmount amount { get; set; }

        [DataMember(Name = "originalTransaction")]
        public SIBSOriginalTransaction originalTransaction { get; set; }
    }


    /// <summary>
    /// Top-level cancel body; by default, a null merchant or transaction is written as JSON null
    /// rather than left out.
    /// </summary>
    [DataContract]
    public class SIBSCancelPayment
    {
        [DataMember(Name = "merchant")]
        public SIBSMerchant merchant { get; set; }

        [DataMember(Name = "transaction")]
        public SIBSTransaction_Cancel transaction { get; set; }
    }


    [DataContract]
    public class SIBSToken
    {
        [DataMember(Name = "tokenType")]
        public string tokenType { get; set; }

        [DataMember(Name = "value")]
        public string value { get; set; }
    }


    /// <summary>
    /// Status reply that combines merchant, amount, token, execution and return-status parts; any
    /// part missing in the JSON stays null.
    /// </summary>
    [DataContract]
    public class SIBSPaymentStatus
    {
        [DataMember(Name = "merchant")]
        public SIBSMerchant merchant { get; set; }

        [DataMember(Name = "transactionID")]
        public string transactionID { get; set; }

        [DataMember(Name = "amount")]
        public SIBSAmount amount { get; set; }

        [DataMember(Name = "paymentType")]
        public string paymentType { get; set; }

        [DataMember(Name = "paymentStatus")]
        public string paymentStatus { get; set; }

        [DataMember(Name = "token")]
        public SIBSToken token { get; set; }

        [DataMember(Name = "paymentMethod")]
        public string paymentMethod { get; set; }

        [DataMember(Name = "execution")]
        public SIBS_Execution execution { get; set; }

        [DataMember(Name = "returnStatus")]
        public SIBS_ReturnStatus returnStatus { get; set; }
    }


    [DataContract]
    public class SIBSCheckout_payment_mbway
    {
        [DataMember(Name = "customerPhone")]
        public string customerPhone { get; set; }
    }


    /// <summary>
    /// Codes are kept as text, so they compare as strings, not numbers.
    /// </summary>
    [DataContract]
    public class SIBS_ReturnStatus
    {
        [DataMember(Name = "statusCode")]
        public string statusCode { get; set; }

        [DataMember(Name = "statusMsg")]
        public string statusMsg { get; set; }

        [DataMember(Name = "statusDescription")]
        public string statusDescription { get; set; }
    }


    [DataContract]
    public class SIBS_Execution
    {
        [DataMember(Name = "startTime")]
        public string startTime { get; set; }

        [DataMember(Name = "endTime")]
        public string endTime { get; set; }
    }


    /// <summary>
    /// terminalId is written as a JSON number and reads as 0 when absent.
    /// </summary>
    [DataContract]
    public class SIBSMerchant
    {
        [DataMember(Name = "terminalId")]
        public int terminalId { get; set; }

        [DataMember(Name = "channel")]
        public string channel { get; set; }

        [DataMember(Name = "merchantTransactionId")]
        public string merchantTransactionId { get; set; }
    }


    [DataContract]
    public class SIBSAmount
    {
        [DataMember(Name = "value")]
        public double value { get; set; }

        [DataMember(Name = "currency")]
        public string currency { get; set; }
    }


    /// <summary>
    /// Same shape as SIBSAmount and SIBSMinAmount, but a separate type, so changing one does not
    /// alter the others.
    /// </summary>
    [DataContract]
    public class SIBSMaxAmount
    {
        [DataMember(Name = "value")]
        public double value { get; set; }

        [DataMember(Name = "currency")]
        public string currency { get; set; }
    }


    [DataContract]
    public class SIBSMinAmount
    {
        [DataMember(Name = "value")]
        public double value { get; set; }

        [DataMember(Name = "currency")]
        public string currency { get; set; }
    }


    /// <summary>
    /// Bounds for a payment reference: a datetime window kept as text, plus minimum and maximum
    /// amounts.
    /// </summary>
    [DataContract]
    public class SIBSPaymentReference
    {
        [DataMember(Name = "initialDatetime")]
        public string initialDatetime { get; set; }

        [DataMember(Name = "finalDatetime")]
        public string finalDatetime { get; set; }

        [DataMember(Name = "maxAmount")]
        public SIBSMaxAmount maxAmount { get; set; }

        [DataMember(Name = "minAmount")]
        public SIBSMinAmount minAmount { get; set; }

        [DataMember(Name = "entity")]
        public string entity { get; set; }
    }


    /// <summary>
    /// paymentMethod is written as a JSON array, so a list of two strings becomes a two-element
    /// array and a null list becomes null.
    /// </summary>
    [DataContract]
    public class SIBSTransaction_MBWAY
    {
        [DataMember(Name = "transactionTimestamp")]
        public string transactionTimestamp { get; set; }

        [DataMember(Name = "description")]
        public string description { get; set; }

        [DataMember(Name = "moto")]
        public bool moto { get; set; }

        [DataMember(Name = "paymentType")]
        public string paymentType { get; set; }

        [DataMember(Name = "amount")]
        public SIBSAmount amount { get; set; }

        [DataMember(Name = "paymentMethod")]
        public System.Collections.Generic.IList<string> paymentMethod { get; set; }
    }
    /// <summary>
    /// Same members as SIBSTransaction_MBWAY, plus a paymentReference block.
    /// </summary>
    [DataContract]
    public class SIBSTransaction_MBREF
    {
        [DataMember(Name = "transactionTimestamp")]
        public string transactionTimestamp { get; set; }

        [DataMember(Name = "description")]
        public string description { get; set; }

        [DataMember(Name = "moto")]
        public bool moto { get; set; }

        [DataMember(Name = "paymentType")]
        public string paymentType { get; set; }

        [DataMember(Name = "amount")]
        public SIBSAmount amount { get; set; }

        [DataMember(Name = "paymentMethod")]
        public System.Collections.Generic.IList<string> paymentMethod { get; set; }

        [DataMember(Name = "paymentReference")]
        public SIBSPaymentReference paymentReference { get; set; }
    }

    /// <summary>
    /// Top-level checkout body pairing the merchant with a transaction that carries
    /// paymentReference.
    /// </summary>
    [DataContract]
    public class SIBSCheckout_MBREF
    {
        [DataMember(Name = "merchant")]
        public SIBSMerchant merchant { get; set; }

        [DataMember(Name = "transaction")]
        public SIBSTransaction_MBREF transaction { get; set; }
    }

    /// <summary>
    /// Top-level checkout body pairing the merchant with a transaction that has no paymentReference
    /// block.
    /// </summary>
    [DataContract]
    public class SIBSCheckout_MBWAY
    {
        [DataMember(Name = "merchant")]
        public SIBSMerchant merchant { get; set; }

        [DataMember(Name = "transaction")]
        public SIBSTransaction_MBWAY transaction { get; set; }
    }
}
