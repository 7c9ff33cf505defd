using NetOpenX.Rest.Client.Model.NetOpenX;
using System.Collections.Generic;

namespace NetOpenX.Rest.Client.Model.Custom
{
    /// <summary>
    /// No null-handling attributes; the serializer's settings decide whether null members are
    /// written.
    /// </summary>
    public class SaveOrderBalancingParam
    {
        /// <summary>
        /// Sipariþ dengeleme parametreleri
        /// </summary>
        public OrderBalancingPrm OrderBalancingParam { get; set; }

        /// <summary>
        /// Dengelenenen Sipariþ Kayýtlarý Listesi
        /// </summary>
        public List<OrderBalancingResult> OrderBalancingResultList { get; set; }
    }
}
