/*
 * Identifies a remuneration to cancel by worker NISS, delivery NISS, year-month, nature,
 * qualification type and amount, mapped by Newtonsoft.Json and exposed to COM. Only the worker
 * NISS has a string get/set pair, so nissEntrega is reachable only as a number.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    [Guid("831E599E-D1C4-402A-BA43-D22F01D76208")]
    public class SS2026_AnulaRemune : i_SS2026_AnulaRemune
    {
        [JsonProperty("anoMes", NullValueHandling = NullValueHandling.Ignore)]
        public string anoMes { get; set; }
        [JsonProperty("naturezaRemuneracao", NullValueHandling = NullValueHandling.Ignore)]
        public string naturezaRemuneracao { get; set; }
        [JsonProperty("nissTrabalhador", NullValueHandling = NullValueHandling.Ignore)]
        public Int64 nissTrabalhador { get; set; }
        [JsonProperty("tipoQualificacao", NullValueHandling = NullValueHandling.Ignore)]
        public string tipoQualificacao { get; set; }
        [JsonProperty("nissEntrega", NullValueHandling = NullValueHandling.Ignore)]
        public Int64 nissEntrega { get; set; }
        [JsonProperty("valor", NullValueHandling = NullValueHandling.Ignore)]
        public Double valor { get; set; }

        public string getNissTrabalhador()
        {
            return nissTrabalhador.ToString();
        }
        /// <summary>
        /// Parses the text as Int64 and throws on null, non-numeric or overflowing input; when it
        /// throws, the old value is kept.
        /// </summary>
        public void setNissTrabalhador(string niss)
        {
            nissTrabalhador = Int64.Parse(niss);
        }
    }
}
