/*
 * A group code and key pair serialized to JSON, each left out when null.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class HasSpecialParameterParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GroupCode { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Key { get; set; }
    }
}
