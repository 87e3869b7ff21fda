/*
 * Holds one string, the only member serialized, under JSON key "raw".
 */
using Newtonsoft.Json;

namespace NorreZo
{
	[JsonObject(MemberSerialization.OptIn)]
	public class MailJson
	{
		[JsonProperty("raw")]
		public string raw { get; set; }
	}
}
