using NetOpenX.Rest.Core.Interface;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Siparis, Irsaliye, Fatura, Proforma, İskonto, Jetpos, Odeme, Tahsilat - Satır asorti bilgisi
    /// (FatKalem.AsortiKalemIsle parametreleri)
    /// </summary>
    public partial class ItemSlipLinesAssortment : IModel
    {
        /// <summary>
        /// Asort 1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string AsortiKod { get; set; }

        /// <summary>
        /// Asort 2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string AozDegerKod { get; set; }

        /// <summary>
        /// Asorti - Set Miktar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SetMiktar { get; set; }

        /// <summary>
        /// Fiyat
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Fiyat { get; set; }
    }
}
