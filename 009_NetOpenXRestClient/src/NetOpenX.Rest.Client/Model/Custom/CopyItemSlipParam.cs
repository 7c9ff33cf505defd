/*
 * Holds a document type, old and new document numbers and four flags for serialization. Only the
 * three strings can be omitted; the enum and the bools are always written, as the zero member and
 * false when unset.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class CopyItemSlipParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFaturaTip DocumentType { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OldDocNumber { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string NewDocNumber { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string NewGIBDocNumber { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool DecreaseDeliverQuantity { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool TransferZeroOrNegativeItems { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool CloseOldOrder { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool DomesticTransaction { get; set; }
    }
}
