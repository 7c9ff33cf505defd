/*
 * Carries one distribution record as JSON: four amount values, an enum choosing the method, a
 * count, and a nested list of ForeignTradeStatementDistributionDocument rows. Every property is
 * nullable and marked to be left out of the JSON when null, so a partly filled object writes only
 * the fields that were set.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ForeignTradeStatementDistribution
    {
        [JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DagitilacakDovTut { get; set; }

        [JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DagitilacakTutar { get; set; }

        [JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? KalanDovTut { get; set; }

        [JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? KalanTutar { get; set; }

        [JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public JTMasrafDagitimYontemi? MasrafDagitimYontemi { get; set; }

        /// <summary>
        /// Nothing here ties this count to the number of entries in MasrafDagitimBelges; each is
        /// serialized exactly as set, so a caller that changes one sets the other itself.
        /// </summary>
        [JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MasrafDagitimBelgeAdedi { get; set; }

        [JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public List<ForeignTradeStatementDistributionDocument> MasrafDagitimBelges { get; set; }
    }
}
