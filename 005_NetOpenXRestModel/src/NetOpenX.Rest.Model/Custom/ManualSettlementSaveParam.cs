/*
 * Adds two amounts to the prepare parameters; as doubles they are never null, so both are always
 * serialized and are zero when unset.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.Custom
{
    public class ManualSettlementSaveParam : ManualSettlementPrepareParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double KapatilacakBorcTutari { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double KapatilacakAlacakTutari { get; set; }
    }
}
