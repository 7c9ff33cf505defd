/*
 * Bundles RequisitionBalancingPrm settings with the list of RequisitionBalancingResult rows for a
 * save request.
 */
using NetOpenX.Rest.Client.Model.NetOpenX;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    /// <summary>
    /// A null settings object is omitted from the JSON. A null result list is still written as
    /// null, because that property uses NullValueHandling.Include.
    /// </summary>
    public class SaveRequisitionBalancingParam
    {
        /// <summary>
        /// Sipariþ dengeleme parametreleri
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public RequisitionBalancingPrm RequisitionBalancingParam { get; set; }

        /// <summary>
        /// Dengelenenen Sipariþ Kayýtlarý Listesi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public List<RequisitionBalancingResult> RequisitionBalancingResultList { get; set; }
    }
}
