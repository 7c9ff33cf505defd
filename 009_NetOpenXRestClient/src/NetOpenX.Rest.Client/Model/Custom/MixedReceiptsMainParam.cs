/*
 * IslemTarihi is a non-nullable DateTime, so Ignore never drops it and an unset value is sent as
 * DateTime.MinValue; the three strings are omitted when null.
 */
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class MixedReceiptsMainParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime IslemTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KasaKod { get; set; }
    }
}
