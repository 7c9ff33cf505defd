/*
 * Carries the document number of the invoice to cancel, omitted from the JSON when null.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.Custom
{
    public class EArchiveCancelInvoiceParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DocumentNumber { get; set; }
    }
}
