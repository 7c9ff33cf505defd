/*
 * Addresses one item entry of a maintenance procedure through three string keys: order number,
 * procedure order number and item order number.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class MaintenanceProcedureItemParam
    {
        /// <summary>
        /// Bakým Emri No
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MaintenanceOrderNumber { get; set; }

        /// <summary>
        /// Bakým Ýþlemi Sýra No
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MaintenanceProcedureOrderNo { get; set; }

        /// <summary>
        /// Bakým Ýþlemi Ürün Sýra No
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MaintenanceProcedureItemOrderNo { get; set; }

        /// <summary>
        /// Reads up to three elements positionally and ignores any extra ones. Missing elements
        /// leave their properties null, which drops them from the JSON; for example, {"B1"} sets
        /// only MaintenanceOrderNumber.
        /// </summary>
        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
                this.MaintenanceOrderNumber = parameters[0];
            if (parameters.Length > 1)
                this.MaintenanceProcedureOrderNo = parameters[1];
            if (parameters.Length > 2)
                this.MaintenanceProcedureItemOrderNo = parameters[2];
        }
    }
}
