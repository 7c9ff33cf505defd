using Newtonsoft.Json;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.DTO;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Stok kartı: temel bilgi (STSABIT) ve ek bilgi (STSABITEK)
    /// </summary>
    public partial class Items : IModel
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ItemsPrimInfo StokTemelBilgi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ItemsSuppInfo StokEkBilgi { get; set; }

        /// <summary>
        /// Stok bileşeninin kendisine yazılacak bir model alanı yok: temel ve ek bilgi
        /// kendi nesnelerine (TemelBilgi/EkBilgi) StokTemelBilgi.ToCom/StokEkBilgi.ToCom ile yazılır.
        /// </summary>
        public void ToCom(ref NetOpenX50.Stok dal)
        {
        }

        public void ToComUpdated(ref NetOpenX50.Stok dal)
        {
        }
    }
}
