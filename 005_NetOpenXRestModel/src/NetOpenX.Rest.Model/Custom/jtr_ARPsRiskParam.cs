/*
 * Holds six inputs: a bool, a JTCariRiskTipi, CariKodu, Tarih, BelgeTipi and BelgeNo, all set
 * directly since there is no SetParam here.
 */
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Model.Enums;

using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.Custom
{
    public class ARPsRiskParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool OrtakGruplarKumule { get; set; }


        /// <summary>
        /// When unset, RiskTipi is crtBorcToplam (0) and, being a value type, is still serialized.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTCariRiskTipi RiskTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime Tarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeNo { get; set; }

        /// <summary>
        /// Reads and sets no property of this object and returns nothing; it only passes rs on to
        /// ModelCommon.ColumnNames.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            ModelCommon.ColumnNames(rs);
        }
    }
}
