/*
 * Selects a report by module, program and design numbers plus an output file type. All four are
 * value types, so both Ignore and Include leave them always serialized, with 0 for any unset
 * number.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class ExecuteReportParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int ModuleNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public int ProgramNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int DesignNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTRaporSonucuCiktiTipi ReportResultFileType { get; set; }
    }
}
