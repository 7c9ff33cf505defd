/*
 * Carries Tip and BordroNo; Tip is nullable, so either member left null is omitted from the
 * serialized JSON instead of being sent as null.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class CheckAndPNotesMainParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTCekSenType? Tip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BordroNo { get; set; }
    }
}
