/*
 * One entry in a motive's list of workers, pairing a worker NISS with a year-month and a natureza,
 * mapped by Newtonsoft.Json for COM use.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    [Guid("949F0A69-CEA5-4709-9034-1AC2686EBDA9")]
    public class SS2026_MotivoListaTrabalhadores : i_SS2026_MotivoListaTrabalhadores
    {
        [JsonProperty("nissTrabalhador", NullValueHandling = NullValueHandling.Ignore)]
        public Int64 nissTrabalhador { get; set; }

        [JsonProperty("anoMes", NullValueHandling = NullValueHandling.Ignore)]
        public string anoMes { get; set; }

        [JsonProperty("natureza", NullValueHandling = NullValueHandling.Ignore)]
        public string natureza { get; set; }

        public string getNissTrabalhador()
        {
            return nissTrabalhador.ToString();
        }
        /// <summary>
        /// COM callers pass the NISS as text; Int64.Parse throws on null, non-numeric or
        /// overflowing input and leaves the field unchanged.
        /// </summary>
        public void setNissTrabalhador(string niss)
        {
            nissTrabalhador = Int64.Parse(niss);
        }
    }
}
