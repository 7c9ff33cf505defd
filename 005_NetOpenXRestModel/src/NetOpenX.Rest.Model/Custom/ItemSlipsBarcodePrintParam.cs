/*
 * Barcode print request models derived from ItemSlipsParam; the single-item form adds ItemNumber
 * to the design code and print count that both share.
 */
namespace NetOpenX.Rest.Model.Custom
{
    public class ItemSlipsItemBarcodePrintParam:ItemSlipsParam
    {
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int ItemNumber { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DesignCode { get; set; }
        /// <summary>
        /// PrintCount is an int and can never be null, so Ignore has no effect and an unset count
        /// is 0.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int PrintCount { get; set; }

    }

    public class ItemSlipsItemsBatchBarcodePrintParam : ItemSlipsParam
    {
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DesignCode { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int PrintCount { get; set; }
    }
}
