/*
 * Identifies a producer receipt by customer code and document number. The two fields are filled
 * positionally and can be joined into one id string.
 */
namespace NetOpenX.Rest.Client.Model.Custom
{
    public class ProducerReceiptDeleteParam
    {
        /// <summary>
        /// Cari Kodu
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustomerCode { get; set; }

        /// <summary>
        /// Evrak No
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DocumentNumber { get; set; }

        /// <summary>
        /// [0] sets CustomerCode and [1] sets DocumentNumber; missing elements leave them null.
        /// </summary>
        public void SetParam(string[] _params)
        {
            if (_params.Length > 0)
                this.CustomerCode = _params[0];
            if (_params.Length > 1)
                this.DocumentNumber = _params[1];

        }

        /// <summary>
        /// Joins the two fields with a semicolon, so "C1" and "D9" give "C1;D9". A null field
        /// concatenates as empty, so two unset fields give ";".
        /// </summary>
        public string ToIdString()
        {
            return CustomerCode + ";" + DocumentNumber;
        }
    }
}
