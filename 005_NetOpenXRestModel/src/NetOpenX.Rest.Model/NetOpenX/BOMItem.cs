/*
 * Moves one bill-of-materials line between JSON and the NetOpenX50.Recete COM object in both
 * directions. ToJson copies each mirrored Recete member into the nullable properties and converts
 * the four policy enums. Any enum that fails conversion is set to null, so
 * NullValueHandling.Ignore leaves it out of the output. ToCom writes back only properties that
 * hold a value, so a partial JSON body edits just the fields it names and leaves the rest of dal
 * as it was. ToComUpdated follows the same rule but also skips a field whose new value already
 * equals what dal holds. Neither writer touches IncKeyNo or Meta.
 */
using System;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Reçete kalemi (NetOpenX50.Recete); ReceteBll okuRecete ile okur, YeniRecete ile ekler, IncKeyNo ile eşleyip düzeltir
    /// </summary>
    public partial class BOMItem : IModel
    {
        /// <summary>
        /// Meta is not read or filled by ToJson, ToCom or ToComUpdated; it exists only in the JSON
        /// and, like every property here, is omitted from output when null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// String properties reach dal only when isAssigned returns true for them; otherwise the
        /// COM value stays as it was.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Mamul_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Ham_Kodu { get; set; }

        /// <summary>
        /// Numbers and flags are nullable so that "not sent" differs from a real 0 or false; both
        /// writers test HasValue first before copying anything.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? FireMik { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OpNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SabitFireMik { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Stok_Maliyet { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MiktarSabitle { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? H_OTOMATIK_URETIM { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? H_MamulMu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? H_ALIS_FIAT1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string H_Stok_Adi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string H_Olcu_Br1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? H_Kilit { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string M_Stok_Adi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? M_Formul_Toplami { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string M_Olcu_Br1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OncelikDegissin { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Planlama_Orani { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Oncelik { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? FiktifMi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SarfMamul_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? FiktifMam_Maliyet { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OpKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Opr_Bil { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HamYapKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IstasyonKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HazirlikSuresi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? UretimSuresi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? TransferSuresi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? GecisMiktari { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? IscilikMaliyeti { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DigerMaliyetler { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? UEDahilEdilsin { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SonOperasyon { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SimTezMiktari { get; set; }

        /// <summary>
        /// The three alternative-policy properties and Mrp use JSON-side enum types; every
        /// conversion method maps them to or from NetOpenX50.TAlternatifPolitikalar and
        /// TAltPolitikaMrp through ToJEnum and a cast.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTAlternatifPolitikalar? AmbarCikisFisi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTAlternatifPolitikalar? DATransferFisi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTAlternatifPolitikalar? UretimSonuKaydi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTAltPolitikaMrp? Mrp { get; set; }

        /// <summary>
        /// Filled by ToJson from dal; a value supplied in JSON is carried in the model but does not
        /// reach the COM object through these methods.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IncKeyNo { get; set; }

        /// <summary>
        /// Overwrites every mirrored property from dal, including values already set on this
        /// instance, so running it after deserializing a body discards that body's fields; only
        /// Meta survives.
        /// </summary>
        public void ToJson(NetOpenX50.Recete dal)
        {
            // The scalar members are copied without checks, so empty strings and zeros from dal
            // land in the model and are serialized, because NullValueHandling.Ignore drops only
            // nulls.
            Mamul_Kodu = dal.Mamul_Kodu;
            Ham_Kodu = dal.Ham_Kodu;
            Miktar = dal.Miktar;
            FireMik = dal.FireMik;
            OpNo = dal.OpNo;
            SabitFireMik = dal.SabitFireMik;
            Stok_Maliyet = dal.Stok_Maliyet;
            MiktarSabitle = dal.MiktarSabitle;
            H_OTOMATIK_URETIM = dal.H_OTOMATIK_URETIM;
            H_MamulMu = dal.H_MamulMu;
            H_ALIS_FIAT1 = dal.H_ALIS_FIAT1;
            H_Stok_Adi = dal.H_Stok_Adi;
            H_Olcu_Br1 = dal.H_Olcu_Br1;
            H_Kilit = dal.H_Kilit;
            M_Stok_Adi = dal.M_Stok_Adi;
            M_Formul_Toplami = dal.M_Formul_Toplami;
            M_Olcu_Br1 = dal.M_Olcu_Br1;
            OncelikDegissin = dal.OncelikDegissin;
            Planlama_Orani = dal.Planlama_Orani;
            Oncelik = dal.Oncelik;
            FiktifMi = dal.FiktifMi;
            SarfMamul_Kodu = dal.SarfMamul_Kodu;
            FiktifMam_Maliyet = dal.FiktifMam_Maliyet;
            OpKodu = dal.OpKodu;
            Opr_Bil = dal.Opr_Bil;
            HamYapKod = dal.HamYapKod;
            Aciklama = dal.Aciklama;
            IstasyonKodu = dal.IstasyonKodu;
            HazirlikSuresi = dal.HazirlikSuresi;
            UretimSuresi = dal.UretimSuresi;
            TransferSuresi = dal.TransferSuresi;
            GecisMiktari = dal.GecisMiktari;
            IscilikMaliyeti = dal.IscilikMaliyeti;
            DigerMaliyetler = dal.DigerMaliyetler;
            UEDahilEdilsin = dal.UEDahilEdilsin;
            SonOperasyon = dal.SonOperasyon;
            SimTezMiktari = dal.SimTezMiktari;
            // Each enum gets its own try block so that one value that cannot be converted nulls
            // only that property instead of aborting the copy; the later enums and IncKeyNo are
            // still filled.
            try
            {
                // ToJEnum's result is cast to the nullable JSON enum; an exception from either the
                // conversion or the cast lands in the catch below.
                AmbarCikisFisi = ((JTAlternatifPolitikalar?)(dal.AmbarCikisFisi).ToJEnum());
            }
            catch
            {
                // Null here makes the serializer omit AmbarCikisFisi, so the caller sees no policy
                // rather than an error.
                AmbarCikisFisi = null;
            }
            try
            {
                // DATransferFisi and UretimSonuKaydi use the same JTAlternatifPolitikalar mapping
                // as AmbarCikisFisi.
                DATransferFisi = ((JTAlternatifPolitikalar?)(dal.DATransferFisi).ToJEnum());
            }
            catch
            {
                DATransferFisi = null;
            }
            try
            {
                UretimSonuKaydi = ((JTAlternatifPolitikalar?)(dal.UretimSonuKaydi).ToJEnum());
            }
            catch
            {
                UretimSonuKaydi = null;
            }
            try
            {
                // Mrp follows the same pattern with its own enum pair, TAltPolitikaMrp on the COM
                // side and JTAltPolitikaMrp in JSON.
                Mrp = ((JTAltPolitikaMrp?)(dal.Mrp).ToJEnum());
            }
            catch
            {
                Mrp = null;
            }
            // IncKeyNo is copied last and outside any try, so it is set even when every enum
            // conversion above failed.
            IncKeyNo = dal.IncKeyNo;
        }

        /// <summary>
        /// Assigns each property that holds a value to dal, in declaration order and one setter at
        /// a time. There is no rollback, so if a setter throws, the fields before it are already
        /// written and the ones after it are not.
        /// </summary>
        public void ToCom(ref NetOpenX50.Recete dal)
        {
            // IncKeyNo yazılmaz: kalemin ERP kayıt anahtarıdır; ReceteBll.PutInternal kalemi onunla eşler.
            if (Mamul_Kodu.isAssigned())
            {
                dal.Mamul_Kodu = Mamul_Kodu;
            }

            // Codes are not validated or trimmed here; a code with trailing spaces is passed to
            // dal as is.
            if (Ham_Kodu.isAssigned())
            {
                dal.Ham_Kodu = Ham_Kodu;
            }

            // The test is HasValue, not a zero test: a body with "Miktar": 0 writes 0 to dal,
            // while a body without Miktar leaves dal.Miktar unchanged.
            if (Miktar.HasValue)
            {
                dal.Miktar = Miktar.Value;
            }

            if (FireMik.HasValue)
            {
                dal.FireMik = FireMik.Value;
            }

            if (OpNo.isAssigned())
            {
                dal.OpNo = OpNo;
            }

            if (SabitFireMik.HasValue)
            {
                dal.SabitFireMik = SabitFireMik.Value;
            }

            if (Stok_Maliyet.isAssigned())
            {
                dal.Stok_Maliyet = Stok_Maliyet;
            }

            // Flags follow the same rule: false is written, and only null is skipped.
            if (MiktarSabitle.HasValue)
            {
                dal.MiktarSabitle = MiktarSabitle.Value;
            }

            if (H_OTOMATIK_URETIM.HasValue)
            {
                dal.H_OTOMATIK_URETIM = H_OTOMATIK_URETIM.Value;
            }

            if (H_MamulMu.HasValue)
            {
                dal.H_MamulMu = H_MamulMu.Value;
            }

            if (H_ALIS_FIAT1.HasValue)
            {
                dal.H_ALIS_FIAT1 = H_ALIS_FIAT1.Value;
            }

            if (H_Stok_Adi.isAssigned())
            {
                dal.H_Stok_Adi = H_Stok_Adi;
            }

            if (H_Olcu_Br1.isAssigned())
            {
                dal.H_Olcu_Br1 = H_Olcu_Br1;
            }

            if (H_Kilit.HasValue)
            {
                dal.H_Kilit = H_Kilit.Value;
            }

            if (M_Stok_Adi.isAssigned())
            {
                dal.M_Stok_Adi = M_Stok_Adi;
            }

            if (M_Formul_Toplami.HasValue)
            {
                dal.M_Formul_Toplami = M_Formul_Toplami.Value;
            }

            if (M_Olcu_Br1.isAssigned())
            {
                dal.M_Olcu_Br1 = M_Olcu_Br1;
            }

            if (OncelikDegissin.HasValue)
            {
                dal.OncelikDegissin = OncelikDegissin.Value;
            }

            if (Planlama_Orani.HasValue)
            {
                dal.Planlama_Orani = Planlama_Orani.Value;
            }

            if (Oncelik.HasValue)
            {
                dal.Oncelik = Oncelik.Value;
            }

            if (FiktifMi.HasValue)
            {
                dal.FiktifMi = FiktifMi.Value;
            }

            if (SarfMamul_Kodu.isAssigned())
            {
                dal.SarfMamul_Kodu = SarfMamul_Kodu;
            }

            if (FiktifMam_Maliyet.HasValue)
            {
                dal.FiktifMam_Maliyet = FiktifMam_Maliyet.Value;
            }

            if (OpKodu.isAssigned())
            {
                dal.OpKodu = OpKodu;
            }

            if (Opr_Bil.isAssigned())
            {
                dal.Opr_Bil = Opr_Bil;
            }

            if (HamYapKod.isAssigned())
            {
                dal.HamYapKod = HamYapKod;
            }

            if (Aciklama.isAssigned())
            {
                dal.Aciklama = Aciklama;
            }

            if (IstasyonKodu.isAssigned())
            {
                dal.IstasyonKodu = IstasyonKodu;
            }

            if (HazirlikSuresi.HasValue)
            {
                dal.HazirlikSuresi = HazirlikSuresi.Value;
            }

            if (UretimSuresi.HasValue)
            {
                dal.UretimSuresi = UretimSuresi.Value;
            }

            if (TransferSuresi.HasValue)
            {
                dal.TransferSuresi = TransferSuresi.Value;
            }

            if (GecisMiktari.HasValue)
            {
                dal.GecisMiktari = GecisMiktari.Value;
            }

            if (IscilikMaliyeti.HasValue)
            {
                dal.IscilikMaliyeti = IscilikMaliyeti.Value;
            }

            if (DigerMaliyetler.HasValue)
            {
                dal.DigerMaliyetler = DigerMaliyetler.Value;
            }

            if (UEDahilEdilsin.HasValue)
            {
                dal.UEDahilEdilsin = UEDahilEdilsin.Value;
            }

            if (SonOperasyon.HasValue)
            {
                dal.SonOperasyon = SonOperasyon.Value;
            }

            if (SimTezMiktari.HasValue)
            {
                dal.SimTezMiktari = SimTezMiktari.Value;
            }

            // The JSON enum goes back through ToJEnum and is cast to the COM enum; a body carrying
            // only AmbarCikisFisi changes that one policy on dal and nothing else.
            if (AmbarCikisFisi.HasValue)
            {
                dal.AmbarCikisFisi = (NetOpenX50.TAlternatifPolitikalar)(AmbarCikisFisi.Value.ToJEnum());
            }

            if (DATransferFisi.HasValue)
            {
                dal.DATransferFisi = (NetOpenX50.TAlternatifPolitikalar)(DATransferFisi.Value.ToJEnum());
            }

            if (UretimSonuKaydi.HasValue)
            {
                dal.UretimSonuKaydi = (NetOpenX50.TAlternatifPolitikalar)(UretimSonuKaydi.Value.ToJEnum());
            }

            if (Mrp.HasValue)
            {
                // Mrp is cast to NetOpenX50.TAltPolitikaMrp instead. As the last step, it runs
                // only if every earlier setter succeeded.
                dal.Mrp = (NetOpenX50.TAltPolitikaMrp)(Mrp.Value.ToJEnum());
            }
        }

        /// <summary>
        /// This is the compare-then-write variant of ToCom. A field is assigned only when the model
        /// has a value and that value differs from dal's current one, so a body that repeats stored
        /// values makes no setter calls.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.Recete dal)
        {
            // IncKeyNo yazılmaz: kalemin ERP kayıt anahtarıdır; ReceteBll.PutInternal kalemi onunla eşler.
            if (Mamul_Kodu.isAssigned() && Mamul_Kodu != dal.Mamul_Kodu)
            {
                dal.Mamul_Kodu = Mamul_Kodu;
            }

            // String != is ordinal and case-sensitive: Ham_Kodu "abc" against a stored "ABC"
            // counts as a change and is written.
            if (Ham_Kodu.isAssigned() && Ham_Kodu != dal.Ham_Kodu)
            {
                dal.Ham_Kodu = Ham_Kodu;
            }

            // Doubles are compared exactly: 2.5 against a stored 2.5 skips the write, while 2.5
            // against 2.4999999 writes it. For a null Miktar, && stops at HasValue and dal is not
            // read.
            if (Miktar.HasValue && Miktar.Value != dal.Miktar)
            {
                dal.Miktar = Miktar.Value;
            }

            if (FireMik.HasValue && FireMik.Value != dal.FireMik)
            {
                dal.FireMik = FireMik.Value;
            }

            if (OpNo.isAssigned() && OpNo != dal.OpNo)
            {
                dal.OpNo = OpNo;
            }

            if (SabitFireMik.HasValue && SabitFireMik.Value != dal.SabitFireMik)
            {
                dal.SabitFireMik = SabitFireMik.Value;
            }

            // Stok_Maliyet is a string, so it is compared as text: "10" and "10.0" differ and the
            // write happens.
            if (Stok_Maliyet.isAssigned() && Stok_Maliyet != dal.Stok_Maliyet)
            {
                dal.Stok_Maliyet = Stok_Maliyet;
            }

            if (MiktarSabitle.HasValue && MiktarSabitle.Value != dal.MiktarSabitle)
            {
                dal.MiktarSabitle = MiktarSabitle.Value;
            }

            if (H_OTOMATIK_URETIM.HasValue && H_OTOMATIK_URETIM.Value != dal.H_OTOMATIK_URETIM)
            {
                dal.H_OTOMATIK_URETIM = H_OTOMATIK_URETIM.Value;
            }

            if (H_MamulMu.HasValue && H_MamulMu.Value != dal.H_MamulMu)
            {
                dal.H_MamulMu = H_MamulMu.Value;
            }

            if (H_ALIS_FIAT1.HasValue && H_ALIS_FIAT1.Value != dal.H_ALIS_FIAT1)
            {
                dal.H_ALIS_FIAT1 = H_ALIS_FIAT1.Value;
            }

            if (H_Stok_Adi.isAssigned() && H_Stok_Adi != dal.H_Stok_Adi)
            {
                dal.H_Stok_Adi = H_Stok_Adi;
            }

            if (H_Olcu_Br1.isAssigned() && H_Olcu_Br1 != dal.H_Olcu_Br1)
            {
                dal.H_Olcu_Br1 = H_Olcu_Br1;
            }

            // For flags, a supplied false against a stored true is a change and is written; a null
            // flag is not compared.
            if (H_Kilit.HasValue && H_Kilit.Value != dal.H_Kilit)
            {
                dal.H_Kilit = H_Kilit.Value;
            }

            if (M_Stok_Adi.isAssigned() && M_Stok_Adi != dal.M_Stok_Adi)
            {
                dal.M_Stok_Adi = M_Stok_Adi;
            }

            if (M_Formul_Toplami.HasValue && M_Formul_Toplami.Value != dal.M_Formul_Toplami)
            {
                dal.M_Formul_Toplami = M_Formul_Toplami.Value;
            }

            if (M_Olcu_Br1.isAssigned() && M_Olcu_Br1 != dal.M_Olcu_Br1)
            {
                dal.M_Olcu_Br1 = M_Olcu_Br1;
            }

            if (OncelikDegissin.HasValue && OncelikDegissin.Value != dal.OncelikDegissin)
            {
                dal.OncelikDegissin = OncelikDegissin.Value;
            }

            if (Planlama_Orani.HasValue && Planlama_Orani.Value != dal.Planlama_Orani)
            {
                dal.Planlama_Orani = Planlama_Orani.Value;
            }

            // Oncelik is compared as an int, so 3 against a stored 3 skips the write.
            if (Oncelik.HasValue && Oncelik.Value != dal.Oncelik)
            {
                dal.Oncelik = Oncelik.Value;
            }

            if (FiktifMi.HasValue && FiktifMi.Value != dal.FiktifMi)
            {
                dal.FiktifMi = FiktifMi.Value;
            }

            if (SarfMamul_Kodu.isAssigned() && SarfMamul_Kodu != dal.SarfMamul_Kodu)
            {
                dal.SarfMamul_Kodu = SarfMamul_Kodu;
            }

            if (FiktifMam_Maliyet.HasValue && FiktifMam_Maliyet.Value != dal.FiktifMam_Maliyet)
            {
                dal.FiktifMam_Maliyet = FiktifMam_Maliyet.Value;
            }

            if (OpKodu.isAssigned() && OpKodu != dal.OpKodu)
            {
                dal.OpKodu = OpKodu;
            }

            if (Opr_Bil.isAssigned() && Opr_Bil != dal.Opr_Bil)
            {
                dal.Opr_Bil = Opr_Bil;
            }

            if (HamYapKod.isAssigned() && HamYapKod != dal.HamYapKod)
            {
                dal.HamYapKod = HamYapKod;
            }

            if (Aciklama.isAssigned() && Aciklama != dal.Aciklama)
            {
                dal.Aciklama = Aciklama;
            }

            if (IstasyonKodu.isAssigned() && IstasyonKodu != dal.IstasyonKodu)
            {
                dal.IstasyonKodu = IstasyonKodu;
            }

            // Durations and costs use the same exact double comparison as Miktar.
            if (HazirlikSuresi.HasValue && HazirlikSuresi.Value != dal.HazirlikSuresi)
            {
                dal.HazirlikSuresi = HazirlikSuresi.Value;
            }

            if (UretimSuresi.HasValue && UretimSuresi.Value != dal.UretimSuresi)
            {
                dal.UretimSuresi = UretimSuresi.Value;
            }

            if (TransferSuresi.HasValue && TransferSuresi.Value != dal.TransferSuresi)
            {
                dal.TransferSuresi = TransferSuresi.Value;
            }

            if (GecisMiktari.HasValue && GecisMiktari.Value != dal.GecisMiktari)
            {
                dal.GecisMiktari = GecisMiktari.Value;
            }

            if (IscilikMaliyeti.HasValue && IscilikMaliyeti.Value != dal.IscilikMaliyeti)
            {
                dal.IscilikMaliyeti = IscilikMaliyeti.Value;
            }

            if (DigerMaliyetler.HasValue && DigerMaliyetler.Value != dal.DigerMaliyetler)
            {
                dal.DigerMaliyetler = DigerMaliyetler.Value;
            }

            if (UEDahilEdilsin.HasValue && UEDahilEdilsin.Value != dal.UEDahilEdilsin)
            {
                dal.UEDahilEdilsin = UEDahilEdilsin.Value;
            }

            if (SonOperasyon.HasValue && SonOperasyon.Value != dal.SonOperasyon)
            {
                dal.SonOperasyon = SonOperasyon.Value;
            }

            if (SimTezMiktari.HasValue && SimTezMiktari.Value != dal.SimTezMiktari)
            {
                dal.SimTezMiktari = SimTezMiktari.Value;
            }

            // The JSON enum is converted to the COM enum before comparing, so the test is between
            // values of dal's own type. When they differ, ToJEnum runs a second time for the
            // assignment.
            if (AmbarCikisFisi.HasValue && (NetOpenX50.TAlternatifPolitikalar)(AmbarCikisFisi.Value.ToJEnum()) != dal.AmbarCikisFisi)
            {
                dal.AmbarCikisFisi = (NetOpenX50.TAlternatifPolitikalar)(AmbarCikisFisi.Value.ToJEnum());
            }

            if (DATransferFisi.HasValue && (NetOpenX50.TAlternatifPolitikalar)(DATransferFisi.Value.ToJEnum()) != dal.DATransferFisi)
            {
                dal.DATransferFisi = (NetOpenX50.TAlternatifPolitikalar)(DATransferFisi.Value.ToJEnum());
            }

            if (UretimSonuKaydi.HasValue && (NetOpenX50.TAlternatifPolitikalar)(UretimSonuKaydi.Value.ToJEnum()) != dal.UretimSonuKaydi)
            {
                dal.UretimSonuKaydi = (NetOpenX50.TAlternatifPolitikalar)(UretimSonuKaydi.Value.ToJEnum());
            }

            // Mrp is compared and written the same way through TAltPolitikaMrp.
            if (Mrp.HasValue && (NetOpenX50.TAltPolitikaMrp)(Mrp.Value.ToJEnum()) != dal.Mrp)
            {
                dal.Mrp = (NetOpenX50.TAltPolitikaMrp)(Mrp.Value.ToJEnum());
            }
        }
    }
}
