/*
 * DesignNumber and StreamSupport are value types, so NullValueHandling.Ignore never drops them:
 * when unset they are always sent as 0 and false.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class CheckAndPNotesMainPrintParam : CheckAndPNotesMainParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int DesignNumber { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool StreamSupport { get; set; }
    }
}
