/*
 * Adds DesignNumber, which is always sent (0 when unset), and three person-name strings, each left
 * out of the JSON when null, on top of the StatementsHeaderParam fields.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class StatementsHeaderPrintParam : StatementsHeaderParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int DesignNumber { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PersonPrepared { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PersonConfirmed { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PersonChecked { get; set; }
    }
}
