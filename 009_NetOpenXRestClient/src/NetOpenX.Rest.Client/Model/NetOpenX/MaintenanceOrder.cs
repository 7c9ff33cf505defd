/*
 * Models a maintenance order as a JSON object: a BakimEmriNo plus a list of MaintenanceProcedure
 * entries, each of which carries its own item and employee lists.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class MaintenanceOrder
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BakimEmriNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<MaintenanceProcedure> MaintenanceProcedureList { get; set; }
    }
}
