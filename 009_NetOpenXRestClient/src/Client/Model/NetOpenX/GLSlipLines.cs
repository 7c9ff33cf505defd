using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class GLSlipLines
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public GLSlipLines2 Additional { get; set; }
    }
}
