/*
 * MaintenanceOrder holds a list of these entries, and each entry holds lists of
 * MaintenanceProcedureItem and MaintenanceProcedureEmployee. The three types therefore nest as
 * JSON arrays inside one another, each keyed by a string SIRANO.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class MaintenanceProcedure
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SIRANO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<MaintenanceProcedureItem> MaintenanceProcedureItemList { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<MaintenanceProcedureEmployee> MaintenanceProcedureEmployeeList { get; set; }
    }
}
