/*
 * Pairs a RequisitionBalancingPrm with a RequisitionBalancingResult list; the list starts null, so
 * whoever fills it must create it first.
 */
using System.Collections.Generic;

using NetOpenX.Rest.Model.NetOpenX;

namespace NetOpenX.Rest.Model.Custom
{
    public class SaveRequisitionBalancingParam
    {
        public RequisitionBalancingPrm RequisitionBalancingParam { get; set; }

        public List<RequisitionBalancingResult> RequisitionBalancingResultList { get; set; }
    }
}
