/*
 * Carries the settings for one processing run over counting data: filters by code, group and the
 * KOD1 to Kod5 strings, several dates, option flags, and eight detail and account codes. All
 * members are nullable and left out of the JSON when null, so unset filters or options are simply
 * absent from the output. The class holds no logic; every value is sent as the caller set it.
 */
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ItemCountingProcessing
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Nullable flags: null is dropped, while true and false stay values the caller can send,
        /// so leave a flag null to send nothing for it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MuhasebelesmisBelge { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IslemNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SayimKodu { get; set; }

        /// <summary>
        /// DepoKodu is a string here while ItemCounting uses int?, so codes taken from that class
        /// must be turned into text.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DepoKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HucreKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HucreGrupKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GrupKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string UrunGrubu { get; set; }

        /// <summary>
        /// KOD1 and KOD2 are upper case while Kod3 to Kod5 are mixed case; the JSON keys are
        /// written with exactly this casing.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KOD1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KOD2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod5 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? HareketTarihi { get; set; }

        /// <summary>
        /// MaliyetTipi is a plain int? with no enum, so the class accepts any integer without
        /// checking it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? MaliyetTipi { get; set; }

        /// <summary>
        /// MaliyetIcinSinirTarihi, StokBakiyeSinirTarihi and HareketTarihi are independent; nothing
        /// here orders or checks them against each other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? MaliyetIcinSinirTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? StokBakiyeSinirTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? NegatifStoklarGirisIslensin { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MahsupYapilsin { get; set; }

        /// <summary>
        /// Eight codes follow in a fixed grid: SayimFaz and SayimEksigi, each with Borc and Alacak,
        /// each with a DetayKodu and a MuhKodu; for example SayimEksigiAlacakMuhKodu is the Eksigi,
        /// Alacak, Muh cell.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SayimFazBorcDetayKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SayimFazBorcMuhKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SayimFazAlacakDetayKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SayimFazAlacakMuhKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SayimEksigiBorcDetayKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SayimEksigiBorcMuhKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SayimEksigiAlacakDetayKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SayimEksigiAlacakMuhKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? IslemeTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IsleyenKullanici { get; set; }
    }
}
