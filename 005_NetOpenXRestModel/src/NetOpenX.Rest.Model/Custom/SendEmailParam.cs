/*
 * Carries five email fields as plain strings, each left out of the JSON only when null, so an
 * empty string is still written; DosyaListesi is a single string, not a collection.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.Custom
{
    public class SendEmailParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EMailTO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EMailCC { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EMailKonu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DosyaListesi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EMailBody { get; set; }


    }
}
