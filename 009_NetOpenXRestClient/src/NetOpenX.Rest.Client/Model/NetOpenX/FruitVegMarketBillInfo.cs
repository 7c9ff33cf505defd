/*
 * Holds forty nullable double values for one bill, flat on the class, with no Meta property and no
 * nested objects. They fall into ten groups of four that share a prefix, and each member is
 * omitted from the JSON when null, so a caller can send any subset. No PropertyName is given, so
 * with Json.NET's default contract resolver each JSON key is the property name exactly as written,
 * and renaming a property changes the keys.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class FruitVegMarketBillInfo
    {
        /// <summary>
        /// Each group uses the suffixes ORAN, KDVORAN, TUTAR and KDVTUTAR on one prefix. Nothing in
        /// the class derives a TUTAR member from its ORAN members; every value is sent as set, and
        /// on reading a JSON null leaves the property untouched, which on a new instance means
        /// null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSKOMISYONORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSKOMISYONKDVORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSKOMISYONTUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSKOMISYONKDVTUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSNAVLUNORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSNAVLUNKDVORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSNAVLUNTUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSNAVLUNKDVTUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSHAMMALIYEORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSHAMMALIYEKDVORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSHAMMALIYETUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSHAMMALIYEKDVTUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSGELIRVERGORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSGELIRVERKDVORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSGELIRVERTUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSGELIRVERKDVTUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSBAGTEVGORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSBAGTEVKDVORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSBAGTEVTUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSBAGTEVKDVTUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSRUSUMORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSRUSUMKDVORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSRUSUMTUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSRUSUMKDVTUTAR { get; set; }

        /// <summary>
        /// From this group on, the first member has no ORAN suffix (HKSTICBORSASI,
        /// HKSMILLISAVUNMAFON, HKSNAKLIYE, HKSDIGERFON), so code that builds key names from a
        /// prefix plus ORAN would not find these four.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSTICBORSASI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSTICBORSASIKDVORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSTICBORSASITUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSTICBORSASIKDVTUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSMILLISAVUNMAFON { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSMILLISAVUNMAFONKDVORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSMILLISAVUNMAFONTUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSMILLISAVUNMAFONKDVTUTAR { get; set; }

        /// <summary>
        /// HKSNAKLIYE and its three siblings are keys separate from the HKSNAVLUN group above; the
        /// class does not merge or copy between them.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSNAKLIYE { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSNAKLIYEKDVORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSNAKLIYETUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSNAKLIYEKDVTUTAR { get; set; }

        /// <summary>
        /// In this last group the first key is HKSDIGERFON but the other three use the shorter
        /// prefix HKSDIGER, so the four do not share one exact prefix.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSDIGERFON { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSDIGERKDVORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSDIGERTUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSDIGERKDVTUTAR { get; set; }
    }
}
