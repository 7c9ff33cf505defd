namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Modelin bağlı olduğu NetOpenX şirketi.
    /// Modellerde [JsonIgnore] özellik tipi, KernelSirketBll'de BaseBll tip argümanı ve
    /// Company_v2_Controller.Describe'da şema tipi olarak kullanılır; üyesi okunmaz/yazılmaz.
    /// </summary>
    public class Company
    {
    }
}
