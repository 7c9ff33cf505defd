/*
 * Carries one module process type string, omitted from the JSON when null.
 */
using Newtonsoft.Json;
namespace NetOpenX.Rest.Model.Custom
{
    public class ModuleProcessTypeParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ModuleProcessType { get; set; }
    }
}
