/*
 * Holds the document number for an e-archive cancel operation; a null number is left out of the
 * JSON.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class EArchiveCancelInvoiceParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DocumentNumber { get; set; }
    }
}
