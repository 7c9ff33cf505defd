/*
 * Defines the request and result shapes for production order balancing as Newtonsoft.Json models.
 * ProductionOrderBalancingPrm gathers the options sent in, and ProductionOrderBalancingResult
 * describes one returned row. All properties are nullable and marked NullValueHandling.Ignore, so
 * an unset option is left out of the request and a field missing from a response stays null.
 * Neither class validates or derives any value.
 */
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// Options object; a caller fills only the switches it wants, because anything null is dropped
    /// from the JSON.
    /// </summary>
    public class ProductionOrderBalancingPrm
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Oturum { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FabrikaKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IsEmriSeriKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FasonSeriKodu { get; set; }

        /// <summary>
        /// Optional: when null it is not sent at all, instead of going out as DateTime.MinValue as
        /// a non-nullable DateTime would.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? KayitTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SiparisleriBildirimTarihineAc { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? ReceteSaklansin { get; set; }

        /// <summary>
        /// GirisIcinStokDepoKullan and GirisDepoKodu are separate fields with no link enforced
        /// here. The same holds for the CikisIcinStokDepoKullan and CikisDepoKodu pair below, so
        /// which combinations are sent is up to the caller.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? GirisIcinStokDepoKullan { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GirisDepoKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? CikisIcinStokDepoKullan { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? CikisDepoKodu { get; set; }

        /// <summary>
        /// StokIleriKisit and MrpIleriKisit are free strings that this class neither parses nor
        /// checks.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokIleriKisit { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MrpIleriKisit { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MevcutMrpYedeklensin { get; set; }

        /// <summary>
        /// Nullable enum, so leaving it null omits it instead of sending the enum's zero value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Enums.JTIsEmriGruplamaSecenegi? IsEmriGruplamaSecenegi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? IhtCikBelKapatilsin { get; set; }
    }

    /// <summary>
    /// One row of a balancing outcome. Every field is optional, so code reading it should expect
    /// null for anything the response did not include.
    /// </summary>
    public class ProductionOrderBalancingResult
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IsEmriNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokIsim { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IslemTipi { get; set; }

        /// <summary>
        /// EskiTeslimTarihi and TeslimTarihi are stored as separate fields, as are EskiMiktar and
        /// Miktar and the Eski/Yeni order number and control pairs below. The class does not
        /// compare them or mark which one changed.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? EskiTeslimTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? TeslimTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? EskiMiktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DepoKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? CikisDepoKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SiparisNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SipKont { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YeniSiparisNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? YeniSipKont { get; set; }

        /// <summary>
        /// Three-state flag: null means absent from the JSON, which is distinct from an explicit
        /// false.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Secim { get; set; }

        /// <summary>
        /// Optional enum; a response without this field leaves it null rather than the enum's zero
        /// value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Enums.JTDengelemeGuncellenecekSaha? GuncellenecekSaha { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YeniMusSipNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EskiMusSipNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? YeniMusSipKont { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? EskiMusSipKont { get; set; }
    }
}
