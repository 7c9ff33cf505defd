using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    /// <summary>
    /// Shared filter set that subclasses inherit whole. Null strings are omitted, but
    /// IncludingBranches is always sent, as false when unset. SQLWhereClause is passed on as given.
    /// </summary>
    public class ItemReportRrequiryConstraintsParam
    {
        /// <summary>
        /// Stok Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ItemCode { get; set; }

        /// <summary>
        /// Grup Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GroupCode { get; set; }

        /// <summary>
        /// Stok Kod1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Code1 { get; set; }

        /// <summary>
        /// Stok Kod2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Code2 { get; set; }

        /// <summary>
        /// Stok Kod3
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Code3 { get; set; }

        /// <summary>
        /// Stok Kod4
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Code4 { get; set; }

        /// <summary>
        /// Stok Kod5
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Code5 { get; set; }

        /// <summary>
        /// Þubeler Dahil
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool IncludingBranches { get; set; }

        /// <summary>
        /// SQL Kýsýtlarý
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SQLWhereClause { get; set; }
    }
}
