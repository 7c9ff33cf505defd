/*
 * Extends EDocumentParam with a date range, a box type and a branch flag. The inherited SetParam
 * sets only EDocumentType, so these members are assigned directly and, as value types, are always
 * serialized.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;
using System;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class EDocumentCheckParam : EDocumentParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime StartDate { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime EndDate { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTEBelgeBoxType DocumentBoxType { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool AllBranches { get; set; }
    }
}
