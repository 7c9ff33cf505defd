/*
 * Gathers optional parameters into a plain property bag that Newtonsoft.Json writes as a JSON
 * object. Every member carries NullValueHandling.Ignore, so any property still null when the
 * object is serialized is left out of the JSON rather than written as null. There are no methods,
 * defaults or checks, so a caller sets only the values it wants sent. Value-typed members are
 * nullable so that an unset value stays distinct from false or 0.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class OrderBalancingPrm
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
        public string SiparisBaslangicNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? SiparisKayitTarihi { get; set; }
        /// <summary>
        /// This has three states: null is omitted, while an explicit false is written as false.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SiparisleriBildirimTarihineAc { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SaticiKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? StokDepoKullan { get; set; }
        /// <summary>
        /// Only null is dropped, so a code of 0 is still written.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? StokDepoKodu { get; set; }
        /// <summary>
        /// An empty string is not null, so it is still written; only null removes the key.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SaticiKoduKisit { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SaticiIleriKisit { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? IhtiyaclarinTumSaticilariGetirilsin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTSaticiKoduBosIhtiyaclar? SaticiKoduBosIhtiyaclar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MrpIleriKisit { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokIleriKisit { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTGruplamaSecenekTipi? GruplamaSecenegi { get; set; }
        /// <summary>
        /// Nothing here ties this number to GrupDetaySureTipi, so either one may be set without the
        /// other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GrupDetaySure { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTGrupDetaySureTipi? GrupDetaySureTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MevcutMrpYedeklensin { get; set; }
    }

}
