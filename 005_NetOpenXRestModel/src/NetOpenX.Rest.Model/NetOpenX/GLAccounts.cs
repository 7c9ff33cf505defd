using Newtonsoft.Json;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.DTO;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Muhasebe hesap planı kaydı: temel bilgi ve ek bilgi
    /// </summary>
    public partial class GLAccounts : IModel
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public GLAccountsPrimInfo MuPlanTemelBilgi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public GLAccountsSuppInfo MuPlanEkBilgi { get; set; }

        /// <summary>
        /// MuPlan bileşeninin kendisine yazılacak bir model alanı yok: temel ve ek bilgi
        /// kendi nesnelerine (TemelBilgi/EkBilgi) MuPlanTemelBilgi.ToCom/MuPlanEkBilgi.ToCom ile yazılır.
        /// </summary>
        public void ToCom(ref NetOpenX50.MuPlan dal)
        {
        }
    }
}
