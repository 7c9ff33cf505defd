namespace NetOpenX.Rest.Core.Interface
{
    /// <summary>
    /// Rest modellerinin ortak işaret arayüzü.
    /// </summary>
    public interface IModel
    {
    }
}
