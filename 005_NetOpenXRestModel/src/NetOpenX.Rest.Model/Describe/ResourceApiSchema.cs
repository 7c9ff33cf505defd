/*
 * Points to a schema by href and may list ResourceApiSchemaDetail entries; schemaDetails has no
 * initializer, so it is omitted unless assigned, while a null href is still written.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace NetOpenX.Rest.Model.Describe
{
    public class ResourceApiSchema
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public string href { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ResourceApiSchemaDetail> schemaDetails { get; set; }

        public ResourceApiSchema()
        {

        }
    }
}
