using NetOpenX.Rest.Client.Model.NetOpenX;
using System.Collections.Generic;

namespace NetOpenX.Rest.Client.Model.Custom
{
    /// <summary>
    /// Has no JsonProperty attributes, so the serializer's settings decide whether nulls are
    /// written.
    /// </summary>
    public class MixedCaseInfo
    {
        /// <summary>
        /// Ana Stok Kodu
        /// </summary>
        public string ItemCode { get; set; }

        /// <summary>
        /// Ana Konfigurasyon Kodu
        /// </summary>
        public string ConfigurationCode { get; set; }

        /// <summary>
        /// Ana Stok Karma Seri Lot Listesi
        /// </summary>
        public List<ItemSlipLineSeries> ItemSlipLineSeries { get; set; }
    }
}
