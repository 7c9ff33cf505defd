/*
 * Wraps the BarcodeInfo used for item barcode printing, omitted when null.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Model.NetOpenX;

namespace NetOpenX.Rest.Model.Custom
{
    public class ItemBarcodePrintingParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public BarcodeInfo TagInfo { get; set; }
    }
}
