/*
 * Two string properties, BaslangicStokKodu and BitisStokKodu, each omitted from the JSON when
 * null; empty strings are still written.
 */
using Newtonsoft.Json;


namespace NetOpenX.Rest.Model.Custom
{
    public class StockMotionCheckParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BaslangicStokKodu { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BitisStokKodu { get; set; }
    }
}
