/*
 * Serializes an item code, a configuration code and an integer index; ReceteIndex is an int, so it
 * is always written, as 0 when unset.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class BOMItemDeleteParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ItemCode { get; set; }
        /// <summary>
        /// Include writes ConfigCode as an explicit JSON null when unset instead of omitting the
        /// member.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public string ConfigCode { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int ReceteIndex { get; set; }
    }
}
