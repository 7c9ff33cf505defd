/*
 * JSON model whose only member is a nullable Meta.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class Contracts
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
    }
}
