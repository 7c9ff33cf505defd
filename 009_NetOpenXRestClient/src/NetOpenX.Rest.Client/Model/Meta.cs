/*
 * Plain JSON model of three optional strings; each is left out of serialized output when null, and
 * a null in incoming JSON leaves the property unchanged.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model
{
    /// <summary>
    /// Servisin cevapla gönderdiği bağlantı bilgisi.
    /// </summary>
    public class Meta
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Href { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MediaType { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ApiVersion { get; set; }
    }
}
