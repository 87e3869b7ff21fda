/*
 * Request body for uploading a file: a contexto, the ficheiro string, the file name, the request
 * number it belongs to and a delivery NISS, mapped by Newtonsoft.Json and exposed to COM through
 * i_SS2026_UploadFile.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    [Guid("9576FA95-C0BD-4CFB-9693-BBB08E1E8463")]
    public class SS2026_UploadFile : i_SS2026_UploadFile
    {
        [JsonProperty("contexto", NullValueHandling = NullValueHandling.Ignore)]
        public string contexto { get; set; }
        [JsonProperty("ficheiro", NullValueHandling = NullValueHandling.Ignore)]
        public string ficheiro { get; set; }
        [JsonProperty("nomeFicheiro", NullValueHandling = NullValueHandling.Ignore)]
        public string nomeFicheiro { get; set; }
        /// <summary>
        /// The UInt64 and Int64 members are value types, so they are always serialized, as 0 when
        /// never set.
        /// </summary>
        [JsonProperty("numeroPedido", NullValueHandling = NullValueHandling.Ignore)]
        public UInt64 numeroPedido { get; set; }
        [JsonProperty("nissEntrega", NullValueHandling = NullValueHandling.Ignore)]
        public Int64 nissEntrega { get; set; }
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
