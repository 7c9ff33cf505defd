/*
 * One line of a producer receipt, identified by the Stra_Kod string, with each field dropped from
 * the JSON when null.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ProducerReceiptLines
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Stra_Kod { get; set; }
    }
}
