/*
 * Holds one proof record of a submitted communication: identifiers for the communication and its
 * PDF, two NISS numbers, a date string, the record count and the total amount. Newtonsoft.Json
 * maps it, SS2026_RespComprovativos collects instances, and string get/set pairs expose both NISS
 * numbers to COM.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    [Guid("2877F132-4E8B-456D-BF40-AEC9D681B6A0")]
    public class SS2026_Comprovativo : i_SS2026_Comprovativo
    {
        [JsonProperty("identificacaoComunicacao", NullValueHandling = NullValueHandling.Ignore)]
        public string identificacaoComunicacao { get; set; }
        [JsonProperty("identificacaoComunicacaoPDF", NullValueHandling = NullValueHandling.Ignore)]
        public string identificacaoComunicacaoPDF { get; set; }
        [JsonProperty("nissEE", NullValueHandling = NullValueHandling.Ignore)]
        public Int64 nissEE { get; set; }
        [JsonProperty("nissEntrega", NullValueHandling = NullValueHandling.Ignore)]
        public Int64 nissEntrega { get; set; }
        [JsonProperty("dataComunicacao", NullValueHandling = NullValueHandling.Ignore)]
        public string dataComunicacao { get; set; }
        /// <summary>
        /// numeroRegistos and totalValor are value types, so they are always written and read as 0
        /// when absent from the JSON.
        /// </summary>
        [JsonProperty("numeroRegistos", NullValueHandling = NullValueHandling.Ignore)]
        public Int32 numeroRegistos { get; set; }
        [JsonProperty("totalValor", NullValueHandling = NullValueHandling.Ignore)]
        public Double totalValor { get; set; }

        public string getNissEE()
        {
            return nissEE.ToString();
        }
        /// <summary>
        /// A failed Int64.Parse throws and leaves nissEE as it was.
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
    }
}
