/*
 * Gives the PlanningRecord model an explicit empty constructor that takes no arguments.
 */
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Model.Enums;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class PlanningRecord : global::NetOpenX.Rest.Core.Interface.IModel
    {
        public PlanningRecord()
        {
        }
    }
}
