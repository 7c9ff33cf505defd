/*
 * Copies the filter and option values a REST caller sent into a NetOpenX50.UretimSonuKayitPrm COM
 * parameter object. Properties are nullable, so a caller can send only some of them. ToCom writes
 * only the ones that hold a value and leaves the rest of dal as it already was. Four enum
 * properties go through ToJEnum and are then cast to their NetOpenX50 counterparts. Meta is
 * carried in the JSON but is never written to dal.
 */
using System;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Üretim akış kayıtlarından üretim sonu kaydı oluşturma parametresi (NetOpenX50.UretimSonuKayitPrm)
    /// </summary>
    public partial class FinishedGoodsReceiptParam : IModel
    {
        /// <summary>
        /// NullValueHandling.Ignore on every property means null members are left out of serialized
        /// JSON, and null JSON tokens are skipped when reading. A missing field and an explicit
        /// null both end up as null here.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IsEmriNoAralikAlt { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IsEmriNoAralikUst { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? TarihAralikAlt { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? TarihAralikUst { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? VardiyaAralikAlt { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? VardiyaAralikUst { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? FislerIsEmriBazindaTekTekOlusturulsun { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FisNoSerisi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? KayitTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Oncelik { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTUAKDepoOncelik? DepoOnceligi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GirisDepo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? CikisDepo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? FislerOtomatikUretilsin { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtoYariMamullerdeGirdiCikti { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtoYariMamullerdeStoktanKullan { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTMamulOlcuBirimi? MamullerOlcuBirimi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBakiye? Bakiye { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTHataliKayitPolitikasi? HataliKayitlarPolitikasi { get; set; }

        /// <summary>
        /// Fills dal in place, one property at a time, each guarded by its own check. A call with
        /// every property null changes nothing on dal. Calling it twice with different models
        /// overlays the second model's set values on the first.
        /// </summary>
        public void ToCom(ref NetOpenX50.UretimSonuKayitPrm dal)
        {
            // String properties are copied only when they pass isAssigned, instead of a plain null
            // test. A string that fails that check leaves whatever dal.IsEmriNoAralikAlt already
            // held.
            if (IsEmriNoAralikAlt.isAssigned())
            {
                dal.IsEmriNoAralikAlt = IsEmriNoAralikAlt;
            }
            if (IsEmriNoAralikUst.isAssigned())
            {
                dal.IsEmriNoAralikUst = IsEmriNoAralikUst;
            }
            // Nullable value types use HasValue. For example, TarihAralikAlt = null with
            // TarihAralikUst = 2 leaves dal.TarihAralikAlt untouched and sets only the other
            // bound. A numeric zero or a false bool still counts as set and is written.
            if (TarihAralikAlt.HasValue)
            {
                dal.TarihAralikAlt = TarihAralikAlt.Value;
            }
            if (TarihAralikUst.HasValue)
            {
                dal.TarihAralikUst = TarihAralikUst.Value;
            }
            if (VardiyaAralikAlt.HasValue)
            {
                dal.VardiyaAralikAlt = VardiyaAralikAlt.Value;
            }
            if (VardiyaAralikUst.HasValue)
            {
                dal.VardiyaAralikUst = VardiyaAralikUst.Value;
            }
            if (FislerIsEmriBazindaTekTekOlusturulsun.HasValue)
            {
                dal.FislerIsEmriBazindaTekTekOlusturulsun = FislerIsEmriBazindaTekTekOlusturulsun.Value;
            }
            if (FisNoSerisi.isAssigned())
            {
                dal.FisNoSerisi = FisNoSerisi;
            }
            if (KayitTarihi.HasValue)
            {
                dal.KayitTarihi = KayitTarihi.Value;
            }
            if (Oncelik.HasValue)
            {
                dal.Oncelik = Oncelik.Value;
            }
            if (DepoOnceligi.HasValue)
            {
                // The JT enum is first converted by ToJEnum and the result is cast to
                // NetOpenX50.TUAKDepoOncelik. The COM value therefore depends on what ToJEnum
                // returns, not on the JT member's own underlying number.
                dal.DepoOnceligi = (NetOpenX50.TUAKDepoOncelik)(DepoOnceligi.Value.ToJEnum());
            }
            if (GirisDepo.HasValue)
            {
                dal.GirisDepo = GirisDepo.Value;
            }
            if (CikisDepo.HasValue)
            {
                dal.CikisDepo = CikisDepo.Value;
            }
            if (FislerOtomatikUretilsin.HasValue)
            {
                dal.FislerOtomatikUretilsin = FislerOtomatikUretilsin.Value;
            }
            if (OtoYariMamullerdeGirdiCikti.HasValue)
            {
                dal.OtoYariMamullerdeGirdiCikti = OtoYariMamullerdeGirdiCikti.Value;
            }
            if (OtoYariMamullerdeStoktanKullan.HasValue)
            {
                dal.OtoYariMamullerdeStoktanKullan = OtoYariMamullerdeStoktanKullan.Value;
            }
            if (MamullerOlcuBirimi.HasValue)
            {
                dal.MamullerOlcuBirimi = (NetOpenX50.TMamulOlcuBirimi)(MamullerOlcuBirimi.Value.ToJEnum());
            }
            if (Bakiye.HasValue)
            {
                // Bakiye and HataliKayitlarPolitikasi follow the same ToJEnum-then-cast route as
                // DepoOnceligi and MamullerOlcuBirimi. Each uses its own NetOpenX50 enum type.
                dal.Bakiye = (NetOpenX50.TBakiye)(Bakiye.Value.ToJEnum());
            }
            if (HataliKayitlarPolitikasi.HasValue)
            {
                dal.HataliKayitlarPolitikasi = (NetOpenX50.THataliKayitPolitikasi)(HataliKayitlarPolitikasi.Value.ToJEnum());
            }
        }
    }
}
