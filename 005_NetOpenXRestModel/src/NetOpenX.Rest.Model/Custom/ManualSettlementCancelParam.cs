/*
 * Reuses every member of ManualSettlementPrepareParam with nothing added.
 */
namespace NetOpenX.Rest.Model.Custom
{
    public class ManualSettlementCancelParam : ManualSettlementPrepareParam
    {
    }
}
