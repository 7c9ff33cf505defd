/*
 * Wraps a list of Statements lines with Seri_No and Dekont_No for JSON. Use64BitService is a plain
 * bool, so NullValueHandling.Ignore never drops it: it is always written, and is false when unset.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class StatementsHeader
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri_No { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Dekont_No { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<Statements> Kalemler { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool Use64BitService { get; set; }
    }
}
