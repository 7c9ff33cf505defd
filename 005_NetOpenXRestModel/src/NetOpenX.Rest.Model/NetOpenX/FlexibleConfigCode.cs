using System.Collections.Generic;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.DTO;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Esnek yapılandırma kodu
    /// </summary>
    public partial class FlexibleConfigCode : IModel
    {
        /// <summary>
        /// Meta
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Yapılandırma kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapKod { get; set; }

        /// <summary>
        /// Özellik değer listesi adedi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OzellikDegerListCount { get; set; }

        /// <summary>
        /// Özellik değer listesi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<FlexibleConfigurationProperty> FlexibleConfigurationPropertyList { get; set; }
    }
}
