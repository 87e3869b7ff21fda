/*
 * Maps the three JSON fields of a Multibanco payment onto C# properties for Newtonsoft.Json; the
 * entity is an int and both references are strings.
 */
using Newtonsoft.Json;

namespace NorreZo
{
    public class SegSocWbApi_PagamentoMultibanco
    {
        /// <summary>
        /// A missing "entidadeMultibanco" leaves 0, while the missing string fields stay null.
        /// </summary>
        [JsonProperty("entidadeMultibanco")]
        public int entidadeMultibanco { get; set; }
        [JsonProperty("referenciaMultibanco")]
        public string referenciaMultibanco { get; set; }
        [JsonProperty("referenciaPagamentoInvalida")]
        public string referenciaPagamentoInvalida { get; set; }
    }
}
