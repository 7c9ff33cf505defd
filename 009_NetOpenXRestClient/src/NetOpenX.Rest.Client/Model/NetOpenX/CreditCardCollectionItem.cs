/*
 * One element of CreditCardCollectionMain.Items, mapped field for field to JSON by Newtonsoft with
 * no logic. Every member is nullable, so an unset field is left out of the body and a JSON null
 * leaves the property untouched. Int32, Double and Boolean are the same types as int, double and
 * bool.
 */
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class CreditCardCollectionItem
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? DovizTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? Sube_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string AlacakNetHesKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BorcNetHesKodu { get; set; }

        /// <summary>
        /// Tutar and DovizTutar are separate doubles; nothing here derives one from the other, so
        /// both must be set when both are to be sent.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? Tutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? DovizTutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Proje_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PlasiyerKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Onay { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EkMasraf { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EkMasrafMuhKodu { get; set; }

        /// <summary>
        /// EkMasrafTutar travels apart from EkMasraf and EkMasrafMuhKodu; the model does not
        /// require them to be set together.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? EkMasrafTutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Referans_Kodu { get; set; }

        /// <summary>
        /// Index and IsDeleted are plain nullable members; any meaning they carry for matching or
        /// removing items is applied outside this class.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Index { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? IsDeleted { get; set; }
    }
}
