using Newtonsoft.Json.Linq;
using System.Dynamic;
using System.Runtime.CompilerServices;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class ItemsPrimInfo: IModel
    {
    }

}
