/*
 * One element of ForeignTradeExpenseStatement.MasrafKalems: a flat set of nullable JSON fields
 * plus the nested MasrafDagitim object. Newtonsoft leaves out each member that is null, so a
 * caller sets only what applies, and a JSON null on read is treated as no change to the property.
 * No amount, rate or tax figure is computed or checked in the class; each is sent exactly as
 * assigned.
 */
using Newtonsoft.Json;
using System;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ForeignTradeExpenseStatementItem
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariBankaKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MasrafKodu { get; set; }

        /// <summary>
        /// DekontTipi and BFormTipi are nullable enums; an unset one is absent from the body, which
        /// is not the same as the enum's zero value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTDekontTip? DekontTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBFormTipi? BFormTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? VadeTarihi { get; set; }

        /// <summary>
        /// Three-state flag: false is written only when assigned, and null drops the key.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? IndirilecekKDV { get; set; }

        /// <summary>
        /// BFormCariKodu is a separate string from CariBankaKodu above; setting one does not fill
        /// the other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BFormCariKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MasrafFaturaNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EXPORTREFNO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FaturaNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TevkifatKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ReferansKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PlasiyerKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeTuru { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EkAciklama1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EkAciklama2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EkAciklama3 { get; set; }

        /// <summary>
        /// DOVIZTIP is a nullable int, like DovizTipi in CreditCardCollectionItem; the JSON key
        /// keeps this all-caps name unless naming settings change it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DOVIZTIP { get; set; }

        /// <summary>
        /// DovizTutar, Tutar and KdvTutar are independent doubles. For instance, a Tutar of 100 and
        /// a KdvOran of 18 do not produce a KdvTutar of 18 here; the caller must set it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? DovizTutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? Tutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? KdvTutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? Miktar { get; set; }

        /// <summary>
        /// StopajOran and SsdfOran sit beside their own StopajTutar and SSDFTutar amounts and
        /// MuhKod strings; the class keeps no link between a rate and its amount.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? StopajOran { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StopajMuhKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? SsdfOran { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SSDFMuhKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? StopajTutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? SSDFTutar { get; set; }

        /// <summary>
        /// Nested ForeignTradeStatementDistribution object. When null the whole key is omitted;
        /// otherwise its members follow whatever attributes that type declares.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ForeignTradeStatementDistribution MasrafDagitim { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? KdvOran { get; set; }
    }
}
