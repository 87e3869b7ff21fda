/*
 * Receives a payment-document response from JSON: a result code, a message and a numeric key.
 */
using Newtonsoft.Json;

namespace NorreZo
{
    public class SegSocWbApi_PedidoDocPagamentoResponse
    {
        [JsonProperty("codigoResultado")]
        public string codigoResultado { get; set; }

        [JsonProperty("mensagem")]
        public string mensagem { get; set; }

        /// <summary>
        /// An int, so a JSON "chave" that is missing leaves 0, indistinguishable from a key of 0.
        /// </summary>
        [JsonProperty("chave")]
        public int chave { get; set; }
    }
}
