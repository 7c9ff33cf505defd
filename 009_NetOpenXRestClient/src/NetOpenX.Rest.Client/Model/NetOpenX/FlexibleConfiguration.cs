/*
 * JSON model of Meta, two three-state flags and a string. Null members are left out, so an unset
 * flag is absent from the body rather than sent as false.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class FlexibleConfiguration
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MuhasebelesmisBelge { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IleriKisit { get; set; }
    }
}
