/*
 * Adds paging values to a reply whose Data is List<T>. Offset, TotalCount and Limit are nullable,
 * so a reply lacking them leaves null rather than 0. The three Meta properties are omitted from
 * output when null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model
{
    /// <summary>
    /// Liste cevabı, sayfalama bilgileriyle.
    /// </summary>
    public class TSelectData<T> : TResult<List<T>>
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Offset { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Limit { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta First { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Next { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Previous { get; set; }
    }
}
