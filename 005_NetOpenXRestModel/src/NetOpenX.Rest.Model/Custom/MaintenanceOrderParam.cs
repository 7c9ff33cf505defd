/*
 * Four request models address a maintenance order and its nested procedure, item and employee
 * records by order number and sequence numbers. Each SetParam reads its array by position and
 * assigns only as many fields as there are entries, so shorter arrays leave the remaining strings
 * null and JSON omits them. The first two positions mean the same in every class; the third maps
 * to the item number in MaintenanceProcedureItemParam but to the employee number in
 * MaintenanceProcedureEmployeeParam.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.Custom
{
    public class MaintenanceOrderParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MaintenanceOrderNumber { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MaintenanceProcedureOrderNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MaintenanceProcedureItemOrderNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MaintenanceProcedureEmployeeOrderNo { get; set; }

        /// <summary>
        /// Expects order, procedure, item and employee numbers in that order; for example
        /// ["M1","2"] sets the first two fields and leaves item and employee null.
        /// </summary>
        public void SetParam(string[] parameters)
        {
            if (parameters.Length != 0)
                this.MaintenanceOrderNumber = parameters[0];
            if (parameters.Length > 1)
                this.MaintenanceProcedureOrderNo = parameters[1];
            if (parameters.Length > 2)
                this.MaintenanceProcedureItemOrderNo = parameters[2];
            // Entries beyond the fourth are ignored.
            if (parameters.Length > 3)
                this.MaintenanceProcedureEmployeeOrderNo = parameters[3];
        }
    }
    public class MaintenanceProcedureParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MaintenanceOrderNumber { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MaintenanceProcedureOrderNo { get; set; }

        public void SetParam(string[] parameters)
        {
            if (parameters.Length != 0)
                this.MaintenanceOrderNumber = parameters[0];
            if (parameters.Length > 1)
                this.MaintenanceProcedureOrderNo = parameters[1];
        }
    }
    public class MaintenanceProcedureItemParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MaintenanceOrderNumber { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MaintenanceProcedureOrderNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MaintenanceProcedureItemOrderNo { get; set; }

        /// <summary>
        /// Same first three positions as MaintenanceOrderParam; a fourth entry is ignored.
        /// </summary>
        public void SetParam(string[] parameters)
        {
            if (parameters.Length != 0)
                this.MaintenanceOrderNumber = parameters[0];
            if (parameters.Length > 1)
                this.MaintenanceProcedureOrderNo = parameters[1];
            if (parameters.Length > 2)
                this.MaintenanceProcedureItemOrderNo = parameters[2];
        }
    }
    public class MaintenanceProcedureEmployeeParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MaintenanceOrderNumber { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MaintenanceProcedureOrderNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MaintenanceProcedureEmployeeOrderNo { get; set; }

        /// <summary>
        /// Unlike MaintenanceOrderParam, position 2 here is the employee number, since this class
        /// has no item field.
        /// </summary>
        public void SetParam(string[] parameters)
        {
            if (parameters.Length != 0)
                this.MaintenanceOrderNumber = parameters[0];
            if (parameters.Length > 1)
                this.MaintenanceProcedureOrderNo = parameters[1];
            if (parameters.Length > 2)
                this.MaintenanceProcedureEmployeeOrderNo = parameters[2];
        }
    }
}
