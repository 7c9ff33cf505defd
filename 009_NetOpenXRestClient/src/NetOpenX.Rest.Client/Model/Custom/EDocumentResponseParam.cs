/*
 * Adds a document number and a response type to the inherited document type; ResponseType is
 * always serialized, as the zero member when unset.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class EDocumentResponseParam : EDocumentParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GIBDocumentNumber { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTEBelgeYanitTipi ResponseType { get; set; }
    }
}
