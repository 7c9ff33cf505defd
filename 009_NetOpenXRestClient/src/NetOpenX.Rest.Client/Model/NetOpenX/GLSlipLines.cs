/*
 * Models one entry of GLSlips.Details: identifying codes, a line order, an account code, an enum
 * side, an amount, text and an Additional object. Nullable members are left out of the JSON when
 * null.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class GLSlipLines
    {
        /// <summary>
        /// AyKodu, Fisno and YilKodu repeat the same-named GLSlips header fields; nothing here
        /// copies them from the header, so a caller sets them on each line.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? AyKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Fisno { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? YilKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sira { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HesapKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFisAnaDetayType? BA { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Tutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public GLSlipLines2 Additional { get; set; }
    }
}
