/*
 * Pairs a ProductionOrderBalancingPrm with a ProductionOrderBalancingResult list; both start null,
 * and no attribute here drops them from JSON when null.
 */
using System.Collections.Generic;

using NetOpenX.Rest.Model.NetOpenX;

namespace NetOpenX.Rest.Model.Custom
{
    public class SaveProductionOrderBalancingParam
    {
        public ProductionOrderBalancingPrm ProductionOrderBalancingParam { get; set; }

        public List<ProductionOrderBalancingResult> ProductionOrderBalancingResultList { get; set; }
    }
}
