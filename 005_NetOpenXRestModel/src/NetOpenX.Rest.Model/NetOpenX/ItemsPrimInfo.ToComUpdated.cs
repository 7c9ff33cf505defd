/*
 * Copies an item model's values onto a StokTemelBilgi object from NetOpenX50 as a partial update.
 * The single method, ToComUpdated, walks the fields in a fixed order. A nullable field is written
 * only when HasValue is true, and any other field only when isAssigned() holds. In both cases the
 * write happens only if the incoming value differs from what dal already holds. Anything left null
 * or unassigned keeps dal's current value, so a caller sends just the fields it wants changed.
 * Only the D_YEDEK10 date has exception handling; every other step lets a failure escape to the
 * caller.
 */
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class ItemsPrimInfo : IModel
    {
        /// <summary>
        /// Changes the object referenced by dal in place and returns nothing. The method never
        /// assigns a new instance to dal, so the caller's variable points at the same object
        /// afterwards. Every read of dal sits behind a presence check, so a model with nothing set
        /// never touches dal at all. As soon as one field is present, dal must be non-null, because
        /// its current value is read for the comparison. The model itself is only read, except in
        /// the D_YEDEK10 failure paths, which overwrite the model's own property.
        /// </summary>
        public void ToComUpdated(ref StokTemelBilgi dal)
        {
            // The && short-circuits, so dal.Stok_Kodu is read only when the model's value passes
            // isAssigned(). If Stok_Kodu equals what dal already holds, nothing is written. A
            // different code is written before any other field is considered.
            if (Stok_Kodu.isAssigned() && Stok_Kodu != dal.Stok_Kodu)
            {
                dal.Stok_Kodu = Stok_Kodu;
            }
            // Nullable fields use two nested checks. Null means "not sent" and is skipped, so this
            // path can never clear a value on dal. Any present value is compared and written only
            // when it differs.
            if (Sube_Kodu.HasValue)
            {
                if (Sube_Kodu.Value != dal.Sube_Kodu)
                {
                    dal.Sube_Kodu = Sube_Kodu.Value;
                }
            }
            // Applied independently of Sube_Kodu: sending only ISLETME_KODU changes only
            // ISLETME_KODU on dal and leaves Sube_Kodu as it was.
            if (ISLETME_KODU.HasValue)
            {
                if (ISLETME_KODU.Value != dal.ISLETME_KODU)
                {
                    dal.ISLETME_KODU = ISLETME_KODU.Value;
                }
            }
            if (Stok_Adi.isAssigned() && Stok_Adi != dal.Stok_Adi)
            {
                dal.Stok_Adi = Stok_Adi;
            }
            if (Uretici_Kodu.isAssigned() && Uretici_Kodu != dal.Uretici_Kodu)
            {
                dal.Uretici_Kodu = Uretici_Kodu;
            }
            if (Grup_Kodu.isAssigned() && Grup_Kodu != dal.Grup_Kodu)
            {
                dal.Grup_Kodu = Grup_Kodu;
            }
            // Kod_1 through Kod_5 are five separate checks, each gated by its own isAssigned() and
            // inequality. Sending Kod_3 alone therefore leaves Kod_1, Kod_2, Kod_4 and Kod_5 on
            // dal untouched.
            if (Kod_1.isAssigned() && Kod_1 != dal.Kod_1)
            {
                dal.Kod_1 = Kod_1;
            }
            if (Kod_2.isAssigned() && Kod_2 != dal.Kod_2)
            {
                dal.Kod_2 = Kod_2;
            }
            if (Kod_3.isAssigned() && Kod_3 != dal.Kod_3)
            {
                dal.Kod_3 = Kod_3;
            }
            if (Kod_4.isAssigned() && Kod_4 != dal.Kod_4)
            {
                dal.Kod_4 = Kod_4;
            }
            if (Kod_5.isAssigned() && Kod_5 != dal.Kod_5)
            {
                dal.Kod_5 = Kod_5;
            }
            if (Satici_Kodu.isAssigned() && Satici_Kodu != dal.Satici_Kodu)
            {
                dal.Satici_Kodu = Satici_Kodu;
            }
            // Olcu_Br1 and Olcu_Br2 here, and Olcu_Br3 further down, are copied as independent
            // values. They are not checked against each other or against the Pay/Payda fields.
            if (Olcu_Br1.isAssigned() && Olcu_Br1 != dal.Olcu_Br1)
            {
                dal.Olcu_Br1 = Olcu_Br1;
            }
            if (Olcu_Br2.isAssigned() && Olcu_Br2 != dal.Olcu_Br2)
            {
                dal.Olcu_Br2 = Olcu_Br2;
            }
            // Each half of a Pay/Payda pair is applied on its own. For example, Pay_1 = 3 with
            // Payda_1 null writes 3 and keeps dal's existing Payda_1. Sending both writes
            // whichever of the two differs from dal.
            if (Pay_1.HasValue)
            {
                if (Pay_1.Value != dal.Pay_1)
                {
                    dal.Pay_1 = Pay_1.Value;
                }
            }
            if (Payda_1.HasValue)
            {
                if (Payda_1.Value != dal.Payda_1)
                {
                    dal.Payda_1 = Payda_1.Value;
                }
            }
            if (Olcu_Br3.isAssigned() && Olcu_Br3 != dal.Olcu_Br3)
            {
                dal.Olcu_Br3 = Olcu_Br3;
            }
            // Property names on the model and on dal match one-for-one throughout the method, as
            // with Pay2 and Payda2 here. Renaming a member on either side breaks the matching line
            // at compile time rather than silently dropping the field.
            if (Pay2.HasValue)
            {
                if (Pay2.Value != dal.Pay2)
                {
                    dal.Pay2 = Pay2.Value;
                }
            }
            if (Payda2.HasValue)
            {
                if (Payda2.Value != dal.Payda2)
                {
                    dal.Payda2 = Payda2.Value;
                }
            }
            if (Fiat_birimi.isAssigned() && Fiat_birimi != dal.Fiat_birimi)
            {
                dal.Fiat_birimi = Fiat_birimi;
            }
            // Azami_Stok and Asgari_Stok are written independently, with no comparison between the
            // two. A model may send either one without the other, and whatever arrives is stored
            // as given.
            if (Azami_Stok.HasValue)
            {
                if (Azami_Stok.Value != dal.Azami_Stok)
                {
                    dal.Azami_Stok = Azami_Stok.Value;
                }
            }
            if (Asgari_Stok.HasValue)
            {
                if (Asgari_Stok.Value != dal.Asgari_Stok)
                {
                    dal.Asgari_Stok = Asgari_Stok.Value;
                }
            }
            if (Temin_Suresi.HasValue)
            {
                if (Temin_Suresi.Value != dal.Temin_Suresi)
                {
                    dal.Temin_Suresi = Temin_Suresi.Value;
                }
            }
            if (Kul_Mik.HasValue)
            {
                if (Kul_Mik.Value != dal.Kul_Mik)
                {
                    dal.Kul_Mik = Kul_Mik.Value;
                }
            }
            if (Risk_Suresi.HasValue)
            {
                if (Risk_Suresi.Value != dal.Risk_Suresi)
                {
                    dal.Risk_Suresi = Risk_Suresi.Value;
                }
            }
            if (Zaman_Birimi.isAssigned() && Zaman_Birimi != dal.Zaman_Birimi)
            {
                dal.Zaman_Birimi = Zaman_Birimi;
            }
            // Zero is a real value here, not "absent". Satis_Fiat1 = 0 against dal.Satis_Fiat1 =
            // 12.5 writes 0, while Satis_Fiat1 = null keeps 12.5. The same holds for Satis_Fiat2
            // through Satis_Fiat4, each checked separately.
            if (Satis_Fiat1.HasValue)
            {
                if (Satis_Fiat1.Value != dal.Satis_Fiat1)
                {
                    dal.Satis_Fiat1 = Satis_Fiat1.Value;
                }
            }
            if (Satis_Fiat2.HasValue)
            {
                if (Satis_Fiat2.Value != dal.Satis_Fiat2)
                {
                    dal.Satis_Fiat2 = Satis_Fiat2.Value;
                }
            }
            if (Satis_Fiat3.HasValue)
            {
                if (Satis_Fiat3.Value != dal.Satis_Fiat3)
                {
                    dal.Satis_Fiat3 = Satis_Fiat3.Value;
                }
            }
            if (Satis_Fiat4.HasValue)
            {
                if (Satis_Fiat4.Value != dal.Satis_Fiat4)
                {
                    dal.Satis_Fiat4 = Satis_Fiat4.Value;
                }
            }
            // Sat_Dov_Tip is copied as a plain value like the prices above it. Nothing here ties
            // it to Dov_Satis_Fiat or DOV_TUR, so changing one does not update the others.
            if (Sat_Dov_Tip.HasValue)
            {
                if (Sat_Dov_Tip.Value != dal.Sat_Dov_Tip)
                {
                    dal.Sat_Dov_Tip = Sat_Dov_Tip.Value;
                }
            }
            if (Dov_Alis_Fiat.HasValue)
            {
                if (Dov_Alis_Fiat.Value != dal.Dov_Alis_Fiat)
                {
                    dal.Dov_Alis_Fiat = Dov_Alis_Fiat.Value;
                }
            }
            if (Dov_Satis_Fiat.HasValue)
            {
                if (Dov_Satis_Fiat.Value != dal.Dov_Satis_Fiat)
                {
                    dal.Dov_Satis_Fiat = Dov_Satis_Fiat.Value;
                }
            }
            if (Dov_Mal_Fiat.HasValue)
            {
                if (Dov_Mal_Fiat.Value != dal.Dov_Mal_Fiat)
                {
                    dal.Dov_Mal_Fiat = Dov_Mal_Fiat.Value;
                }
            }
            // Muh_DetayKodu follows the nullable pattern. A present value equal to dal's current
            // one causes no assignment, so the dal setter is not invoked.
            if (Muh_DetayKodu.HasValue)
            {
                if (Muh_DetayKodu.Value != dal.Muh_DetayKodu)
                {
                    dal.Muh_DetayKodu = Muh_DetayKodu.Value;
                }
            }
            if (Birim_Agirlik.HasValue)
            {
                if (Birim_Agirlik.Value != dal.Birim_Agirlik)
                {
                    dal.Birim_Agirlik = Birim_Agirlik.Value;
                }
            }
            if (Nakliyet_Tut.HasValue)
            {
                if (Nakliyet_Tut.Value != dal.Nakliyet_Tut)
                {
                    dal.Nakliyet_Tut = Nakliyet_Tut.Value;
                }
            }
            // KDV_Orani, and Kdv_Tenzil_Oran and Alis_Kdv_Kodu further down, are each copied
            // independently. Sending one does not touch the others.
            if (KDV_Orani.HasValue)
            {
                if (KDV_Orani.Value != dal.KDV_Orani)
                {
                    dal.KDV_Orani = KDV_Orani.Value;
                }
            }
            if (Alis_Dov_Tip.HasValue)
            {
                if (Alis_Dov_Tip.Value != dal.Alis_Dov_Tip)
                {
                    dal.Alis_Dov_Tip = Alis_Dov_Tip.Value;
                }
            }
            // DEPO_KODU is compared with != on its own type, so only an exact difference triggers
            // the write.
            if (DEPO_KODU.HasValue)
            {
                if (DEPO_KODU.Value != dal.DEPO_KODU)
                {
                    dal.DEPO_KODU = DEPO_KODU.Value;
                }
            }
            if (DOV_TUR.HasValue)
            {
                if (DOV_TUR.Value != dal.DOV_TUR)
                {
                    dal.DOV_TUR = DOV_TUR.Value;
                }
            }
            if (Uret_Olcu_Br.HasValue)
            {
                if (Uret_Olcu_Br.Value != dal.Uret_Olcu_Br)
                {
                    dal.Uret_Olcu_Br = Uret_Olcu_Br.Value;
                }
            }
            // Bilesenmi and Mamulmu are isAssigned()-checked fields written separately. Setting
            // one leaves the other on dal as it was.
            if (Bilesenmi.isAssigned() && Bilesenmi != dal.Bilesenmi)
            {
                dal.Bilesenmi = Bilesenmi;
            }
            if (Mamulmu.isAssigned() && Mamulmu != dal.Mamulmu)
            {
                dal.Mamulmu = Mamulmu;
            }
            if (Formul_Toplami.HasValue)
            {
                if (Formul_Toplami.Value != dal.Formul_Toplami)
                {
                    dal.Formul_Toplami = Formul_Toplami.Value;
                }
            }
            // Update_Kodu is copied like any other assigned field. Nothing in this method reacts
            // to its value or changes how the remaining fields are handled.
            if (Update_Kodu.isAssigned() && Update_Kodu != dal.Update_Kodu)
            {
                dal.Update_Kodu = Update_Kodu;
            }
            if (Max_Iskonto.HasValue)
            {
                if (Max_Iskonto.Value != dal.Max_Iskonto)
                {
                    dal.Max_Iskonto = Max_Iskonto.Value;
                }
            }
            if (Eczaci_Kari.HasValue)
            {
                if (Eczaci_Kari.Value != dal.Eczaci_Kari)
                {
                    dal.Eczaci_Kari = Eczaci_Kari.Value;
                }
            }
            if (Miktar.HasValue)
            {
                if (Miktar.Value != dal.Miktar)
                {
                    dal.Miktar = Miktar.Value;
                }
            }
            if (Mal_Fazlasi.HasValue)
            {
                if (Mal_Fazlasi.Value != dal.Mal_Fazlasi)
                {
                    dal.Mal_Fazlasi = Mal_Fazlasi.Value;
                }
            }
            if (Kdv_Tenzil_Oran.HasValue)
            {
                if (Kdv_Tenzil_Oran.Value != dal.Kdv_Tenzil_Oran)
                {
                    dal.Kdv_Tenzil_Oran = Kdv_Tenzil_Oran.Value;
                }
            }
            // Kilit is one of several separate fields in this method whose names contain KILIT.
            // Each is copied on its own check, and setting one does not set the others.
            if (Kilit.isAssigned() && Kilit != dal.Kilit)
            {
                dal.Kilit = Kilit;
            }
            if (Onceki_Kod.isAssigned() && Onceki_Kod != dal.Onceki_Kod)
            {
                dal.Onceki_Kod = Onceki_Kod;
            }
            if (Sonraki_Kod.isAssigned() && Sonraki_Kod != dal.Sonraki_Kod)
            {
                dal.Sonraki_Kod = Sonraki_Kod;
            }
            // Barkod1, Barkod2 and Barkod3 are independent slots. Sending Barkod2 alone writes
            // only Barkod2.
            if (Barkod1.isAssigned() && Barkod1 != dal.Barkod1)
            {
                dal.Barkod1 = Barkod1;
            }
            if (Barkod2.isAssigned() && Barkod2 != dal.Barkod2)
            {
                dal.Barkod2 = Barkod2;
            }
            if (Barkod3.isAssigned() && Barkod3 != dal.Barkod3)
            {
                dal.Barkod3 = Barkod3;
            }
            if (Alis_Kdv_Kodu.HasValue)
            {
                if (Alis_Kdv_Kodu.Value != dal.Alis_Kdv_Kodu)
                {
                    dal.Alis_Kdv_Kodu = Alis_Kdv_Kodu.Value;
                }
            }
            // Alis_Fiat1 through Alis_Fiat4 mirror the Satis_Fiat checks: a value of 0 is written
            // when dal holds something else, and null leaves dal's price alone.
            if (Alis_Fiat1.HasValue)
            {
                if (Alis_Fiat1.Value != dal.Alis_Fiat1)
                {
                    dal.Alis_Fiat1 = Alis_Fiat1.Value;
                }
            }
            if (Alis_Fiat2.HasValue)
            {
                if (Alis_Fiat2.Value != dal.Alis_Fiat2)
                {
                    dal.Alis_Fiat2 = Alis_Fiat2.Value;
                }
            }
            if (Alis_Fiat3.HasValue)
            {
                if (Alis_Fiat3.Value != dal.Alis_Fiat3)
                {
                    dal.Alis_Fiat3 = Alis_Fiat3.Value;
                }
            }
            if (Alis_Fiat4.HasValue)
            {
                if (Alis_Fiat4.Value != dal.Alis_Fiat4)
                {
                    dal.Alis_Fiat4 = Alis_Fiat4.Value;
                }
            }
            // Lot_Size and Min_Sip_Miktar are separate from LOT_SIZECUSTOMER and
            // MIN_SIP_MIKTARCUSTOMER lower down. Each of the four is checked and written only
            // through its own property.
            if (Lot_Size.HasValue)
            {
                if (Lot_Size.Value != dal.Lot_Size)
                {
                    dal.Lot_Size = Lot_Size.Value;
                }
            }
            if (Min_Sip_Miktar.HasValue)
            {
                if (Min_Sip_Miktar.Value != dal.Min_Sip_Miktar)
                {
                    dal.Min_Sip_Miktar = Min_Sip_Miktar.Value;
                }
            }
            if (Sabit_Sip_Aralik.HasValue)
            {
                if (Sabit_Sip_Aralik.Value != dal.Sabit_Sip_Aralik)
                {
                    dal.Sabit_Sip_Aralik = Sabit_Sip_Aralik.Value;
                }
            }
            if (Sip_Politikasi.isAssigned() && Sip_Politikasi != dal.Sip_Politikasi)
            {
                dal.Sip_Politikasi = Sip_Politikasi;
            }
            // Ozellik_Kodu1 through Ozellik_Kodu5 are five independent nullable checks, in numeric
            // order. A null slot keeps dal's value rather than clearing it.
            if (Ozellik_Kodu1.HasValue)
            {
                if (Ozellik_Kodu1.Value != dal.Ozellik_Kodu1)
                {
                    dal.Ozellik_Kodu1 = Ozellik_Kodu1.Value;
                }
            }
            if (Ozellik_Kodu2.HasValue)
            {
                if (Ozellik_Kodu2.Value != dal.Ozellik_Kodu2)
                {
                    dal.Ozellik_Kodu2 = Ozellik_Kodu2.Value;
                }
            }
            if (Ozellik_Kodu3.HasValue)
            {
                if (Ozellik_Kodu3.Value != dal.Ozellik_Kodu3)
                {
                    dal.Ozellik_Kodu3 = Ozellik_Kodu3.Value;
                }
            }
            if (Ozellik_Kodu4.HasValue)
            {
                if (Ozellik_Kodu4.Value != dal.Ozellik_Kodu4)
                {
                    dal.Ozellik_Kodu4 = Ozellik_Kodu4.Value;
                }
            }
            if (Ozellik_Kodu5.HasValue)
            {
                if (Ozellik_Kodu5.Value != dal.Ozellik_Kodu5)
                {
                    dal.Ozellik_Kodu5 = Ozellik_Kodu5.Value;
                }
            }
            // Opsiyon_Kodu1 through Opsiyon_Kodu5 follow the same per-slot rule as the
            // Ozellik_Kodu fields above. Bilesen_Op_Kodu, checked after them, is separate again.
            if (Opsiyon_Kodu1.HasValue)
            {
                if (Opsiyon_Kodu1.Value != dal.Opsiyon_Kodu1)
                {
                    dal.Opsiyon_Kodu1 = Opsiyon_Kodu1.Value;
                }
            }
            if (Opsiyon_Kodu2.HasValue)
            {
                if (Opsiyon_Kodu2.Value != dal.Opsiyon_Kodu2)
                {
                    dal.Opsiyon_Kodu2 = Opsiyon_Kodu2.Value;
                }
            }
            if (Opsiyon_Kodu3.HasValue)
            {
                if (Opsiyon_Kodu3.Value != dal.Opsiyon_Kodu3)
                {
                    dal.Opsiyon_Kodu3 = Opsiyon_Kodu3.Value;
                }
            }
            if (Opsiyon_Kodu4.HasValue)
            {
                if (Opsiyon_Kodu4.Value != dal.Opsiyon_Kodu4)
                {
                    dal.Opsiyon_Kodu4 = Opsiyon_Kodu4.Value;
                }
            }
            if (Opsiyon_Kodu5.HasValue)
            {
                if (Opsiyon_Kodu5.Value != dal.Opsiyon_Kodu5)
                {
                    dal.Opsiyon_Kodu5 = Opsiyon_Kodu5.Value;
                }
            }
            if (Bilesen_Op_Kodu.HasValue)
            {
                if (Bilesen_Op_Kodu.Value != dal.Bilesen_Op_Kodu)
                {
                    dal.Bilesen_Op_Kodu = Bilesen_Op_Kodu.Value;
                }
            }
            if (Sip_Ver_Mal.HasValue)
            {
                if (Sip_Ver_Mal.Value != dal.Sip_Ver_Mal)
                {
                    dal.Sip_Ver_Mal = Sip_Ver_Mal.Value;
                }
            }
            if (Elde_Bul_Mal.HasValue)
            {
                if (Elde_Bul_Mal.Value != dal.Elde_Bul_Mal)
                {
                    dal.Elde_Bul_Mal = Elde_Bul_Mal.Value;
                }
            }
            // Yil_Tah_Kul_Mik and Ekon_Sip_Miktar are copied as given. Neither is derived here
            // from Kul_Mik or any other field.
            if (Yil_Tah_Kul_Mik.HasValue)
            {
                if (Yil_Tah_Kul_Mik.Value != dal.Yil_Tah_Kul_Mik)
                {
                    dal.Yil_Tah_Kul_Mik = Yil_Tah_Kul_Mik.Value;
                }
            }
            if (Ekon_Sip_Miktar.HasValue)
            {
                if (Ekon_Sip_Miktar.Value != dal.Ekon_Sip_Miktar)
                {
                    dal.Ekon_Sip_Miktar = Ekon_Sip_Miktar.Value;
                }
            }
            // Eski_Recete and Otomatik_Uretim use the isAssigned() gate. Whether an empty value
            // counts as sent is decided by isAssigned, not by this method.
            if (Eski_Recete.isAssigned() && Eski_Recete != dal.Eski_Recete)
            {
                dal.Eski_Recete = Eski_Recete;
            }
            if (Otomatik_Uretim.isAssigned() && Otomatik_Uretim != dal.Otomatik_Uretim)
            {
                dal.Otomatik_Uretim = Otomatik_Uretim;
            }
            if (Alfkod.isAssigned() && Alfkod != dal.Alfkod)
            {
                dal.Alfkod = Alfkod;
            }
            if (SafKod.isAssigned() && SafKod != dal.SafKod)
            {
                dal.SafKod = SafKod;
            }
            if (Kodturu.isAssigned() && Kodturu != dal.Kodturu)
            {
                dal.Kodturu = Kodturu;
            }
            // The Yedek fields use both patterns. S_Yedek1, S_Yedek2, C_Yedek5, C_Yedek6 and
            // S_Yedek3 use isAssigned(); F_Yedek3, F_Yedek4, B_Yedek7, I_Yedek8, L_Yedek9 and
            // D_YEDEK10 use HasValue. Each is written only when it differs.
            if (S_Yedek1.isAssigned() && S_Yedek1 != dal.S_Yedek1)
            {
                dal.S_Yedek1 = S_Yedek1;
            }
            if (S_Yedek2.isAssigned() && S_Yedek2 != dal.S_Yedek2)
            {
                dal.S_Yedek2 = S_Yedek2;
            }
            if (F_Yedek3.HasValue)
            {
                if (F_Yedek3.Value != dal.F_Yedek3)
                {
                    dal.F_Yedek3 = F_Yedek3.Value;
                }
            }
            if (F_Yedek4.HasValue)
            {
                if (F_Yedek4.Value != dal.F_Yedek4)
                {
                    dal.F_Yedek4 = F_Yedek4.Value;
                }
            }
            if (C_Yedek5.isAssigned() && C_Yedek5 != dal.C_Yedek5)
            {
                dal.C_Yedek5 = C_Yedek5;
            }
            if (C_Yedek6.isAssigned() && C_Yedek6 != dal.C_Yedek6)
            {
                dal.C_Yedek6 = C_Yedek6;
            }
            if (B_Yedek7.HasValue)
            {
                if (B_Yedek7.Value != dal.B_Yedek7)
                {
                    dal.B_Yedek7 = B_Yedek7.Value;
                }
            }
            if (I_Yedek8.HasValue)
            {
                if (I_Yedek8.Value != dal.I_Yedek8)
                {
                    dal.I_Yedek8 = I_Yedek8.Value;
                }
            }
            if (L_Yedek9.HasValue)
            {
                if (L_Yedek9.Value != dal.L_Yedek9)
                {
                    dal.L_Yedek9 = L_Yedek9.Value;
                }
            }
            // This is the one field wrapped in exception handling. The handler matches the message
            // .NET gives when a value cannot be converted as an OLE Automation date. In every
            // failure path except a successful retry, dal is left unchanged and the model's own
            // D_YEDEK10 is reset instead.
            if (D_YEDEK10.HasValue)
            {
                {
                    // The comparison reads dal.D_YEDEK10 before anything is written. If the stored
                    // value cannot be converted, that read throws, and the assignment inside this
                    // try is never reached.
                    try
                    {
                        if (D_YEDEK10.Value != dal.D_YEDEK10)
                        {
                            dal.D_YEDEK10 = D_YEDEK10.Value;
                        }
                    }
                    catch (Exception igm)
                    {
                        // This is an exact match on the exception message text. Only this wording
                        // takes the retry path. Any other exception, or the same failure reported
                        // with different wording, goes to the else branch.
                        if (igm.Message == "Not a legal OleAut date.")
                        {
                            try
                            {
                                // Retries the write without reading dal's current value first. A
                                // stored date that cannot be read then no longer blocks replacing
                                // it with the model's date.
                                dal.D_YEDEK10 = D_YEDEK10.Value;
                            }
                            catch
                            {
                                // If the retry also throws, the model's own D_YEDEK10 becomes
                                // DateTime.MinValue and dal is not changed. The exception is
                                // swallowed, so the remaining fields below are still copied.
                                D_YEDEK10 = DateTime.MinValue;
                            }
                        }
                        else
                        {
                            // Any other failure is also swallowed, and the model's property is
                            // reset rather than dal's. A caller inspecting the model afterwards
                            // sees DateTime.MinValue where it had sent a date.
                            D_YEDEK10 = DateTime.MinValue;
                        }
                    }
                }
            }
            // From here on, exceptions propagate again. A throw from any later setter stops the
            // method with every earlier field, including D_YEDEK10, already written to dal.
            if (Giris_Seri.isAssigned() && Giris_Seri != dal.Giris_Seri)
            {
                dal.Giris_Seri = Giris_Seri;
            }
            if (Cikis_Seri.isAssigned() && Cikis_Seri != dal.Cikis_Seri)
            {
                dal.Cikis_Seri = Cikis_Seri;
            }
            if (Seri_Bak.isAssigned() && Seri_Bak != dal.Seri_Bak)
            {
                dal.Seri_Bak = Seri_Bak;
            }
            if (Seri_Mik.isAssigned() && Seri_Mik != dal.Seri_Mik)
            {
                dal.Seri_Mik = Seri_Mik;
            }
            if (Seri_Gir_Ot.isAssigned() && Seri_Gir_Ot != dal.Seri_Gir_Ot)
            {
                dal.Seri_Gir_Ot = Seri_Gir_Ot;
            }
            if (Seri_Cik_Ot.isAssigned() && Seri_Cik_Ot != dal.Seri_Cik_Ot)
            {
                dal.Seri_Cik_Ot = Seri_Cik_Ot;
            }
            if (Seri_Baslangic.isAssigned() && Seri_Baslangic != dal.Seri_Baslangic)
            {
                dal.Seri_Baslangic = Seri_Baslangic;
            }
            // FiyatKodu and FiyatSirasi are independent. Sending FiyatSirasi alone changes only
            // that number and keeps dal's FiyatKodu.
            if (FiyatKodu.isAssigned() && FiyatKodu != dal.FiyatKodu)
            {
                dal.FiyatKodu = FiyatKodu;
            }
            if (FiyatSirasi.HasValue)
            {
                if (FiyatSirasi.Value != dal.FiyatSirasi)
                {
                    dal.FiyatSirasi = FiyatSirasi.Value;
                }
            }
            if (PLANLANACAK.isAssigned() && PLANLANACAK != dal.PLANLANACAK)
            {
                dal.PLANLANACAK = PLANLANACAK;
            }
            // LOT_SIZECUSTOMER is checked separately from Lot_Size above. Changing one never
            // alters the other on dal.
            if (LOT_SIZECUSTOMER.HasValue)
            {
                if (LOT_SIZECUSTOMER.Value != dal.LOT_SIZECUSTOMER)
                {
                    dal.LOT_SIZECUSTOMER = LOT_SIZECUSTOMER.Value;
                }
            }
            if (MIN_SIP_MIKTARCUSTOMER.HasValue)
            {
                if (MIN_SIP_MIKTARCUSTOMER.Value != dal.MIN_SIP_MIKTARCUSTOMER)
                {
                    dal.MIN_SIP_MIKTARCUSTOMER = MIN_SIP_MIKTARCUSTOMER.Value;
                }
            }
            // The remaining assigned fields through SatisKilit each stand alone. The order they
            // are written in is the order listed here.
            if (GUMRUKTARIFEKODU.isAssigned() && GUMRUKTARIFEKODU != dal.GUMRUKTARIFEKODU)
            {
                dal.GUMRUKTARIFEKODU = GUMRUKTARIFEKODU;
            }
            if (ABCKODU.isAssigned() && ABCKODU != dal.ABCKODU)
            {
                dal.ABCKODU = ABCKODU;
            }
            if (PERFORMANSKODU.isAssigned() && PERFORMANSKODU != dal.PERFORMANSKODU)
            {
                dal.PERFORMANSKODU = PERFORMANSKODU;
            }
            if (SATICISIPKILIT.isAssigned() && SATICISIPKILIT != dal.SATICISIPKILIT)
            {
                dal.SATICISIPKILIT = SATICISIPKILIT;
            }
            if (MUSTERISIPKILIT.isAssigned() && MUSTERISIPKILIT != dal.MUSTERISIPKILIT)
            {
                dal.MUSTERISIPKILIT = MUSTERISIPKILIT;
            }
            if (SATINALMAKILIT.isAssigned() && SATINALMAKILIT != dal.SATINALMAKILIT)
            {
                dal.SATINALMAKILIT = SATINALMAKILIT;
            }
            if (SatisKilit.isAssigned() && SatisKilit != dal.SatisKilit)
            {
                dal.SatisKilit = SatisKilit;
            }
            // EN, BOY and GENISLIK are three separate nullable checks. Sending only BOY = 120
            // writes 120 to dal.BOY and leaves EN and GENISLIK as they were.
            if (EN.HasValue)
            {
                if (EN.Value != dal.EN)
                {
                    dal.EN = EN.Value;
                }
            }
            if (BOY.HasValue)
            {
                if (BOY.Value != dal.BOY)
                {
                    dal.BOY = BOY.Value;
                }
            }
            if (GENISLIK.HasValue)
            {
                if (GENISLIK.Value != dal.GENISLIK)
                {
                    dal.GENISLIK = GENISLIK.Value;
                }
            }
            if (SIPLIMITVAR.isAssigned() && SIPLIMITVAR != dal.SIPLIMITVAR)
            {
                dal.SIPLIMITVAR = SIPLIMITVAR;
            }
            if (SONSTOKKODU.isAssigned() && SONSTOKKODU != dal.SONSTOKKODU)
            {
                dal.SONSTOKKODU = SONSTOKKODU;
            }
            if (OnayTipi.isAssigned() && OnayTipi != dal.OnayTipi)
            {
                dal.OnayTipi = OnayTipi;
            }
            // OnayNum is written apart from OnayTipi just above. A change to one is not checked
            // against the other.
            if (OnayNum.HasValue)
            {
                if (OnayNum.Value != dal.OnayNum)
                {
                    dal.OnayNum = OnayNum.Value;
                }
            }
            if (FIKTIF_MAM.isAssigned() && FIKTIF_MAM != dal.FIKTIF_MAM)
            {
                dal.FIKTIF_MAM = FIKTIF_MAM;
            }
            if (YAPILANDIR.isAssigned() && YAPILANDIR != dal.YAPILANDIR)
            {
                dal.YAPILANDIR = YAPILANDIR;
            }
            if (SBOMVARMI.isAssigned() && SBOMVARMI != dal.SBOMVARMI)
            {
                dal.SBOMVARMI = SBOMVARMI;
            }
            // BAGLISTOKKOD and SONSTOKKODU are copied as given. Neither is checked against
            // Stok_Kodu or against any other field of dal.
            if (BAGLISTOKKOD.isAssigned() && BAGLISTOKKOD != dal.BAGLISTOKKOD)
            {
                dal.BAGLISTOKKOD = BAGLISTOKKOD;
            }
            if (YapKod.isAssigned() && YapKod != dal.YapKod)
            {
                dal.YapKod = YapKod;
            }
            if (ALISTALTEKKILIT.isAssigned() && ALISTALTEKKILIT != dal.ALISTALTEKKILIT)
            {
                dal.ALISTALTEKKILIT = ALISTALTEKKILIT;
            }
            if (SATISTALTEKKILIT.isAssigned() && SATISTALTEKKILIT != dal.SATISTALTEKKILIT)
            {
                dal.SATISTALTEKKILIT = SATISTALTEKKILIT;
            }
            if (S_Yedek3.isAssigned() && S_Yedek3 != dal.S_Yedek3)
            {
                dal.S_Yedek3 = S_Yedek3;
            }
            // StokMevzuat is converted with ToJEnum() and cast to TStokMevzuatTipi before it is
            // compared and assigned. The change check is therefore made on the converted value,
            // not on the model's raw value.
            if (StokMevzuat.HasValue)
            {
                // ToJEnum() is called once here for the comparison and again for the assignment
                // below. A change to that conversion affects both calls.
                if ((TStokMevzuatTipi)StokMevzuat.Value.ToJEnum() != dal.StokMevzuat)
                {
                    dal.StokMevzuat = (TStokMevzuatTipi)StokMevzuat.Value.ToJEnum();
                }
            }
            if (OTVTEVKIFAT.isAssigned() && OTVTEVKIFAT != dal.OTVTEVKIFAT)
            {
                dal.OTVTEVKIFAT = OTVTEVKIFAT;
            }
            if (SeriBarkod.isAssigned() && SeriBarkod != dal.SeriBarkod)
            {
                dal.SeriBarkod = SeriBarkod;
            }
            // ATIK_URUN is the last field copied. When the method returns without an exception,
            // every present and differing field has been applied to dal.
            if (ATIK_URUN.isAssigned() && ATIK_URUN != dal.ATIK_URUN)
            {
                dal.ATIK_URUN = ATIK_URUN;
            }
        }
    }
}
