/*
 * The generic reply that TSelectData extends with a list. Null members are left out of the JSON.
 * IsSuccessful is the exception: it is a plain bool that is always written and is false unless
 * set. The token code here fills only the error fields on failure.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model
{
    /// <summary>
    /// Servisin cevabı: başarılıysa Data, değilse ErrorCode ve ErrorDesc.
    /// </summary>
    public class TResult<T> : IErrorResult
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        public bool IsSuccessful { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ErrorCode { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ErrorDesc { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Message { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public T Data { get; set; }
    }
}
