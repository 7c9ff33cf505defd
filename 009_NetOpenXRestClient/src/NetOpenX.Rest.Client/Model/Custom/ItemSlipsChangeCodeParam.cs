/*
 * Adds code-change options to ItemSlipsParam. The two string codes are omitted when null, while
 * the three bool flags are always serialized, so any flag left unset reaches the service as false.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class ItemSlipsChangeCodeParam : ItemSlipsParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string NewCustomerCode { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DependentCustomerCode { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool ChangeDependentCustomerCode { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool NotChangeDeliveryCode { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool ChangeAdditionalField { get; set; }
    }
}
