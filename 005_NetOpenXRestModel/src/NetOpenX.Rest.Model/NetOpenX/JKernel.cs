namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Modelin bağlı olduğu NetOpenX çekirdeği.
    /// Modellerde yalnızca [JsonIgnore] özellik tipi olarak kullanılır; üyesi okunmaz/yazılmaz.
    /// </summary>
    public class JKernel
    {
    }
}
