/*
 * Adds a design code and a print count to ItemSlipsParam for printing barcodes in a batch.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    /// <summary>
    /// Unlike ItemSlipsItemBarcodePrintParam, this type has no line number; an unset PrintCount is
    /// sent as 0.
    /// </summary>
    public class ItemSlipsItemsBatchBarcodePrintParam : ItemSlipsParam
    {
        /// <summary>
        /// Dizayn Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DesignCode { get; set; }

        /// <summary>
        /// Baskı Sayısı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int PrintCount { get; set; }

    }
}
