/*
 * Wraps one BarcodeInfo as TagInfo for a barcode printing request; a null TagInfo is left out of
 * the JSON.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.NetOpenX;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class ItemBarcodePrintingParam
    {
        /// <summary>
        /// Etiket Bilgi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public BarcodeInfo TagInfo { get; set; }
    }
}
