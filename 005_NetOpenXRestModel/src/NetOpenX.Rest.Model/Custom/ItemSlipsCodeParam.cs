/*
 * Adds one string, Code, to ItemSlipsParam; Serialize hands the whole object to
 * JSonSerializer<ItemSlipsCodeParam> and returns the string it produces.
 */
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils.Json;

using Newtonsoft.Json;


namespace NetOpenX.Rest.Model.Custom
{
    public class ItemSlipsCodeParam : ItemSlipsParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Code { get; set; }



        public string Serialize()
        {
            return JSonSerializer<ItemSlipsCodeParam>.Serialize(this);
        }

    }
}
