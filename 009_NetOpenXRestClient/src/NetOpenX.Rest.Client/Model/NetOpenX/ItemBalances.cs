/*
 * Holds a string item code and an integer Depo_Kodu, each omitted from the JSON when null.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ItemBalances
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Stok_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Depo_Kodu { get; set; }
    }
}
