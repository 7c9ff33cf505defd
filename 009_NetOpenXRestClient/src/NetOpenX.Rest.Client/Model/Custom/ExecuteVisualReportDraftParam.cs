/*
 * Pairs a draft id with a file path; TaslakId is always written, DosyaYolu only when it is not
 * null.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class ExecuteVisualReportDraftParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int TaslakId { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DosyaYolu { get; set; }
    }
}
