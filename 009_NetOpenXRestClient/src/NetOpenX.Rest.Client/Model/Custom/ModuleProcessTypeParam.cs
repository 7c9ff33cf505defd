/*
 * Wraps a single ModuleProcessType string, which Json.NET leaves out when it is null.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class ModuleProcessTypeParam
    {
        /// <summary>
        /// Modül Ýþlem Tipi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ModuleProcessType { get; set; }

    }
}
