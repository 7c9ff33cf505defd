/*
 * Models one counting record with codes, a date, a quantity with an enum unit, record-keeping
 * fields and a nested list of ItemCountingSeries rows. Every member is omitted from the JSON when
 * null, so a caller can send only the fields it sets.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ItemCounting
    {
        /// <summary>
        /// A null list leaves the key out and an empty list is written as []; SeriCount below is a
        /// separate value and is not computed from this list.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ItemCountingSeries> ItemCountingSeriesList { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SayimKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SayimKoduAciklamasi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? SayimTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SayimPersoneli { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapKod { get; set; }

        /// <summary>
        /// DepoKodu is an int? here but a string in ItemCountingProcessing, so a value moved
        /// between the two classes needs converting.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DepoKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HucreKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTOlcuBr? Olcubr { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IncKeyNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KayitYapanKullanici { get; set; }

        /// <summary>
        /// KayitTarihi and SonIslemeTarihi are independent DateTime? values; the class never sets
        /// either itself.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? KayitTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? SonIslemeTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SeriCount { get; set; }
    }
}
