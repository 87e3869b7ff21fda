/*
 * One entry in a request's history, a state and its dataEstado date string, both kept as text;
 * SS2026_RetDetPedido hands these out through getPedido.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    [Guid("D563E73D-474C-4117-8212-698DFFD1D58A")]
    public class SS2026_PedidoHistorico : i_SS2026_PedidoHistorico
    {
        [JsonProperty("dataEstado", NullValueHandling = NullValueHandling.Ignore)]
        public string dataEstado { get; set; }
        [JsonProperty("estado", NullValueHandling = NullValueHandling.Ignore)]
        public string estado { get; set; }
    }
}
