/*
 * All three members are value types and always serialized; an unset PrintingType goes out as 0,
 * which is kbMCek, and Sira and DesignNumber as 0.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class SafeDepositPrintParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Sira { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int DesignNumber { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTKasaBasimTipi PrintingType { get; set; }
    }
}
