/*
 * Describes one named, typed schema entry with an optional href; unlike the other description
 * classes, it omits every null member from the JSON.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.Describe
{
    public class ResourceApiSchemaDetail
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string name { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string type { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string href { get; set; }

        public ResourceApiSchemaDetail()
        {

        }
    }
}
