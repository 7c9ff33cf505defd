/*
 * Selects stock items by a code list or an advanced filter string and carries one flat list of
 * properties to define for them; null members are omitted from the JSON.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.NetOpenX;
using System.Collections.Generic;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class FlexibleConfigurationDefinePropertiesParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<string> ItemCodeList { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string AdvancedFilter { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<FlexibleConfigurationProperty> PropertyList { get; set; }
    }
}
