/*
 * JSON model; unlike the nullable members, FaturaTip is a non-nullable enum, so it is always
 * written, as its zero value when never set, despite the Ignore setting.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class BatchInvoicing
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFaturaTip FaturaTip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public StrList Faturalasanlar { get; set; }
    }
}
