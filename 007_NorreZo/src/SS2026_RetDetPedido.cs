/*
 * Full detail of one request: submission date, state, state date and limit, motive name and
 * description, plus three nested lists for required information, attached documents and state
 * history. Newtonsoft.Json fills it and SS2026_RespDetPedidos groups instances. Each list is
 * exposed to COM as a count method and an index method.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    [Guid("F16B5342-8F38-45E6-A4D7-5C2AD4ABF795")]
    public class SS2026_RetDetPedido : i_SS2026_RetDetPedido
    {
        [JsonProperty("dataSubmissao", NullValueHandling = NullValueHandling.Ignore)]
        public string dataSubmissao { get; set; }
        [JsonProperty("estado", NullValueHandling = NullValueHandling.Ignore)]
        public string estado { get; set; }
        [JsonProperty("dataEstado", NullValueHandling = NullValueHandling.Ignore)]
        public string dataEstado { get; set; }
        [JsonProperty("dataLimiteEstado", NullValueHandling = NullValueHandling.Ignore)]
        public string dataLimiteEstado { get; set; }
        [JsonProperty("nomeMotivo", NullValueHandling = NullValueHandling.Ignore)]
        public string nomeMotivo { get; set; }
        [JsonProperty("descricaoGeralMotivo", NullValueHandling = NullValueHandling.Ignore)]
        public string descricaoGeralMotivo { get; set; }
        [JsonProperty("listaInformacoesNecessarias", NullValueHandling = NullValueHandling.Ignore)]
        public List<SS2026_PedidoInfNecess> listaInformacoesNecessarias { get; set; }
        [JsonProperty("listaDocumentos", NullValueHandling = NullValueHandling.Ignore)]
        public List<SS2026_PedidoDocumento> listaDocumentos { get; set; }
        [JsonProperty("listaRegistosHistorico", NullValueHandling = NullValueHandling.Ignore)]
        public List<SS2026_PedidoHistorico> listaRegistosHistorico { get; set; }
        public Int32 getListaInfoNecessariaCount()
        {
            // The three count methods share one rule: -1 when the list was absent from the JSON,
            // otherwise its size, so 0 means present but empty.
            Int32 rval = -1;
            if (listaInformacoesNecessarias != null)
            {
                rval = listaInformacoesNecessarias.Count;
            }
            return rval;
        }
        /// <summary>
        /// Indexes without checks, so call it only after a count greater than the index; a null
        /// list or an index outside 0..count-1 throws.
        /// </summary>
        public SS2026_PedidoInfNecess getInfoNecessaria(Int32 index)
        {
            return listaInformacoesNecessarias[index];
        }
        public Int32 getDocsCount()
        {
            Int32 rval = -1;
            if (listaDocumentos != null)
            {
                rval = listaDocumentos.Count;
            }
            return rval;
        }
        public SS2026_PedidoDocumento getDoc(Int32 index)
        {
            return listaDocumentos[index];
        }
        public Int32 getPedidoHistCount()
        {
            Int32 rval = -1;
            if (listaRegistosHistorico != null)
            {
                rval = listaRegistosHistorico.Count;
            }
            return rval;
        }
        /// <summary>
        /// Returns an entry of listaRegistosHistorico, paired with getPedidoHistCount, and throws
        /// like the other index methods when the list is null or the index is out of range.
        /// </summary>
        public SS2026_PedidoHistorico getPedido(Int32 index)
        {
            return listaRegistosHistorico[index];
        }
    }
}
