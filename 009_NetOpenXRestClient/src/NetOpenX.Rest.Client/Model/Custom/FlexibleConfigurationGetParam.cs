/*
 * Selects stock items by a code list or an advanced filter string; either one is omitted when
 * null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class FlexibleConfigurationGetParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<string> ItemCodeList { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string AdvancedFilter { get; set; }
    }
}
