/*
 * Names one document attached to a request together with its file identifier, both strings mapped
 * by Newtonsoft.Json and read from SS2026_RetDetPedido.listaDocumentos through getDoc.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    [Guid("162B58F3-A8E3-44CB-84FC-BF571559605F")]
    public class SS2026_PedidoDocumento : i_SS2026_PedidoDocumento
    {
        [JsonProperty("nomeDocumentoAnexado", NullValueHandling = NullValueHandling.Ignore)]
        public string nomeDocumentoAnexado { get; set; }
        [JsonProperty("identificadorFicheiro", NullValueHandling = NullValueHandling.Ignore)]
        public string identificadorFicheiro { get; set; }
    }
}
