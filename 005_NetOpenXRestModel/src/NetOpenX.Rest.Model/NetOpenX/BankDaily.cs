using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;

namespace NetOpenX.Rest.Model.NetOpenX
{
    [JXCLassAttribute("TBLBNKLOGTRA", "ReferansNo")]
    public partial class BankRemittanceTransfer : global::NetOpenX.Rest.Core.Interface.IModel
    {

    }
}
