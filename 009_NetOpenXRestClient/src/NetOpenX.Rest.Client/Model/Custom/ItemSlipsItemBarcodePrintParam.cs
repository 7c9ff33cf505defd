/*
 * Extends ItemSlipsParam with a line number, a design code and a print count for printing one slip
 * line's barcode.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    /// <summary>
    /// ItemNumber and PrintCount are ints, so NullValueHandling.Ignore never drops them, and an
    /// unset value goes out as 0.
    /// </summary>
    public class ItemSlipsItemBarcodePrintParam : ItemSlipsParam
    {
        /// <summary>
        /// Satir Sirano
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int ItemNumber { get; set; }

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
