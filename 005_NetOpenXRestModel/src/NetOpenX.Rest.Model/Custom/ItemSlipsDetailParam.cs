/*
 * Bundles an ItemSlips model with the ItemSlipsParam keys; ItemSlip is left out of the JSON when
 * null.
 */
using Newtonsoft.Json;


using NetOpenX.Rest.Model.NetOpenX;

namespace NetOpenX.Rest.Model.Custom
{
    public class ItemSlipsDetailParam : ItemSlipsParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ItemSlips ItemSlip { get; set; }
    }
}
