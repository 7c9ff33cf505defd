/*
 * Holds an integer month code and the current and new slip numbers; AyKodu is always serialized,
 * as 0 when unset.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class ChangeItemSlipNumberParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int AyKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FisNumara { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YeniFisNumara { get; set; }
    }
}
