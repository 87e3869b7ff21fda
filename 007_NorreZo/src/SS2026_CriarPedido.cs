/*
 * Request body for creating a request: a motive code, a delivery NISS and an origin request
 * number, mapped by Newtonsoft.Json and exposed to COM. setNissEntrega sets the NISS from text and
 * throws on anything Int64.Parse rejects.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    [Guid("5D4008F1-B6D2-439A-B87E-8C57BE7405F2")]
    public class SS2026_CriarPedido : i_SS2026_CriarPedido
    {
        [JsonProperty("codigoMotivo", NullValueHandling = NullValueHandling.Ignore)]
        public string codigoMotivo { get; set; }
        [JsonProperty("nissEntrega", NullValueHandling = NullValueHandling.Ignore)]
        public Int64 nissEntrega { get; set; }
        [JsonProperty("numeroPedidoOrigem", NullValueHandling = NullValueHandling.Ignore)]
        public string numeroPedidoOrigem { get; set; }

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
