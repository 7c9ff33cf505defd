/*
 * One measurement reference: an OlcumKodu with an optional OlcumSiraNo. Unlike its parent, it
 * carries no Meta field.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ProcessControlMeasurement
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OlcumKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OlcumSiraNo { get; set; }
    }
}
