/*
 * JSON model holding Meta and a list of Contracts; a null list is omitted, while an empty one is
 * written as [].
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ContractsMain
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<Contracts> Baglantis { get; set; }
    }
}
