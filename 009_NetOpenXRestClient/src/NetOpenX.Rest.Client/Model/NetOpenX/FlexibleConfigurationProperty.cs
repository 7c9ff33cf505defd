/*
 * JSON model of one entry with a nullable int, two strings and two nullable flags plus Meta. Each
 * null member is dropped on write and skipped on read, so a zero SIRANO or a false flag is sent
 * only when set explicitly.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class FlexibleConfigurationProperty
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SIRANO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OzKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Sutun { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Asorti { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OzDeger { get; set; }
    }
}
