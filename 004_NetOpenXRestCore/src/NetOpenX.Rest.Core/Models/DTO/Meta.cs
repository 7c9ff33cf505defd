/*
 * Holds the link data returned with a REST result: a request address, a media type and an API
 * version string. Any property left null is dropped from the JSON output because of the
 * NullValueHandling.Ignore settings.
 */
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using static NetOpenX.Rest.Utils.UtiliyExtentions;

namespace NetOpenX.Rest.Core.Models.DTO
{
    public class Meta
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        /// <summary>
        /// Data Servisi için istekte bulunulacak link.
        /// </summary>
        public string Href { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MediaType { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        /// <summary>
        /// Mevcut Rest servis sürümü
        /// </summary>
        public string ApiVersion { get; set; }
        /// <summary>
        /// All three properties are set only when isAssigned accepts href. Otherwise they stay null
        /// and are left out of the JSON, so a mediaType or apiVersion passed without an href is
        /// discarded.
        /// </summary>
        public Meta(string href = "", string mediaType = "", string apiVersion = "")
        {
            if (href.isAssigned())
            {
                Href = href;
                MediaType = mediaType;
                ApiVersion = apiVersion;
            }
        }
    }
}
