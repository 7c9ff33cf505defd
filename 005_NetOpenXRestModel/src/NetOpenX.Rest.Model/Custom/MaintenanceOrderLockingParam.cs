/*
 * Names one maintenance order to lock; SetParam takes its number from index 0, ignores the rest
 * and changes nothing for an empty array.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.Custom
{
    public class MaintenanceOrderLockingParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MaintenanceOrderNumber { get; set; }

        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
            {
                this.MaintenanceOrderNumber = parameters[0];
            }
        }
    }
}
