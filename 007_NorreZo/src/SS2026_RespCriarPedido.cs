/*
 * Response to creating a request: a message, the new request number and an expiry date, all
 * strings with no parsing. Here the number is text, while SS2026_UploadFile carries numeroPedido
 * as UInt64.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    [Guid("65C8CF44-1956-4E6E-81C6-6A7D7BCAD8F6")]
    public class SS2026_RespCriarPedido : i_SS2026_RespCriarPedido
    {
        [JsonProperty("mensagem", NullValueHandling = NullValueHandling.Ignore)]
        public string mensagem { get; set; }
        [JsonProperty("numeroPedido", NullValueHandling = NullValueHandling.Ignore)]
        public string numeroPedido { get; set; }
        [JsonProperty("dataExpiracao", NullValueHandling = NullValueHandling.Ignore)]
        public string dataExpiracao { get; set; }
    }
}
