/*
 * Holds one production resource record as a flat Newtonsoft.Json model whose nullable properties
 * are left out of the JSON when null. Besides the resource key and its figures, it carries a block
 * of Yedek fields of several types. Nothing in the class validates or links these values.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ProductionResource
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// KAYNAK_ID is the only identifier field here; the other numbers are doubles or ints with
        /// no range checks.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? KAYNAK_ID { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KulKayMiktari { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Omur { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Goz_Sayisi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }

        /// <summary>
        /// The prefixes follow the declared types: C_ and S_ are strings, I_ is int?, F_ is double?
        /// and D_ is DateTime?. Casing differs between C_Yedek2 and C_YEDEK3. With the default
        /// contract resolver, each is written under its exact C# name, while reading matches names
        /// case-insensitively.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_YEDEK3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_YEDEK4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? I_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? I_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? D_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? D_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek2 { get; set; }
    }
}
