/*
 * Describes one operation on an API path: its HTTP method, nickname, response class, summary,
 * notes, schema and parameter list.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace NetOpenX.Rest.Model.Describe
{
    public class ResourceApiOperation
    {
        /// <summary>
        /// Include writes every null member as an explicit JSON null, so the keys appear even when
        /// unset, and the keys are the property names exactly as declared.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public string httpMethod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public string nickname { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public string responseClass { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public ResourceApiSchema schema { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public string summary { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public string notes { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public List<ResourceApiOperationParameter> parameters { get; set; }

        /// <summary>
        /// Starting schema and parameters as fresh objects keeps them from serializing as null.
        /// </summary>
        public ResourceApiOperation()
        {
            schema = new ResourceApiSchema();
            parameters = new List<ResourceApiOperationParameter>();
        }
    }
}
