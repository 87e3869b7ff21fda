/*
 * Maps the JSON error body of a failed HTTP send, so its code and message can be reported.
 */
using Newtonsoft.Json;


namespace Norrezo
    {
    public class MS_ErrorRoot
        {
        /// <summary>
        /// Required.AllowNull makes Json.NET reject a body that lacks the property, while still
        /// accepting a null value.
        /// </summary>
        [JsonProperty("error", Required = Required.AllowNull)]
        public MS_Error error { get; set; }
        }
    public class MS_Error
        {
        [JsonProperty("code", Required = Required.AllowNull)]
        public string code { get; set; }

        [JsonProperty("message", Required = Required.AllowNull)]
        public string message { get; set; }
        }
    }
