/*
 * Newtonsoft.Json models for payment and receipt replies, an error body shape and an internal
 * holder for a call's outcome. SegSocWbApi_ConsultaPagamentoResponse nests
 * SegSocWbApi_PedidoPagamentoResultado, which nests SegSocWbApi_ReferenciaDocumentoPagamento,
 * which nests the payment-way objects. None of these properties sets NullValueHandling, so how
 * nulls are treated rests on the serializer settings used.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json; //https://www.newtonsoft.com/json


namespace Norrezo
{
    #region Class PagamentoTransferenciaBancaria
    
    public class SegSocWbApi_PagamentoTransferenciaBancaria
    {
        [JsonProperty("iban")]
        public string iban { get; set; }
        [JsonProperty("swift")]
        public string swift { get; set; }
        [JsonProperty("referenciaPagamentoInvalida")]
        public string referenciaPagamentoInvalida { get; set; }
    }

    #endregion
    #region Class SegSocWbApi_ReferenciaDocumentoPagamento
    
    /// <summary>
    /// Has one member per payment way. pagamentoTesouraria is a plain string while the others are
    /// nested objects. A way missing from the JSON stays null, so callers check each one before
    /// use.
    /// </summary>
    public class SegSocWbApi_ReferenciaDocumentoPagamento
    {
        [JsonProperty("pagamentoTesouraria")]
        public string pagamentoTesouraria { get; set; }
        [JsonProperty("pagamentoTransferenciaBancaria")]
        public SegSocWbApi_PagamentoTransferenciaBancaria pagamentoTransferenciaBancaria { get; set; }
        [JsonProperty("pagamentoMultibanco")]
        public SegSocWbApi_PagamentoMultibanco pagamentoMultibanco { get; set; }
        [JsonProperty("pagamentoDebitoDireto")]
        public SegSocWbApi_PagamentoDebitoDireto pagamentoDebitoDireto { get; set; }
    }
    
    #endregion
    #region Class PedidoPagamentoResultado
    
    /// <summary>
    /// niss is a long and numeroDocumentoPagamento is an int, so leading zeros are lost and a
    /// document number above Int32.MaxValue cannot be read into it.
    /// </summary>
    public class SegSocWbApi_PedidoPagamentoResultado
    {
        [JsonProperty("niss")]
        public long niss { get; set; }
        [JsonProperty("tipo")]
        public string tipo{ get; set; }
        [JsonProperty("subtipo")]
        public string subtipo { get; set; }
        [JsonProperty("descritivo")]
        public string descritivo { get; set; }
        [JsonProperty("numeroDocumentoPagamento")]
        public int numeroDocumentoPagamento { get; set; }
        [JsonProperty("dataValidade")]
        public string dataValidade { get; set; }
        [JsonProperty("valor")]
        public double valor { get; set; }
        [JsonProperty("referenciaDocumentoPagamento")]
        public SegSocWbApi_ReferenciaDocumentoPagamento referenciaDocumentoPagamento { get; set; }
    }
    
    #endregion
    #region Class SegSocWbApi_ConsultaPagamentoResponse
    
    /// <summary>
    /// Has the same codigoResultado and mensagem pair as SegSocWbApi_GenReturn, plus the list of
    /// payment requests.
    /// </summary>
    public class SegSocWbApi_ConsultaPagamentoResponse
    {
        [JsonProperty("codigoResultado")]
        public string codigoResultado { get; set; }
        [JsonProperty("mensagem")]
        public string mensagem { get; set; }
        [JsonProperty("resultado")]
        public List<SegSocWbApi_PedidoPagamentoResultado> resultado { get; set; }
    }

    #endregion
    #region Class GenReturn
    
    public class SegSocWbApi_GenReturn
    {
        [JsonProperty("codigoResultado")]
        public string codigoResultado { get; set; }
        [JsonProperty("mensagem")]
        public string mensagem { get; set; }
    }
    
    #endregion
    #region Class GenericError

    /*
    {
        "code": 400,
        "message": "mensagens de erro",
        "stack": [
            "string"
        ]
    }
    */
    public class SegSocWbApi_GenericError
    {
        [JsonProperty("code")] 
        public int code { get; set; }
        [JsonProperty("message")]
        public string message { get; set; }
        [JsonProperty("stack")]
        public List<string> stack { get; set; }
    }

    /// <summary>
    /// Carries only codigoResultado. With Newtonsoft's default handling of unknown members, any
    /// other keys in the body are dropped when deserializing into it.
    /// </summary>
    public class SegSocWbApi_GenericError2
    {
        [JsonProperty("codigoResultado")]
        public string codigoResultado { get; set; }
    }
    #endregion
       
    
    #region Class SegSocWbApi_Comprovativo
    
    public class SegSocWbApi_Comprovativo
    {
        #region Properties
        
        [JsonProperty("niss")]
        public long niss { get; set; }
        
        [JsonProperty("dataPagamento")]
        public string dataPagamento { get; set; }
        
        [JsonProperty("numeroDocumentoPagamento")]
        public int numeroDocumentoPagamento { get; set; }
        
        [JsonProperty("mensagemNaturezaPagamento")]
        public string mensagemNaturezaPagamento { get; set; }
        
        [JsonProperty("valorPago")]
        public double valorPago { get; set; }
        
        #endregion
    }
    
    #endregion
    #region Class SegSocWbApi_ComprovativosResponse
    
    public class SegSocWbApi_ComprovativosResponse
    {
        #region Constructor

        /// <summary>
        /// Starts with an empty list and empty strings so the members are non-null when their keys
        /// are missing. With Newtonsoft's default object-creation handling, array items are added
        /// to this existing list rather than replacing it.
        /// </summary>
        public SegSocWbApi_ComprovativosResponse()
        {
            resultado = new List<SegSocWbApi_Comprovativo>();
            codigoResultado = "";
            mensagem = "";
        }
        #endregion
        #region Properties
        
        [JsonProperty("codigoResultado")]
        public string codigoResultado { get; set; }
        
        [JsonProperty("mensagem")]
        public string mensagem { get; set; }
        
        [JsonProperty("resultado")]
        public List<SegSocWbApi_Comprovativo> resultado { get; set; }
        #endregion
    }
    
    #endregion
    
    #region Class SegSocWbApi_WebApiResponse
    
    /// <summary>
    /// Holds the outcome of one call. retObj and retErrorObj are typed as Object, so readers must
    /// cast them to the expected response or error class.
    /// </summary>
    internal class SegSocWbApi_WebApiResponse 
    {
        #region Local Variables

        public HttpStatusCode statusCode;
        public string statusDesc;
        public Object retObj;
        public Object retErrorObj;
        public List<String> stack;
        #endregion
    }
    
    #endregion
}
