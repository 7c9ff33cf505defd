using NetOpenX.Rest.Core.Interface;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Muhasebe fişi detay satırı (GLSlips.Details)
    /// </summary>
    public partial class GLSlipLines : IModel
    {
        /// <summary>
        /// Satırın ek bilgileri (MUHFISEK)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public GLSlipLines2 Additional { get; set; }
    }
}
