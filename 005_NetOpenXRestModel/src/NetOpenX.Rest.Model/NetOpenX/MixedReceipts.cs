using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.DTO;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Fatura tahsilat kalemi (HizliTahsilat, ItemSlips.Tahsilats)
    /// </summary>
    public partial class MixedReceipts : IModel
    {
        /// <summary>
        /// Meta
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
    }
}
