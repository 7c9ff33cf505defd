using Newtonsoft.Json;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.DTO;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Cari kart: temel bilgi (CASABIT), ek bilgi (CASABITEK) ve şube/işletme ortaklığı
    /// </summary>
    public partial class ARPs : IModel
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ARPsPrimInfo CariTemelBilgi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ARPsSuppInfo CariEkBilgi { get; set; }

        /// <summary>
        /// true: kart tüm şubelerde ortak (SUBE_KODU=-1); CariBll bunu SQL ile yazar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SubelerdeOrtak { get; set; }

        /// <summary>
        /// true: kart tüm işletmelerde ortak (ISLETME_KODU=-1); CariBll bunu SQL ile yazar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsletmelerdeOrtak { get; set; }

        /// <summary>
        /// Cari bileşeninin kendisine yazılacak bir model alanı yok: temel ve ek bilgi
        /// kendi nesnelerine (TemelBilgi/EkBilgi) CariTemelBilgi.ToCom/CariEkBilgi.ToCom ile yazılır,
        /// şube/işletme ortaklığını CariBll kayıttan sonra SQL ile yazar.
        /// </summary>
        public void ToCom(ref NetOpenX50.Cari dal)
        {
        }

        public void ToComUpdated(ref NetOpenX50.Cari dal)
        {
        }
    }
}
