/*
 * Describes one row of the list held by ForeignTradeStatementDistribution: a selection flag, a row
 * number, item name and code strings, a document number and six numeric values. Because each
 * member is nullable and ignored when null, a new row with only KalemSira = 3 and Secim = true
 * serializes to just those two keys.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ForeignTradeStatementDistributionDocument
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Nullable so the flag has three states; the attribute drops only null, so true and false
        /// are both values the caller can send.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Secim { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? KalemSira { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokAdi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? BirimAgirlik { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DovizFiyat { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Fiyat { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DagitimOran { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DagitimTutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }
    }
}
