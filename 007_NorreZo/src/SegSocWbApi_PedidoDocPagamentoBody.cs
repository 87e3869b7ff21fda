/*
 * Holds the JSON body of a payment-document request: a scope number and a represented identifier,
 * written under the names given in the JsonProperty attributes.
 */
using Newtonsoft.Json;

namespace NorreZo
{
    public class SegSocWbApi_PedidoDocPagamentoBody
    {
        [JsonProperty("ambito")]
        public int ambito { get; set; }
        [JsonProperty("nissRepresentado")]
        public string nissRepresentado
        {
            get
            {
                return mnissRepresentado;
            }
            set
            {
                mnissRepresentado = value;
            }
        }
        /// <summary>
        /// Starts as null. Under default serializer settings it is written as "nissRepresentado":
        /// null unless set, while ambito is always written, as 0 when unset.
        /// </summary>
        private string mnissRepresentado = null;
    }
}
