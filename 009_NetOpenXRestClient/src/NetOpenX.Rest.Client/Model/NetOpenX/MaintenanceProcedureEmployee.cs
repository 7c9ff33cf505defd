/*
 * Leaf entry in a maintenance procedure's employee list, carrying a Meta value and a string
 * SIRANO, each omitted when null.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class MaintenanceProcedureEmployee
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SIRANO { get; set; }
    }
}
