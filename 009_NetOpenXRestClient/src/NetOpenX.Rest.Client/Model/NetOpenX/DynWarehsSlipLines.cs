/*
 * Middle level of the DynamicWarehsSlips tree, listed in its Harekets and holding
 * DynWarehsSlipCellLines in HucreHareketKalems. This class does not compare Miktar with the
 * NetMiktar values of the cell lines.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class DynWarehsSlipLines
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<DynWarehsSlipCellLines> HucreHareketKalems { get; set; }
    }
}
