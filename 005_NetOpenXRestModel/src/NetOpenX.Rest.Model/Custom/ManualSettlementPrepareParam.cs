/*
 * Extends NetOpenX.ManualSettlement with three lists: the integer DovizTipiListesi and the string
 * PlasiyerKoduListesi and ProjeKoduListesi. A null list is left out of the JSON.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace NetOpenX.Rest.Model.Custom
{
    public class ManualSettlementPrepareParam : NetOpenX.ManualSettlement
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<int> DovizTipiListesi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<string> PlasiyerKoduListesi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<string> ProjeKoduListesi { get; set; }
    }
}
