/*
 * Carries BaslangicStokKodu and BitisStokKodu; either one left null is dropped from the JSON.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class StockMotionCheckParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BaslangicStokKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BitisStokKodu { get; set; }
    }
}
