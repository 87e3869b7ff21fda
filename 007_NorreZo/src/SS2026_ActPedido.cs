/*
 * Carries an update to a request: a delivery NISS, a state and a list of code/value fields, mapped
 * by Newtonsoft.Json and exposed to COM. Callers read the list with getCamposMotivoCount first,
 * then getMotivo.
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
    [Guid("39AD8133-DC5B-404E-A0C6-983F285C686C")]
    public class SS2026_ActPedido : i_SS2026_ActPedido
    {
        /// <summary>
        /// Nullable, so an unset NISS is left out of the JSON and getNissEntrega returns an empty
        /// string.
        /// </summary>
        [JsonProperty("nissEntrega", NullValueHandling = NullValueHandling.Ignore)]
        public Int64? nissEntrega { get; set; }
        [JsonProperty("estadoPedido", NullValueHandling = NullValueHandling.Ignore)]
        public string estadoPedido { get; set; }
        [JsonProperty("camposMotivo", NullValueHandling = NullValueHandling.Ignore)]
        public List<SS2026_ActPedidoCampo> camposMotivo { get; set; }
        public Int32 getCamposMotivoCount()
        {
            // -1 marks an absent list and 0 an empty one; getMotivo throws in both cases, whatever
            // the index.
            Int32 rval = -1;
            if (camposMotivo != null)
            {
                rval = camposMotivo.Count;
            }
            return rval;
        }
        public SS2026_ActPedidoCampo getMotivo(Int32 index)
        {
            return camposMotivo[index];
        }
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
