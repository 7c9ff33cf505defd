/*
 * Names a producer receipt to delete by customer code and document number.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.Custom
{
    public class ProducerReceiptDeleteParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerCode { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DocumentNumber { get; set; }

        /// <summary>
        /// The customer code comes first at index 0 and the document number at index 1; a missing
        /// entry leaves its property unchanged.
        /// </summary>
        public void SetParam(string[] _params)
        {
            if (_params.Length > 0)
                this.CustomerCode = _params[0];

            if (_params.Length > 1)
                this.DocumentNumber = _params[1];
        }
    }
}
