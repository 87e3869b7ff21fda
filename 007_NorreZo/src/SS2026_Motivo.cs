/*
 * Describes a motive for a request: code, name, general and file descriptions, the number of
 * documents to attach, its field definitions and a list of worker/year-month/nature entries.
 * Newtonsoft.Json fills it and SS2026_RespMotivos groups instances. COM callers walk the two
 * nested lists through paired count and index methods rather than the List properties.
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
    [Guid("4DA54142-04E4-49D1-87DE-7264826E94C7")]
    public class SS2026_Motivo : i_SS2026_Motivo
    {
        [JsonProperty("codigoMotivo", NullValueHandling = NullValueHandling.Ignore)]
        public string codigoMotivo { get; set; }
        [JsonProperty("nomeMotivo", NullValueHandling = NullValueHandling.Ignore)]
        public string nomeMotivo { get; set; }
        [JsonProperty("descricaoGeralMotivo", NullValueHandling = NullValueHandling.Ignore)]
        public string descricaoGeralMotivo { get; set; }
        [JsonProperty("descricaoFicheirosMotivo", NullValueHandling = NullValueHandling.Ignore)]
        public string descricaoFicheirosMotivo { get; set; }
        [JsonProperty("numDocumentosAnexar", NullValueHandling = NullValueHandling.Ignore)]
        public Int32 numDocumentosAnexar { get; set; }
        [JsonProperty("campos", NullValueHandling = NullValueHandling.Ignore)]
        public List<SS2026_MotivoCampo> campos { get; set; }
        [JsonProperty("listaTrabalhadoresAnoMesesNaturezas", NullValueHandling = NullValueHandling.Ignore)]
        public List<SS2026_MotivoListaTrabalhadores> listaTrabalhadoresAnoMesesNaturezas { get; set; }

        public Int32 getCamposCount()
        {
            // Returns -1 when campos was absent from the JSON and 0 when it is present but empty;
            // a loop from 0 to count-1 runs no iterations in either case.
            Int32 nCampos = -1;
            if (campos != null)
            {
                nCampos = campos.Count;
            }
            return nCampos;
        }
        /// <summary>
        /// Neither index method checks its input: an index outside 0..count-1 throws
        /// ArgumentOutOfRangeException, and a null list throws NullReferenceException.
        /// </summary>
        public SS2026_MotivoCampo getCampo(Int32 index)
        {
            return campos[index];
        }
        public Int32 getListaTrabAnoMesNatCount()
        {
            Int32 nListaTrabAnoMesNat = -1;
            if (listaTrabalhadoresAnoMesesNaturezas != null)
            {
                nListaTrabAnoMesNat = listaTrabalhadoresAnoMesesNaturezas.Count;
            }
            return nListaTrabAnoMesNat;
        }
        public SS2026_MotivoListaTrabalhadores getListaTrabAnoMesNat(Int32 index)
        {
            return listaTrabalhadoresAnoMesesNaturezas[index];
        }
    }
}
