/*
 * Describes one API path with a description, a schema and its operations; ResourceApiRepository
 * lists these, and each operation in turn lists its parameters.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace NetOpenX.Rest.Model.Describe
{
    public class ResourceApi
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public string path { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public string description { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public ResourceApiSchema schema { get; set; }

        /// <summary>
        /// Ignore only matters if operations is set to null, because the constructor starts it as
        /// an empty list, written as [].
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ResourceApiOperation> operations { get; set; }

        public ResourceApi()
        {
            schema = new ResourceApiSchema();
            operations = new List<ResourceApiOperation>();
        }
    }
}
