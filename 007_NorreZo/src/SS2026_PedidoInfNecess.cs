/*
 * One nomeCampo/valorCampo pair from the listaInformacoesNecessarias of SS2026_RetDetPedido, read
 * by COM callers through getInfoNecessaria; null members are omitted when serializing.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    [Guid("BCC66047-82A9-4AC7-9CA8-7C8DBEC9B81B")]
    public class SS2026_PedidoInfNecess : i_SS2026_PedidoInfNecess
    {
        [JsonProperty("nomeCampo", NullValueHandling = NullValueHandling.Ignore)]
        public string nomeCampo { get; set; }
        [JsonProperty("valorCampo", NullValueHandling = NullValueHandling.Ignore)]
        public string valorCampo { get; set; }
    }
}
