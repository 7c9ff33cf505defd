/*
 * Holds one row of ItemCounting.ItemCountingSeriesList: four series strings, four text fields, two
 * quantities and one date, each omitted from the JSON when null.
 */
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ItemCountingSeries
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama2 { get; set; }

        /// <summary>
        /// Miktar and Miktar2 are independent; neither is computed from the other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri4 { get; set; }

        /// <summary>
        /// This key is ACIKLAMA3 in upper case while its siblings are Aciklama1, Aciklama2 and
        /// Aciklama4, and the JSON is written with that exact casing.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ACIKLAMA3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? SonKulTar { get; set; }
    }
}
