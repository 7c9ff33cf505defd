/*
 * Identifies a quality-control transaction by its control number and transaction order number,
 * filled positionally by SetParam.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class QualityControlTransactionParam
    {
        /// <summary>
        /// Kalite Kontrol No
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string QualityControlNumber { get; set; }

        /// <summary>
        /// Kalite Kontrol Ýþlem Sipariþ No
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string QualityControlTransactionOrderNo { get; set; }

        /// <summary>
        /// [0] sets QualityControlNumber and [1] sets QualityControlTransactionOrderNo; an empty
        /// array leaves both null and omitted.
        /// </summary>
        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
                this.QualityControlNumber = parameters[0];
            if (parameters.Length > 1)
                this.QualityControlTransactionOrderNo = parameters[1];
        }
    }
}
