/*
 * Holds a single maintenance order number for a locking request.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class MaintenanceOrderLockingParam
    {
        /// <summary>
        /// Bakým Emri No
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MaintenanceOrderNumber { get; set; }

        /// <summary>
        /// Only parameters[0] is read; an empty array leaves MaintenanceOrderNumber null, so
        /// Json.NET omits it.
        /// </summary>
        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
                this.MaintenanceOrderNumber = parameters[0];
        }
    }
}
