/*
 * One element of FinishedGoodsReceiptWChanges.Kalem; unlike its parent it has no Meta member. Its
 * KalemSeri and ShrinkageDetailList lists belong to this line alone and, like its nullable
 * scalars, are omitted from JSON when null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class FinishedGoodsReceiptWChangesLines
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IncKeyNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Index { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ItemSlipLineSeries> KalemSeri { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ShrinkageDetail> ShrinkageDetailList { get; set; }
    }
}
