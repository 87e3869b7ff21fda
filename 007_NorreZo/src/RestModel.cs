/*
 * Declares data contract types that map the keys of a remote service's serialized replies onto C#
 * objects, one root type per reply with nested types following the payload's object tree. Each
 * root carries a success flag beside a response, message or errors member, so a caller
 * deserializes into the root matching the expected reply and reads success before touching the
 * nested parts. Document records come in two shapes, a single document and a paged list, both
 * built from ILink_Doc and its line, amount, tax and party types. Amounts, quantities and dates
 * are kept as strings, so any conversion is left to the code that reads them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace NorreZo
{
    /// <summary>
    /// Holds the record inside a successful result. The keys type_document_fact, type_document and
    /// state_document are nested objects here but plain strings in ILink_Doc, so the two types
    /// cannot be swapped when deserializing.
    /// </summary>
    [DataContract()]
    public class iLink_resultOK_Data
    {
        /// <summary>
        /// Name sets the key matched in the payload, so renaming a property keeps the mapping as
        /// long as Name stays the same.
        /// </summary>
        [DataMember(Name = "id")]
        public string id { get; set; }
        [DataMember(Name = "number")]
        public string number { get; set; }
        [DataMember(Name = "emission_date")]
        public string emission_date { get; set; }
        [DataMember(Name = "type_document_fact")]
        public iLink_resultOK_TypeDocumentFact type_document_fact { get; set; }
        [DataMember(Name = "type_document")]
        public iLink_resultOK_TypeDocument type_document { get; set; }
        [DataMember(Name = "state_document")]
        public iLink_resultOK_StateDocument state_document { get; set; }
    }
    /// <summary>
    /// Extra wrapper level that mirrors a nested response.data path between the result root and its
    /// record.
    /// </summary>
    [DataContract()]
    public class iLink_resultOK_Response
    {
        [DataMember(Name = "data")]
        public iLink_resultOK_Data data { get; set; }
    }
    /// <summary>
    /// When the message, response or errors key is absent, that member stays null. IsRequired =
    /// false repeats the attribute's default, so these members behave like the unmarked ones in
    /// iLink_resultFAIL. Here errors is a list, whereas iLink_resultFAIL models the same key as an
    /// object with number and document entries, so a payload in the object form does not fit this
    /// type.
    /// </summary>
    [DataContract()]
    public class iLink_resultOK
    {
        [DataMember(Name = "success")]
        public bool success { get; set; }
        [DataMember(Name = "message", IsRequired = false)]
        public iLink_resultOK_Message message { get; set; }
        [DataMember(Name = "response", IsRequired = false)]
        public iLink_resultOK_Response response { get; set; }
        [DataMember(Name = "errors", IsRequired = false)]
        public System.Collections.Generic.IList<iLink_resultFAIL_Number> errors { get; set; }
    }
    /// <summary>
    /// A code and message pair reused by both error shapes. The code is a string, so compare it as
    /// text, for example "357" rather than 357.
    /// </summary>
    [DataContract()]
    public class iLink_resultFAIL_Number
    {
        [DataMember(Name = "code")]
        public string code { get; set; }
        [DataMember(Name = "msg")]
        public string msg { get; set; }
    }
    //"errors": {
    //      "number": {
    //        "code": "357",
    //        "msg": "El registro proporcionado ya existe en la BD."
    [DataContract()]
    public class iLink_resultFAIL_Errors
    {
        [DataMember(Name = "number")]
        public iLink_resultFAIL_Number number { get; set; }
        [DataMember(Name = "document")]
        public iLink_resultFAIL_Number document { get; set; }
    }

    /// <summary>
    /// Each named entry under errors maps to its own property. Either property is null when its key
    /// is missing, and an entry under any other key has no member to land in.
    /// </summary>
    [DataContract()]
    public class iLink_resultFAIL
    {
        [DataMember(Name = "success")]
        public bool success { get; set; }
        [DataMember(Name = "errors")]
        public iLink_resultFAIL_Errors errors { get; set; }
    }

    [DataContract()]
    public class iLink_Message
    {
        [DataMember(Name = "code")]
        public string code { get; set; }
        [DataMember(Name = "msg")]
        public string msg { get; set; }
    }
    /// <summary>
    /// Smallest reply form: success plus one code and message pair, with no response body.
    /// </summary>
    [DataContract()]
    public class ILink_Result
    {
        [DataMember(Name = "success")]
        public bool success { get; set; }
        [DataMember(Name = "message")]
        public iLink_Message message { get; set; }
    }

    /// <summary>
    /// Here success is an int, not the bool used by the other roots, and response is plain text
    /// rather than a nested object, so this type only fits a payload that carries a number for
    /// success.
    /// </summary>
    [DataContract()]
    public class ILink_DocumentAccepted
    {
        [DataMember(Name = "success")]
        public int success { get; set; }
        [DataMember(Name = "response")]
        public string response { get; set; }
    }

    [DataContract()]
    public class iLink_Currency
    {
        [DataMember(Name = "code")]
        public string code { get; set; }
        [DataMember(Name = "symbol")]
        public string symbol { get; set; }
    }

    /// <summary>
    /// Same three keys as iLink_Customer. It is kept as a separate type so each party maps on its
    /// own.
    /// </summary>
    [DataContract()]
    public class iLink_Supplier
    {
        [DataMember(Name = "id")]
        public string id { get; set; }
        [DataMember(Name = "number")]
        public string number { get; set; }
        [DataMember(Name = "name")]
        public string name { get; set; }
    }

    [DataContract()]
    public class iLink_Customer
    {
        [DataMember(Name = "id")]
        public string id { get; set; }
        [DataMember(Name = "number")]
        public string number { get; set; }
        [DataMember(Name = "name")]
        public string name { get; set; }
    }

    /// <summary>
    /// One tax entry of a document line. percent and both amounts are strings, so a value such as
    /// "19.00" must be parsed before any arithmetic.
    /// </summary>
    [DataContract()]
    public class iLink_TaxesInfo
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
    /// type and file are both kept as text, and no decoding of the file content happens during
    /// deserialization.
    /// </summary>
    [DataContract()]
    public class iLink_Attachment
    {
        [DataMember(Name = "type")]
        public string type { get; set; }
        [DataMember(Name = "file")]
        public string file { get; set; }
    }

    /// <summary>
    /// Document totals, all as strings. Summing or comparing them needs explicit parsing, and
    /// ILink_Doc carries decimal_place next to them as an int.
    /// </summary>
    [DataContract()]
    public class iLink_Amounts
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
    /// delivery_date stays a string like the other dates, so its format is whatever the payload
    /// sends.
    /// </summary>
    [DataContract()]
    public class iLink_Delivery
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
    /// <summary>
    /// Members typed IList&lt;object&gt; accept entries of any shape, so their elements come back
    /// without a concrete type and need casting or inspection before use. Only taxes_info is bound
    /// to a known element type.
    /// </summary>
    [DataContract()]
    public class iLink_DocLine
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
        public System.Collections.Generic.IList<object> allowance_charge { get; set; }
        [DataMember(Name = "taxes_info")]
        public System.Collections.Generic.IList<iLink_TaxesInfo> taxes_info { get; set; }
        [DataMember(Name = "price_discount")]
        public System.Collections.Generic.IList<object> price_discount { get; set; }
        [DataMember(Name = "references")]
        public System.Collections.Generic.IList<object> references { get; set; }
        [DataMember(Name = "informations")]
        public System.Collections.Generic.IList<object> informations { get; set; }
        [DataMember(Name = "commitment")]
        public System.Collections.Generic.IList<object> commitment { get; set; }
        [DataMember(Name = "invoice_period")]
        public System.Collections.Generic.IList<object> invoice_period { get; set; }
    }
    /// <summary>
    /// Document record shared by the single-document and paged-list replies. currency, supplier,
    /// customer, amounts and delivery are nested objects. invoice_period and validity_period are
    /// strings here, even though iLink_DocLine keeps its own invoice_period as a list.
    /// </summary>
    [DataContract()]
    public class ILink_Doc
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
        public iLink_Currency currency { get; set; }
        /// <summary>
        /// decimal_place is an int, so a missing key leaves it at 0 rather than null, unlike the
        /// string members around it.
        /// </summary>
        [DataMember(Name = "decimal_place")]
        public int decimal_place { get; set; }
        [DataMember(Name = "supplier")]
        public iLink_Supplier supplier { get; set; }
        [DataMember(Name = "customer")]
        public iLink_Customer customer { get; set; }
        [DataMember(Name = "platform")]
        public string platform { get; set; }
        [DataMember(Name = "attachments")]
        public System.Collections.Generic.IList<iLink_Attachment> attachments { get; set; }
        [DataMember(Name = "amounts")]
        public iLink_Amounts amounts { get; set; }
        [DataMember(Name = "validity_period")]
        public string validity_period { get; set; }
        [DataMember(Name = "buyer_number")]
        public string buyer_number { get; set; }
        [DataMember(Name = "exchange_currency")]
        public string exchange_currency { get; set; }
        [DataMember(Name = "exchange_calculation_rate")]
        public string exchange_calculation_rate { get; set; }
        [DataMember(Name = "lines")]
        public System.Collections.Generic.IList<iLink_DocLine> lines { get; set; }
        [DataMember(Name = "delivery")]
        public iLink_Delivery delivery { get; set; }
    }
    /// <summary>
    /// The paging fields are typed object, so they take numbers, strings or null without a fixed
    /// type, and callers must convert them before using them as page counts. data holds the
    /// documents of the current page only.
    /// </summary>
    [DataContract()]
    public class iLink_Response_ListaDocs
    {
        [DataMember(Name = "current_page")]
        public object current_page { get; set; }
        [DataMember(Name = "from")]
        public object from { get; set; }
        [DataMember(Name = "to")]
        public object to { get; set; }
        [DataMember(Name = "total")]
        public object total { get; set; }
        [DataMember(Name = "last_page")]
        public object last_page { get; set; }
        [DataMember(Name = "per_page")]
        public object per_page { get; set; }
        [DataMember(Name = "next_page_url")]
        public object next_page_url { get; set; }
        [DataMember(Name = "prev_page_url")]
        public object prev_page_url { get; set; }
        [DataMember(Name = "data")]
        public System.Collections.Generic.IList<ILink_Doc> data { get; set; }
    }
    /// <summary>
    /// List reply. response is null when its key is absent, so check success and response before
    /// iterating response.data.
    /// </summary>
    [DataContract()]
    public class ILink_ListaDocs
    {
        [DataMember(Name = "success")]
        public bool success { get; set; }
        [DataMember(Name = "response")]
        public iLink_Response_ListaDocs response { get; set; }
    }

    [DataContract()]
    public class iLink_Response_Documento
    {
        [DataMember(Name = "data")]
        public ILink_Doc data { get; set; }
    }

    /// <summary>
    /// Single-document reply with the same success and response wrapper as ILink_ListaDocs, except
    /// that response.data is one ILink_Doc instead of a list.
    /// </summary>
    [DataContract()]
    public class ILink_Documento
    {
        [DataMember(Name = "success")]
        public bool success { get; set; }
        [DataMember(Name = "response")]
        public iLink_Response_Documento response { get; set; }
    }
}
