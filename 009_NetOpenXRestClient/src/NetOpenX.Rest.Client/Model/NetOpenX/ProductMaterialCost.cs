/*
 * Carries the fields of a product material cost query or record as plain properties that
 * Newtonsoft.Json maps to and from JSON. Each property has NullValueHandling.Ignore, so anything
 * left null is not written on serialization. Value types are nullable, so an unset flag or count
 * is left out instead of going out as false or 0.
 */
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ProductMaterialCost
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GrupKodu { get; set; }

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

        /// <summary>
        /// BasTarih and BitTarih are independent; nothing here checks that one comes before the
        /// other, and either can be sent alone.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BasTarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BitTarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SatIadeDonemORtFiyDegerlen { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SubelerDahil { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SafhaAdedi { get; set; }

        /// <summary>
        /// Kept as a plain string that this class neither builds nor inspects; when null it is
        /// dropped from the payload.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SQLWhereClause { get; set; }
    }
}
