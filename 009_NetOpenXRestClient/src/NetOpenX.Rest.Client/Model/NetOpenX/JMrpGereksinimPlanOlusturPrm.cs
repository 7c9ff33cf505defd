/*
 * Holds the parameters for building an MRP requirement plan as a JSON object: dates, order-number
 * bounds and several enum choices from the Enums namespace. Any member left null is left out of
 * the payload.
 */
using Newtonsoft.Json;
using System;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class JMrpGereksinimPlanOlusturPrm
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Four optional dates live here: BaslangicTarihi, BitisTarihi, BazTarihi and
        /// BaslangicOncesiSipTarih. None is compared with another, so their order is whatever the
        /// caller sets.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BaslangicTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BitisTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTMrpPlanlamaTipi? PlanlamaTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BazTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTMrpUrunTipi? UrunTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BaslangicOncesiSipTarih { get; set; }

        /// <summary>
        /// BaslangicSiparisNo and BitisSiparisNo are plain strings, with no format or ordering
        /// check in this class.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BaslangicSiparisNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BitisSiparisNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SiparisBazindaAyrim { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTMrpRevizyonTutSaha? SiparisRevizyonTutSaha { get; set; }

        /// <summary>
        /// Siparis and SiparisRevizyonTutSaha are separate enum choices, and either one left null
        /// is not sent.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTMrpSiparis? Siparis { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SadeceOnayliSiparisler { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FabrikaKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }
    }
}
