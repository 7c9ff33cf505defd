/*
 * One entry of ManualSettlement.KapananListesi, holding twelve B_-prefixed fields and twelve
 * A_-prefixed fields with matching suffixes and types, plus Meta and Secim. Boolean, Int32, Double
 * and String are the same types as bool, int, double and string used elsewhere, so the JSON they
 * produce is identical.
 */
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ManualSettlementItem
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? Secim { get; set; }

        /// <summary>
        /// B_SIRA through B_SUBEKODU have the same types as the similarly named members of
        /// ManualSettlementARPsTra. Nothing here copies values between the two classes, so each
        /// entry is filled on its own.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? B_SIRA { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? B_HARTUT { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? B_KAPATILMISTUT { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String B_FISNO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String B_BELGETIPI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? B_TARIH { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? B_VADETARIHI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? B_DOVIZTIPI { get; set; }

        /// <summary>
        /// B_DOVIZTUT, like A_DOVIZTUT, has no similarly named member in ManualSettlementARPsTra.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? B_DOVIZTUT { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String B_RAPKOD2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? B_VADEGUNU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? B_SUBEKODU { get; set; }

        /// <summary>
        /// The A_ block repeats the B_ block suffix for suffix and type for type, so keeping that
        /// symmetry means editing both blocks together.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? A_SIRA { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? A_HARTUT { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? A_KAPATILMISTUT { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String A_FISNO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String A_BELGETIPI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? A_TARIH { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? A_VADETARIHI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? A_DOVIZTIPI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? A_DOVIZTUT { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String A_RAPKOD2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? A_VADEGUNU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? A_SUBEKODU { get; set; }
    }
}
