/*
 * One code/value pair inside an update request's field list, mapped by Newtonsoft.Json and exposed
 * to COM; a null code or value is left out of output JSON.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    [Guid("6278B019-739A-4697-9F34-9C97A24D2E63")]
    public class SS2026_ActPedidoCampo : i_SS2026_ActPedidoCampo
    {
        [JsonProperty("codigoCampo", NullValueHandling = NullValueHandling.Ignore)]
        public string codigoCampo { get; set; }
        [JsonProperty("valorCampo", NullValueHandling = NullValueHandling.Ignore)]
        public string valorCampo { get; set; }
    }
}
