/*
 * Sits at the top of the description tree: an API version, a base path and a resource path over a
 * list of ResourceApi entries, each reaching down to operations, parameters and their schemas.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace NetOpenX.Rest.Model.Describe
{
    public class ResourceApiRepository
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public string apiVersion { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public string basePath { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public string resourcePath { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public List<ResourceApi> apis { get; set; }

        /// <summary>
        /// apis starts empty, so it serializes as [].
        /// </summary>
        public ResourceApiRepository()
        {
            apis = new List<ResourceApi>();
        }
    }
}
