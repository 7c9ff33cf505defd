/*
 * Header of a producer receipt, with Cari_Kodu and FATIRS_NO strings whose JSON keys keep these
 * exact spellings.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ProducerReceiptHeader
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Cari_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FATIRS_NO { get; set; }
    }
}
