using NetOpenX.Rest.Client.Model.NetOpenX;
using System.Collections.Generic;

namespace NetOpenX.Rest.Client.Model.Custom
{
    /// <summary>
    /// Carries no JSON attributes, so null-member output follows the serializer's settings.
    /// </summary>
    public class SaveProductionOrderBalancingParam
    {
        /// <summary>
        /// Üretim Emri Dengeleme Parametreleri
        /// </summary>
        public ProductionOrderBalancingPrm ProductionOrderBalancingParam { get; set; }

        /// <summary>
        /// Dengelenenen Üretim Emirleri Kayýtlarý Listesi
        /// </summary>
        public List<ProductionOrderBalancingResult> ProductionOrderBalancingResultList { get; set; }
    }
}
