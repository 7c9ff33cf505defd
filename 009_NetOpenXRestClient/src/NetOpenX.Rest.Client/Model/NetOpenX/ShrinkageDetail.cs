/*
 * A JSON data shape made of a Meta, two strings and a nullable number. Newtonsoft leaves out any
 * of them that is null when writing, and Miktar being double? keeps a missing amount apart from
 * zero.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ShrinkageDetail
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FireKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FireAck { get; set; }
    }
}
