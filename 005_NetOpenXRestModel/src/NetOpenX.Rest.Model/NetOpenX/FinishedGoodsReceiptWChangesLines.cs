using System.Collections.Generic;
using NetOpenX.Rest.Core.Interface;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Mamul Giriş Sarf Fişi kalemi (FinishedGoodsReceiptWChanges.Kalem)
    /// </summary>
    public partial class FinishedGoodsReceiptWChangesLines : IModel
    {
        /// <summary>
        /// Stok kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }

        /// <summary>
        /// Yapılandırma kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapKod { get; set; }

        /// <summary>
        /// Kayıtlı satırın anahtarı; dolu ise satır güncellenir, boş ise yeni satırdır.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IncKeyNo { get; set; }

        /// <summary>
        /// Satır sırası (fiş kayıtlı değilken anahtar olarak kullanılır)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Index { get; set; }

        /// <summary>
        /// Kalem seri bilgileri
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ItemSlipLineSeries> KalemSeri { get; set; }

        /// <summary>
        /// Kalem fire detayları
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ShrinkageDetail> ShrinkageDetailList { get; set; }
    }
}
