/*
 * NewDocumentNumber and NewCustomerCode are dropped from the JSON when null; NotChangeDeliveryCode
 * is a bool and is always sent, false by default.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class ItemSlipsChangeNumberParam : ItemSlipsParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string NewDocumentNumber { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string NewCustomerCode { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool NotChangeDeliveryCode { get; set; }
    }
}
