/*
 * Defines one field that a motive asks for, with code, name, an obrigatorio flag and a type. All
 * four are kept as strings exactly as the JSON carries them and are exposed to COM through
 * i_SS2026_MotivoCampo.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    [Guid("B493C8E2-D7FA-4960-A557-A0E3772D4C47")]
    public class SS2026_MotivoCampo : i_SS2026_MotivoCampo
    {
        [JsonProperty("codigoCampo", NullValueHandling = NullValueHandling.Ignore)]
        public string codigoCampo { get; set; }
        [JsonProperty("nomeCampo", NullValueHandling = NullValueHandling.Ignore)]
        public string nomeCampo { get; set; }
        [JsonProperty("obrigatorio", NullValueHandling = NullValueHandling.Ignore)]
        public string obrigatorio { get; set; }
        [JsonProperty("tipoCampo", NullValueHandling = NullValueHandling.Ignore)]
        public string tipoCampo { get; set; }
    }
}
