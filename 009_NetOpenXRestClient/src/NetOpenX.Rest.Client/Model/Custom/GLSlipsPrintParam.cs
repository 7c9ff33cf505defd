/*
 * Extends GLSlipsParam with DesignNumber and StreamSupport; being non-nullable, both are always
 * serialized, as 0 and false when unset.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class GLSlipsPrintParam : GLSlipsParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int DesignNumber { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool StreamSupport { get; set; }
    }
}
