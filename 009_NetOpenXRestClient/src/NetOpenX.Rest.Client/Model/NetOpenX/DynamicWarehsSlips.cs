/*
 * Root of a three-level JSON model: Harekets lists DynWarehsSlipLines, whose HucreHareketKalems
 * lists DynWarehsSlipCellLines. The two nullable enums and the list are omitted when null, so an
 * unset enum is absent rather than zero.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class DynamicWarehsSlips
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTDepoHareketTipi? HareketTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTDepoBelgeTipi? BelgeTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<DynWarehsSlipLines> Harekets { get; set; }
    }
}
