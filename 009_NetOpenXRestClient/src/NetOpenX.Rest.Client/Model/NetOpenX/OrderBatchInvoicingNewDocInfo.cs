/*
 * Describes settings for documents to be produced, as a flat set of nullable members that
 * Newtonsoft.Json serializes with null members omitted. There is no constructor logic and there
 * are no defaults. An instance built with new therefore serializes to an empty object until some
 * properties are set.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class OrderBatchInvoicingNewDocInfo
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeNumarasi { get; set; }
        /// <summary>
        /// BelgeTarihi and EntegreTarihi are separate values, and setting one never fills in the
        /// other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BelgeTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? EntegreTarihi { get; set; }
        /// <summary>
        /// Only null is omitted, so any enum value that is set is written, including the enum's
        /// default value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFaturaTipi? BelgeTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ResmiBelgeNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FatIstisnaKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTTopluSipIrsFatKirilim? KirilimTip { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTTopluSipTevkifatHesap? TevkifatHesapSekli { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FaturaKasaKodu { get; set; }
        /// <summary>
        /// As with the other bool? members, null drops the key while false is written explicitly.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Faturalandirilmayacak { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Bform { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? EIrsaliye { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransitIrsaliye { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IrsFatAciklama { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTTopluSipDovizKurGuncelleme? DovizKurGuncellemeSecim { get; set; }
        /// <summary>
        /// This flag and the five ...FarkliSipBirlestirilsin flags below are independent members.
        /// The class does not clear the others or require them when this one is false.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SiparislerBirlestirilsin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TeslimCariFarkliSipBirlestirilsin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? KosulKodFarkliSipBirlestirilsin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? ProjeKodFarkliSipBirlestirilsin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? PlasiyerKodFarkliSipBirlestirilsin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? AciklamaFarkliSipBirlestirilsin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MusteriKodu { get; set; }
        /// <summary>
        /// This is a double, so a value of 0 is still written and differs from null, which leaves
        /// the key out.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? FiyatArttirimi { get; set; }
        /// <summary>
        /// This shares its name with TeslimTarihi in OrderBalancingResult, but it is a separate
        /// member in a separate type.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? TeslimTarihi { get; set; }
    }

}
