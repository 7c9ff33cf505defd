using NetOpenX.Rest.Core.Interface;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Basım (yazdırma) işlemlerinin modeli; işlemler parametre sınıflarıyla yapılır.
    /// </summary>
    public class Print : IModel
    {
    }
}
