/*
 * Holds a single production order number for a locking request; a null value is left out of the
 * JSON.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class ProductionOrderLockingParam
    {
        /// <summary>
        /// Üretim Emri No
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProductionOrderNumber { get; set; }
    }
}
