/*
 * Wraps a single CariKodu string for JSON serialization; a null code is left out of the output.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class ArpsMovementControlParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKodu { get; set; }
    }
}
