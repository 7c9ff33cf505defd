/*
 * Print request with Sira, DesignNumber and a JTKasaBasimTipi; all three are value types, so each
 * is written even when unset, with PrintingType then being kbMCek (0).
 */
using NetOpenX.Rest.Model.Enums;

using Newtonsoft.Json;


namespace NetOpenX.Rest.Model.Custom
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
