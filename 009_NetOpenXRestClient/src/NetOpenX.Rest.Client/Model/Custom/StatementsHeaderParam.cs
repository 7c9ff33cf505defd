/*
 * Only a null Seri_No is omitted; Dekont_No and Use64BitService are value types and are sent as 0
 * and false when unset.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class StatementsHeaderParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri_No { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Dekont_No { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool Use64BitService { get; set; }
    }
}
