/*
 * Adds a document number and a list of per-item responses to the inherited document type. A null
 * list is omitted, while an empty list is written as [].
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.NetOpenX;
using System.Collections.Generic;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class EDocumentItemResponseParam : EDocumentParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GIBDocumentNumber { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<EDocumentResponseItem> ItemResponses { get; set; }
    }
}
