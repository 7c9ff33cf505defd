using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    /// <summary>
    /// The flag is a bool and always serialized, as false when unset.
    /// </summary>
    public class JournalCheckParam
    {
        /// <summary>
        /// Yevmiye Þube Hesaplarýný Kapsa
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool YevSubeDahil { get; set; }
    }
}
