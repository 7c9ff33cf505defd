/*
 * Same shape as GLAccountsPrimInfo but a separate type bound to MuPlanEkBilgi, so neither can be
 * assigned to the other's slot.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class GLAccountsSuppInfo
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Hesap_Kodu { get; set; }
    }
}
