/*
 * JSON model of a nullable int and a string plus Meta; either is omitted when null, while zero and
 * an empty string are written.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ForExs
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sira { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ISIM { get; set; }
    }
}
