/*
 * Describes one operation parameter by kind, name, description, data type, required flag and
 * schema.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.Describe
{
    public class ResourceApiOperationParameter
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public string paramType { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public string name { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public string description { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public string dataType { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public bool required { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public ResourceApiSchema schema { get; set; }

        /// <summary>
        /// The schema starts as an empty ResourceApiSchema, so it serializes with a null href and
        /// no schemaDetails key rather than as null.
        /// </summary>
        public ResourceApiOperationParameter()
        {
            schema = new ResourceApiSchema();
        }
    }
}
