/*
 * Holds a start and end stock code, a revision number and a component order enum. The strings are
 * omitted when null, while Sira is always written, as its zero member when unset.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class ExecuteOpenRecipeAnalysisParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BaslangicStokKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BitisStokKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RevizyonNumarasi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTAcikReceteBilesenSirasi Sira { get; set; }
    }
}
