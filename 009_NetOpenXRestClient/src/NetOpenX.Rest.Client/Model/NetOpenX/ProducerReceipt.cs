/*
 * Pairs a ProducerReceiptHeader in Ust with a list of ProducerReceiptLines in Kalems. KalemAdedi
 * is a separate count that nothing here keeps equal to the list length.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ProducerReceipt
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ProducerReceiptHeader Ust { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ProducerReceiptLines> Kalems { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? KalemAdedi { get; set; }
    }
}
