/*
 * Adds KapatilacakBorcTutari and KapatilacakAlacakTutari to the fields of
 * ManualSettlementPrepareParam.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.NetOpenX;

namespace NetOpenX.Rest.Client.Model.Custom
{
    /// <summary>
    /// Both amounts are doubles, so they are always serialized, as 0 when unset, regardless of
    /// NullValueHandling.Ignore.
    /// </summary>
    public class ManualSettlementSaveParam : ManualSettlementPrepareParam
    {
        /// <summary>
        /// Kapatýlacak Borç Tutarý
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double KapatilacakBorcTutari { get; set; }

        /// <summary>
        /// Kapatýlacak Alacak Tutarý
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double KapatilacakAlacakTutari { get; set; }
    }
}
