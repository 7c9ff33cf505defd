/*
 * Pairs an OrderBalancingPrm with its OrderBalancingResult list; neither has an initializer, so
 * both start null.
 */
using System.Collections.Generic;

using NetOpenX.Rest.Model.NetOpenX;

namespace NetOpenX.Rest.Model.Custom
{
    public class SaveOrderBalancingParam
    {
        public OrderBalancingPrm OrderBalancingParam { get; set; }

        public List<OrderBalancingResult> OrderBalancingResultList { get; set; }
    }
}
