/*
 * Sends a whole ItemSlips object alongside the base fields; a null ItemSlip is left out of the
 * JSON.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.NetOpenX;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class ItemSlipsDetailParam : ItemSlipsParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ItemSlips ItemSlip { get; set; }
    }
}
