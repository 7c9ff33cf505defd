/*
 * Wraps one current-account code, which is left out of the JSON when null.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.Custom
{
    public class ArpsMovementControlParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKodu { get; set; }
    }
}
