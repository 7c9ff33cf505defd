/*
 * Gathers the options for an MRP run and the balancing result lists it can carry, as one JSON
 * object whose null members are dropped on write. Three ...ListCount integers sit beside three
 * result lists of OrderBalancingResult, ProductionOrderBalancingResult and
 * RequisitionBalancingResult, and the class fills none of them itself. Under the default contract
 * resolver, each JSON key is the property name exactly as spelled.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class JMrp
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Nothing here checks that BASTAR comes before BITTAR, and either one left null is simply
        /// absent from the JSON.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BASTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BITTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public StrList SirketListesi { get; set; }

        /// <summary>
        /// The bool? flags have three states. Null omits the key entirely, while false is still
        /// sent, so a flag cleared to false and a flag left unset produce different payloads.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MinStokBak { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? BakKont { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MamKont { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SipKont { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsEmriKont { get; set; }

        /// <summary>
        /// The four work order number strings are free text, with no range, format or ordering
        /// check in this class.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IsEmriNoBas { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IsEmriNoBit { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IsEmrHaricNoBas { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IsEmrHaricNoBit { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? GnlYapKodDestek { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? YapKodKontrol { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Detayli { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TalepKontrol { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FabrikaKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? EslesenMevcutBelgeMiktarArttir { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? IleriTarihliBelgelerledeEsles { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? PlanliSiparisIcinIsEmriAcilmasin { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? KapasiteKullanimlariKontrolEdilsin { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? KapasiteDengelemeYapilsin { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? FazlaMesaiKullanilsin { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string VardiyaPlanNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsEmriRecetesiKontrolEdilsin { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? BaslangicTarihindenOncekiBelgelerDahilEdilsin { get; set; }

        /// <summary>
        /// Unlike its bool? neighbours, this option holds a JTKapBolmePol enum value, or nothing
        /// when null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTKapBolmePol? KapasiteIhtiyaclariBolunsun { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? BelgeEslesmedeKumulasyonKontrol { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MaxStokTamamla { get; set; }

        /// <summary>
        /// Each ...ListCount is an independent int? and is not tied to the length of the matching
        /// ...ListGetirs list. Filling a list therefore does not update its count.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SiparisDengelemeListCount { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IsEmriDengelemeListCount { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SaticiKoduKontrolu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? TalepDengelemeListCount { get; set; }

        /// <summary>
        /// A null result list is omitted from the JSON, while an empty list is still written as [].
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<OrderBalancingResult> SiparisDengelemeListGetirs { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ProductionOrderBalancingResult> IsEmriDengelemeListGetirs { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<RequisitionBalancingResult> TalepDengelemeListGetirs { get; set; }
    }
}
