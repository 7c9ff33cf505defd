using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.NetOpenX;
using System;

namespace NetOpenX.Rest.Client.Model.Custom
{
    /// <summary>
    /// Months, years, the target date and both bools are value types, so they are always
    /// serialized; an unset HedefFisTarih goes out as DateTime.MinValue and an unset month or year
    /// as 0. Only the string members are omitted when null.
    /// </summary>
    public class MontlyVoucherTransferParam
    {
        /// <summary>
        /// Kaynak Ay
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int KaynakAy { get; set; }

        /// <summary>
        /// Kaynak Fis No
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KaynakFisNo { get; set; }

        /// <summary>
        /// Hedef Ay
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int HedefAy { get; set; }

        /// <summary>
        /// Hedef Fis No
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HedefFisNo { get; set; }

        /// <summary>
        /// Hedef Fis Tarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime HedefFisTarih { get; set; }

        /// <summary>
        /// Evrak Tarihi ve Kaynak Fis Tarihi Olsun
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool EvrakTarHedefTarOlsun { get; set; }

        /// <summary>
        /// Proje Kodu Deðiþecek
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DegisecekAcik { get; set; }

        /// <summary>
        /// Eski Kodu Aktarýlsýn
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string AktYeniAcik { get; set; }

        /// <summary>
        /// Eski Deðerlerle Yeni Fiþ Oluþturulsun
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool AktEskiFisSilinsin { get; set; }

        /// <summary>
        /// Kaynak Ýþlem Yý
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int KaynakYil { get; set; }

        /// <summary>
        /// Hedef Ýþlem Yýlý
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int HedefYil { get; set; }
    }
}
