/*
 * Three string members serialized to JSON, each dropped when null, so a partly filled object sends
 * only the assigned numbers.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class ChangeProducerNumberParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ReceiptNumber { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string NewReceiptNumber { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerNumber { get; set; }
    }
}
