/*
 * Describes one validation alert on a communication: three NISS numbers (nissEE, nissEntrega,
 * nissTrabalhador), a year-month, a qualification and remuneration type, days and an amount.
 * Newtonsoft.Json maps it and COM reaches it through i_SS2026_AlertaValComunicado. The derived ano
 * and mes properties split anoMes, and each NISS has a string get/set pair so COM callers handle
 * the 64-bit numbers as text.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    [Guid("F0C6C544-241D-461D-B7C7-A6E236B99729")]
    public class SS2026_AlertaValComunicado : i_SS2026_AlertaValComunicado
    {
        /// <summary>
        /// The Int64 and Double members are value types, so NullValueHandling.Ignore never drops
        /// them: an unset one is written as 0.
        /// </summary>
        [JsonProperty("nissEE", NullValueHandling = NullValueHandling.Ignore)]
        public Int64 nissEE { get; set; }
        [JsonProperty("nissEntrega", NullValueHandling = NullValueHandling.Ignore)]
        public Int64 nissEntrega { get; set; }
        [JsonProperty("dataComunicacao", NullValueHandling = NullValueHandling.Ignore)]
        public string dataComunicacao { get; set; }
        [JsonProperty("comprovativoEntrega", NullValueHandling = NullValueHandling.Ignore)]
        public string comprovativoEntrega { get; set; }
        [JsonProperty("nissTrabalhador", NullValueHandling = NullValueHandling.Ignore)]
        public Int64 nissTrabalhador { get; set; }
        [JsonProperty("anoMes", NullValueHandling = NullValueHandling.Ignore)]
        public string anoMes { get; set; }
        [JsonProperty("tipoQualificacao", NullValueHandling = NullValueHandling.Ignore)]
        public string tipoQualificacao { get; set; }
        [JsonProperty("naturezaRemuneracao", NullValueHandling = NullValueHandling.Ignore)]
        public string naturezaRemuneracao { get; set; }
        [JsonProperty("dias", NullValueHandling = NullValueHandling.Ignore)]
        public Double dias { get; set; }
        [JsonProperty("valor", NullValueHandling = NullValueHandling.Ignore)]
        public Double valor { get; set; }

        /// <summary>
        /// Has no JsonProperty attribute, but Newtonsoft.Json serializes public properties by
        /// default, so ano and mes also appear in output JSON; having no setter, they are skipped
        /// when reading.
        /// </summary>
        public string ano
        {
            get
            {
                string anoMesRem = "";
                // Returns an empty string when anoMes was never set or was absent from the
                // JSON.
                if (anoMes != null && anoMes.Length == 6)
                {
                    anoMesRem = anoMes.Substring(0,4);
                }
                return anoMesRem;
            }
        }
        public string mes
        {
            get
            {
                string anoMesRem = "";
                // Takes the two characters after the first four, the same split that ano uses.
                if (anoMes != null && anoMes.Length == 6)
                {
                    anoMesRem = anoMes.Substring(4,2);
                }
                return anoMesRem;
            }
        }

        public string getNissEE()
        {
            return nissEE.ToString();
        }
        /// <summary>
        /// Int64.Parse throws on null, non-numeric or out-of-range text, and the field then keeps
        /// its old value.
        /// </summary>
        public void setNissEE(string niss)
        {
            nissEE = Int64.Parse(niss);
        }
        public string getNissEntrega()
        {
            return nissEntrega.ToString();
        }
        public void setNissEntrega(string niss)
        {
            nissEntrega = Int64.Parse(niss);
        }
        public string getNissTrabalhador()
        {
            return nissTrabalhador.ToString();
        }
        public void setNissTrabalhador(string niss)
        {
            nissTrabalhador = Int64.Parse(niss);
        }
    }
}
