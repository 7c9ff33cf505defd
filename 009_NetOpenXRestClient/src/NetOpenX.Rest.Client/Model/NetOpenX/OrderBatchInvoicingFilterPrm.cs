/*
 * Carries filter criteria as nullable members that Newtonsoft.Json writes as a JSON object,
 * dropping every member left null. No JsonProperty here sets a name, so each key is the property
 * name as written unless the serializer settings apply a naming strategy. That is why KOSULKODU
 * appears in capitals in the JSON. The class keeps no rule between paired members.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;
using System;
using System.Collections.Generic;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class OrderBatchInvoicingFilterPrm
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKodu { get; set; }
        /// <summary>
        /// Nothing checks that this date is on or before SipBitisTarihi, so a reversed range passes
        /// through unchanged.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? SipBasTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? SipBitisTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SipBasNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SipBitNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTSipTipi? SiparisTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KOSULKODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PlasiyerKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OzelKod1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OzelKod2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SubeKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? EfatCarilerGetirilsin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }
        /// <summary>
        /// This is held and sent as raw text; the class neither checks nor escapes it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SqlKisit { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SqlSiralama { get; set; }
        /// <summary>
        /// A null list is omitted, but an empty list is not null and is written as [].
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<string> EkAciklamalars { get; set; }
    }

}
