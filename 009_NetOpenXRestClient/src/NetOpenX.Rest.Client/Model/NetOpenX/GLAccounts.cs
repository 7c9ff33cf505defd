/*
 * Wraps two nested objects, GLAccountsPrimInfo and GLAccountsSuppInfo, plus Meta; each is dropped
 * from the JSON when null, so either part can be sent alone.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class GLAccounts
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public GLAccountsPrimInfo MuPlanTemelBilgi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public GLAccountsSuppInfo MuPlanEkBilgi { get; set; }
    }
}
