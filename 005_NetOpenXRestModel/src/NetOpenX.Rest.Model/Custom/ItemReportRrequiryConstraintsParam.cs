/*
 * Collects filters for an item report: an item code, a group code, five extra codes, a branch flag
 * and SQL where-clause text. Each string is dropped from the JSON when null, while
 * IncludingBranches, a bool, is always written and is false when unset.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.Custom
{
    public class ItemReportRrequiryConstraintsParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ItemCode { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GroupCode { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Code1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Code2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Code3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Code4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Code5 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool IncludingBranches { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SQLWhereClause { get; set; }
    }
}
