/*
 * Holds the two strings of a download response, ficheiro and mensagem, mapped by Newtonsoft.Json
 * and left out of output when null; unlike its siblings, it implements no i_ interface.
 */
using Newtonsoft.Json;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    [Guid("9DB9676A-A551-4E77-B29C-94B1294D3B78")]
    public class SS2026_DownloadFile
    {
        [JsonProperty("ficheiro", NullValueHandling = NullValueHandling.Ignore)]
        public string ficheiro { get; set; }
        [JsonProperty("mensagem", NullValueHandling = NullValueHandling.Ignore)]
        public string mensagem { get; set; }
    }
}
