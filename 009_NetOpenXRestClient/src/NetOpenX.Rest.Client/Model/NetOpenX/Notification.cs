/*
 * A notification with Baslik, Mesaj and an optional GonderimTarih. A null GonderimTarih is omitted
 * rather than sent as null, and no default date is filled in.
 */
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class Notification
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Baslik { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Mesaj { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? GonderimTarih { get; set; }
    }
}
