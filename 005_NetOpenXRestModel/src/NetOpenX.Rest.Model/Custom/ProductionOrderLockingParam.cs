/*
 * Request models that identify production orders, process controls and quality control records by
 * number and sequence numbers. Each SetParam reads its array by position and assigns a field only
 * when the array reaches that index, so missing trailing entries leave strings null and JSON omits
 * them. ProductionOrderLockingParam and ProductionOrderParam have the same shape, and
 * QualityControlMeasurementParam reuses QualityControlParam unchanged, so its measurement number
 * comes from the third position.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.Custom
{
    public class ProcessControlParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProcessControlNumber { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProcessControlMeasurementOrderNo { get; set; }

        public void SetParam(string[] parameters)
        {
            // Position 0 is the process control number and position 1 the measurement number.
            if (parameters.Length != 0)
                this.ProcessControlNumber = parameters[0];
            if (parameters.Length > 1)
                this.ProcessControlMeasurementOrderNo = parameters[1];
        }
    }
    
    public class ProductionOrderLockingParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProductionOrderNumber { get; set; }

        public void SetParam(string[] parameters)
        {
            // An empty array leaves ProductionOrderNumber null; extra entries are ignored.
            if (parameters.Length != 0)
                this.ProductionOrderNumber = parameters[0];
        }
    }
    
    public class QualityControlParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string QualityControlNumber { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string QualityControlTransactionOrderNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string QualityControlMeasurementOrderNo { get; set; }

        public void SetParam(string[] parameters)
        {
            // Positions are control number, transaction number and measurement number; ["Q1","3"]
            // sets the first two and leaves the measurement number null.
            if (parameters.Length != 0)
                this.QualityControlNumber = parameters[0];
            if (parameters.Length > 1)
                this.QualityControlTransactionOrderNo = parameters[1];
            if (parameters.Length > 2)
                this.QualityControlMeasurementOrderNo = parameters[2];
        }
    }

    public class QualityControlTransactionParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string QualityControlNumber { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string QualityControlTransactionOrderNo { get; set; }

        public void SetParam(string[] parameters)
        {
            // Same first two positions as QualityControlParam, so one array can serve both; a
            // third entry is ignored.
            if (parameters.Length != 0)
                this.QualityControlNumber = parameters[0];
            if (parameters.Length > 1)
                this.QualityControlTransactionOrderNo = parameters[1];
        }
    }

    /// <summary>
    /// Adds no members: its SetParam and JSON output are exactly those of QualityControlParam.
    /// </summary>
    public class QualityControlMeasurementParam:QualityControlParam
    {
    }


    public class ProductionOrderParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProductionOrderNumber { get; set; }

        public void SetParam(string[] parameters)
        {
            if (parameters.Length != 0)
                this.ProductionOrderNumber = parameters[0];
        }
    }
    public class ProductionFlowParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProductionOrderNumber { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ConfSiraNo { get; set; }
        public void SetParam(string[] parameters)
        {
            // Position 1 goes to ConfSiraNo; ["P1"] alone sets only the order number.
            if (parameters.Length != 0)
                this.ProductionOrderNumber = parameters[0];
            if (parameters.Length > 1)
                this.ConfSiraNo = parameters[1];
        }
    }
}
