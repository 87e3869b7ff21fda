/*
 * Maps the two JSON fields of a direct-debit payment, the authorisation number and the collection
 * date, onto C# properties for Newtonsoft.Json.
 */
using Newtonsoft.Json;

namespace NorreZo
{
    public class SegSocWbApi_PagamentoDebitoDireto
    {
        /// <summary>
        /// If "numeroAutorizacao" is missing from the JSON, it stays 0 after deserialisation.
        /// </summary>
        [JsonProperty("numeroAutorizacao")]
        public int numeroAutorizacao { get; set; }
        [JsonProperty("dataCobranca")]
        public string dataCobranca { get; set; }
    }
}
