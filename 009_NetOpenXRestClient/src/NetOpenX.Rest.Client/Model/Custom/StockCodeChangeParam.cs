/*
 * EskiKod and YeniKod are omitted when null. The three bool switches are always serialized, so
 * VirmanYapilsin, VirmanSonrasiEskiKodSilinsin and YapKodGuncelle each reach the service as false
 * unless set.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class StockCodeChangeParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EskiKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YeniKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool VirmanYapilsin { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool VirmanSonrasiEskiKodSilinsin { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool YapKodGuncelle { get; set; }
    }
}
