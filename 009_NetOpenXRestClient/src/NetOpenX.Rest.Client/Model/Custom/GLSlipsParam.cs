/*
 * Year and Month are ints, so Ignore never omits them and an unset value goes out as 0; only a
 * null GLSlipsId is left out of the JSON.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class GLSlipsParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Year { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Month { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GLSlipsId { get; set; }
    }
}
