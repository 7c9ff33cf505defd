/*
 * Models one slip: header fields plus a Details list of GLSlipLines, each line written as its own
 * JSON object. Every property is omitted when null, so a null Details leaves out the key, while an
 * empty list is written as [].
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class GLSlips
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<GLSlipLines> Details { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Both flags are nullable booleans: the attribute drops only null, so false is still a
        /// value the caller can send.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MuhasebelesmisBelge { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? AyKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GunKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Fisno { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ACIK1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ACIK2 { get; set; }

        /// <summary>
        /// Tarih and EntegreTarihi are separate DateTime? values; neither is derived here from
        /// AyKodu, GunKodu or YilKodu, so all of them are sent as set.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFisType? FisTip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? EntegreTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? YilKodu { get; set; }
    }
}
