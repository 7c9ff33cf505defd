/*
 * JSON model of two strings plus Meta, used as the element type of CheckAndPNotesMain.Evraklar;
 * null strings are left out, while empty strings are sent.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class CheckAndPNotes
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SC_ALB_NO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SC_VERB_NO { get; set; }
    }
}
