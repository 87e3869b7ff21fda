/*
 * Holds the JSON body of a registration request for a worker's employment link. It carries
 * identifiers, birth date, contract type and dates, profession, pay and working-time figures, work
 * location and classification, each written under the hyphenated name in its JsonProperty
 * attribute. Three optional members use NullValueHandling.Ignore, so their keys leave the JSON
 * entirely when null. Other null strings are written as JSON null under default settings.
 */
using Newtonsoft.Json;
using System.Runtime.InteropServices.ComTypes;

namespace NorreZo
{
    public class SegSocWbApi_RegistarPedidoVinculoEnquadramentoBody
    {
        /// <summary>
        /// Both identifiers are long, so they are written as JSON numbers, not strings, and any
        /// leading zeros in their text form are lost.
        /// </summary>
        [JsonProperty("niss-entidade-empregadora")]
        public long nissentidadeempregadora { get; set; }
        [JsonProperty("niss-trabalhador")]
        public long nisstrabalhador { get; set; }
        [JsonProperty("data-nascimento")]
        public string datanascimento { get; set; } 

        [JsonProperty("modalidade-contrato")]
        public string modalidadecontrato { get; set; }
        [JsonProperty("prestacao-trabalho")]
        public string prestacaotrabalho { get; set; }
        [JsonProperty("inicio-contrato")]
        public string iniciocontrato { get; set; }

        /// <summary>
        /// When null, the "fim-contrato" key is left out of the body entirely, not sent as null.
        /// The same holds for "motivo-contrato" and "niss-trabalhador-substituir".
        /// </summary>
        [JsonProperty("fim-contrato",  NullValueHandling = NullValueHandling.Ignore)]
        public string fimcontrato { get; set; }

        [JsonProperty("profissao")]
        public string profissao { get; set; }
        /// <summary>
        /// The double fields are never null, so each is always written; an unset one goes out as 0.
        /// </summary>
        [JsonProperty("remuneracao-base")]
        public double remuneracaobase { get; set; }
        [JsonProperty("diuturnidades")]
        public double diuturnidades { get; set; }
        [JsonProperty("percentagem-trabalho")]
        public double percentagemtrabalho { get; set; }
        [JsonProperty("horas-trabalho")]
        public double horastrabalho { get; set; }
        [JsonProperty("dias-trabalho")]
        public double diastrabalho { get; set; }

        [JsonProperty("motivo-contrato", NullValueHandling = NullValueHandling.Ignore)]
        public string motivocontrato { get; set; }
        /// <summary>
        /// Nullable, so it can be null and then omitted. Any value, including 0, is written as a
        /// number.
        /// </summary>
        [JsonProperty("niss-trabalhador-substituir", NullValueHandling = NullValueHandling.Ignore)]
        public long? nisstrabalhadorsubstituir { get; set; }

        /// <summary>
        /// A plain int, so it is always present and defaults to 0.
        /// </summary>
        [JsonProperty("local-trabalho")]
        public int localtrabalho { get; set; }
        [JsonProperty("enquadramento")]
        public string enquadramento { get; set; }
    }
}
