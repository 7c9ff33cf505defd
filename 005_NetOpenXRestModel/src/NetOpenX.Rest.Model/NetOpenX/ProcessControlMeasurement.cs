using NetOpenX.Rest.Core.Interface;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Proses kontrol ölçümü (ProcessControl.ProcessControlMeasurementList)
    /// </summary>
    public partial class ProcessControlMeasurement : IModel
    {
        /// <summary>
        /// Ölçüm kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OlcumKodu { get; set; }

        /// <summary>
        /// Ölçüm sıra numarası
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OlcumSiraNo { get; set; }
    }
}
