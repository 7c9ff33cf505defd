/*
 * Describes a manual settlement as one JSON object. It holds two lists of ManualSettlementARPsTra
 * rows, BorcListesi and AlacakListesi, and KapananListesi of ManualSettlementItem rows, each of
 * which has an A_ side and a B_ side. Filter fields such as CariKod, CariKod2, the date pair and
 * BakiyeDurumu sit alongside, and null members are dropped when written.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ManualSettlement
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ManualSettlementARPsTra> BorcListesi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ManualSettlementARPsTra> AlacakListesi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ManualSettlementItem> KapananListesi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKod2 { get; set; }

        /// <summary>
        /// TarihAralikTip, Tarih1 and Tarih2 are independent nullable fields. Nothing here requires
        /// the dates when a range type is set, or checks that Tarih1 precedes Tarih2.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTTarihAraligi? TarihAralikTip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBakiyeDurumu? BakiyeDurumu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RaporKodu2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTPariteTarihiTipi? PariteTarihiTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? CokluKapatmaYapilsin { get; set; }

        /// <summary>
        /// The three ...ListCount fields are not derived from the lists. For example, BorcListesi
        /// with 3 rows and BorcListCount left null sends the rows but no count.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? AlacakListCount { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? BorcListCount { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? KapananListCount { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IleriKisit { get; set; }
    }
}
