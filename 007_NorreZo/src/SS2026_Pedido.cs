/*
 * Summary of one request in a list: submission date, motive, number and state. All are strings, so
 * nothing is parsed here; SS2026_RespPedidos holds these, and null members are dropped when
 * serializing.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    [Guid("2D7D9C8A-3911-4724-B983-D17A267D03F1")]
    public class SS2026_Pedido : i_SS2026_Pedido
    {
        [JsonProperty("dataSubmissao", NullValueHandling = NullValueHandling.Ignore)]
        public string dataSubmissao { get; set; }
        [JsonProperty("motivo", NullValueHandling = NullValueHandling.Ignore)]
        public string motivo { get; set; }
        [JsonProperty("numero", NullValueHandling = NullValueHandling.Ignore)]
        public string numero { get; set; }
        [JsonProperty("estado", NullValueHandling = NullValueHandling.Ignore)]
        public string estado { get; set; }
    }
}
