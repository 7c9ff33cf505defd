/*
 * Shares every field of ManualSettlementPrepareParam under its own type name.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class ManualSettlementCancelParam : ManualSettlementPrepareParam
    {
        
    }
}
