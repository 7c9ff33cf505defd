/*
 * Selects items by a code list or an advanced filter string, as the add and get parameters do, and
 * carries a flat list of FlexibleConfigurationProperty entries; null members are left out of the
 * JSON.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Model.NetOpenX;
using System.Collections.Generic;

namespace NetOpenX.Rest.Model.Custom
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
