/*
 * Copies the values of an ItemsPrimInfo model onto a NetOpenX50.StokTemelBilgi object supplied by
 * the caller, one member at a time, all inside the single method ToCom. Each assignment is
 * guarded, so a member the model leaves unset does not overwrite what dal already holds. Nullable
 * members are tested with HasValue and the rest with the isAssigned() extension. One date member
 * is written inside a try/catch, and one enum member goes through ToJEnum() and a cast. The method
 * keeps no state of its own and only reads the model, except on the date failure path, where it
 * writes back to the model.
 */
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class ItemsPrimInfo : IModel
    {
        #region IStokTemelBilgi Members

        /// <summary>
        /// dal is used only as the target of property setters and is never reassigned, so the
        /// caller's reference is the same after the call. No null check on dal happens here.
        /// Assignments run top to bottom in source order. If setters on dal react to one another,
        /// this is the order they see.
        /// </summary>
        public void ToCom(ref NetOpenX50.StokTemelBilgi dal)
        {
            // Members tested with isAssigned() follow the same skip-if-unset rule as the HasValue
            // members. What counts as assigned is decided by that extension, not in this method.
            if (this.Stok_Kodu.isAssigned()) dal.Stok_Kodu = Stok_Kodu;
            // For nullable members, null means leave dal alone. .Value is read only after HasValue
            // is true, so it cannot throw InvalidOperationException here.
            if (this.Sube_Kodu.HasValue) dal.Sube_Kodu = this.Sube_Kodu.Value;
            if (this.ISLETME_KODU.HasValue) dal.ISLETME_KODU = this.ISLETME_KODU.Value;
            if (this.Stok_Adi.isAssigned()) dal.Stok_Adi = Stok_Adi;
            if (this.Uretici_Kodu.isAssigned()) dal.Uretici_Kodu = Uretici_Kodu;
            if (this.Grup_Kodu.isAssigned()) dal.Grup_Kodu = Grup_Kodu;
            if (this.Kod_1.isAssigned()) dal.Kod_1 = Kod_1;
            if (this.Kod_2.isAssigned()) dal.Kod_2 = Kod_2;
            if (this.Kod_3.isAssigned()) dal.Kod_3 = Kod_3;
            if (this.Kod_4.isAssigned()) dal.Kod_4 = Kod_4;
            if (this.Kod_5.isAssigned()) dal.Kod_5 = Kod_5;
            if (this.Satici_Kodu.isAssigned()) dal.Satici_Kodu = Satici_Kodu;
            if (this.Olcu_Br1.isAssigned()) dal.Olcu_Br1 = Olcu_Br1;
            if (this.Olcu_Br2.isAssigned()) dal.Olcu_Br2 = Olcu_Br2;
            // Pay_1 and Payda_1 are copied independently. For example, with Pay_1 = null and
            // Payda_1 = 5, only dal.Payda_1 becomes 5 and dal.Pay_1 keeps whatever it held before,
            // so a half-filled pair can reach dal.
            if (this.Pay_1.HasValue) dal.Pay_1 = this.Pay_1.Value;
            if (this.Payda_1.HasValue) dal.Payda_1 = this.Payda_1.Value;
            if (this.Olcu_Br3.isAssigned()) dal.Olcu_Br3 = Olcu_Br3;
            if (this.Pay2.HasValue) dal.Pay2 = this.Pay2.Value;
            if (this.Payda2.HasValue) dal.Payda2 = this.Payda2.Value;
            if (this.Fiat_birimi.isAssigned()) dal.Fiat_birimi = Fiat_birimi;
            if (this.Azami_Stok.HasValue) dal.Azami_Stok = this.Azami_Stok.Value;
            if (this.Asgari_Stok.HasValue) dal.Asgari_Stok = this.Asgari_Stok.Value;
            if (this.Temin_Suresi.HasValue) dal.Temin_Suresi = this.Temin_Suresi.Value;
            if (this.Kul_Mik.HasValue) dal.Kul_Mik = this.Kul_Mik.Value;
            if (this.Risk_Suresi.HasValue) dal.Risk_Suresi = this.Risk_Suresi.Value;
            if (this.Zaman_Birimi.isAssigned()) dal.Zaman_Birimi = Zaman_Birimi;
            // A zero is a present value, not an unset one. Satis_Fiat1 = 0 overwrites
            // dal.Satis_Fiat1 with 0 instead of being skipped, and the same holds for every
            // HasValue guard in this method.
            if (this.Satis_Fiat1.HasValue) dal.Satis_Fiat1 = this.Satis_Fiat1.Value;
            if (this.Satis_Fiat2.HasValue) dal.Satis_Fiat2 = this.Satis_Fiat2.Value;
            if (this.Satis_Fiat3.HasValue) dal.Satis_Fiat3 = this.Satis_Fiat3.Value;
            if (this.Satis_Fiat4.HasValue) dal.Satis_Fiat4 = this.Satis_Fiat4.Value;
            if (this.Sat_Dov_Tip.HasValue) dal.Sat_Dov_Tip = this.Sat_Dov_Tip.Value;
            if (this.Dov_Alis_Fiat.HasValue) dal.Dov_Alis_Fiat = this.Dov_Alis_Fiat.Value;
            if (this.Dov_Satis_Fiat.HasValue) dal.Dov_Satis_Fiat = this.Dov_Satis_Fiat.Value;
            if (this.Dov_Mal_Fiat.HasValue) dal.Dov_Mal_Fiat = this.Dov_Mal_Fiat.Value;
            if (this.Muh_DetayKodu.HasValue) dal.Muh_DetayKodu = this.Muh_DetayKodu.Value;
            if (this.Birim_Agirlik.HasValue) dal.Birim_Agirlik = this.Birim_Agirlik.Value;
            if (this.Nakliyet_Tut.HasValue) dal.Nakliyet_Tut = this.Nakliyet_Tut.Value;
            if (this.KDV_Orani.HasValue) dal.KDV_Orani = this.KDV_Orani.Value;
            if (this.Alis_Dov_Tip.HasValue) dal.Alis_Dov_Tip = this.Alis_Dov_Tip.Value;
            if (this.DEPO_KODU.HasValue) dal.DEPO_KODU = this.DEPO_KODU.Value;
            if (this.DOV_TUR.HasValue) dal.DOV_TUR = this.DOV_TUR.Value;
            if (this.Uret_Olcu_Br.HasValue) dal.Uret_Olcu_Br = this.Uret_Olcu_Br.Value;
            if (this.Bilesenmi.isAssigned()) dal.Bilesenmi = Bilesenmi;
            if (this.Mamulmu.isAssigned()) dal.Mamulmu = Mamulmu;
            if (this.Formul_Toplami.HasValue) dal.Formul_Toplami = this.Formul_Toplami.Value;
            if (this.Update_Kodu.isAssigned()) dal.Update_Kodu = Update_Kodu;
            if (this.Max_Iskonto.HasValue) dal.Max_Iskonto = this.Max_Iskonto.Value;
            if (this.Eczaci_Kari.HasValue) dal.Eczaci_Kari = this.Eczaci_Kari.Value;
            if (this.Miktar.HasValue) dal.Miktar = this.Miktar.Value;
            if (this.Mal_Fazlasi.HasValue) dal.Mal_Fazlasi = this.Mal_Fazlasi.Value;
            if (this.Kdv_Tenzil_Oran.HasValue) dal.Kdv_Tenzil_Oran = this.Kdv_Tenzil_Oran.Value;
            if (this.Kilit.isAssigned()) dal.Kilit = Kilit;
            if (this.Onceki_Kod.isAssigned()) dal.Onceki_Kod = Onceki_Kod;
            if (this.Sonraki_Kod.isAssigned()) dal.Sonraki_Kod = Sonraki_Kod;
            if (this.Barkod1.isAssigned()) dal.Barkod1 = Barkod1;
            if (this.Barkod2.isAssigned()) dal.Barkod2 = Barkod2;
            if (this.Barkod3.isAssigned()) dal.Barkod3 = Barkod3;
            if (this.Alis_Kdv_Kodu.HasValue) dal.Alis_Kdv_Kodu = this.Alis_Kdv_Kodu.Value;
            if (this.Alis_Fiat1.HasValue) dal.Alis_Fiat1 = this.Alis_Fiat1.Value;
            if (this.Alis_Fiat2.HasValue) dal.Alis_Fiat2 = this.Alis_Fiat2.Value;
            if (this.Alis_Fiat3.HasValue) dal.Alis_Fiat3 = this.Alis_Fiat3.Value;
            if (this.Alis_Fiat4.HasValue) dal.Alis_Fiat4 = this.Alis_Fiat4.Value;
            if (this.Lot_Size.HasValue) dal.Lot_Size = this.Lot_Size.Value;
            if (this.Min_Sip_Miktar.HasValue) dal.Min_Sip_Miktar = this.Min_Sip_Miktar.Value;
            if (this.Sabit_Sip_Aralik.HasValue) dal.Sabit_Sip_Aralik = this.Sabit_Sip_Aralik.Value;
            if (this.Sip_Politikasi.isAssigned()) dal.Sip_Politikasi = Sip_Politikasi;
            if (this.Ozellik_Kodu1.HasValue) dal.Ozellik_Kodu1 = this.Ozellik_Kodu1.Value;
            if (this.Ozellik_Kodu2.HasValue) dal.Ozellik_Kodu2 = this.Ozellik_Kodu2.Value;
            if (this.Ozellik_Kodu3.HasValue) dal.Ozellik_Kodu3 = this.Ozellik_Kodu3.Value;
            if (this.Ozellik_Kodu4.HasValue) dal.Ozellik_Kodu4 = this.Ozellik_Kodu4.Value;
            if (this.Ozellik_Kodu5.HasValue) dal.Ozellik_Kodu5 = this.Ozellik_Kodu5.Value;
            if (this.Opsiyon_Kodu1.HasValue) dal.Opsiyon_Kodu1 = this.Opsiyon_Kodu1.Value;
            if (this.Opsiyon_Kodu2.HasValue) dal.Opsiyon_Kodu2 = this.Opsiyon_Kodu2.Value;
            if (this.Opsiyon_Kodu3.HasValue) dal.Opsiyon_Kodu3 = this.Opsiyon_Kodu3.Value;
            if (this.Opsiyon_Kodu4.HasValue) dal.Opsiyon_Kodu4 = this.Opsiyon_Kodu4.Value;
            if (this.Opsiyon_Kodu5.HasValue) dal.Opsiyon_Kodu5 = this.Opsiyon_Kodu5.Value;
            if (this.Bilesen_Op_Kodu.HasValue) dal.Bilesen_Op_Kodu = this.Bilesen_Op_Kodu.Value;
            if (this.Sip_Ver_Mal.HasValue) dal.Sip_Ver_Mal = this.Sip_Ver_Mal.Value;
            if (this.Elde_Bul_Mal.HasValue) dal.Elde_Bul_Mal = this.Elde_Bul_Mal.Value;
            if (this.Yil_Tah_Kul_Mik.HasValue) dal.Yil_Tah_Kul_Mik = this.Yil_Tah_Kul_Mik.Value;
            if (this.Ekon_Sip_Miktar.HasValue) dal.Ekon_Sip_Miktar = this.Ekon_Sip_Miktar.Value;
            if (this.Eski_Recete.isAssigned()) dal.Eski_Recete = Eski_Recete;
            if (this.Otomatik_Uretim.isAssigned()) dal.Otomatik_Uretim = Otomatik_Uretim;
            if (this.Alfkod.isAssigned()) dal.Alfkod = Alfkod;
            if (this.SafKod.isAssigned()) dal.SafKod = SafKod;
            if (this.Kodturu.isAssigned()) dal.Kodturu = Kodturu;
            if (this.S_Yedek1.isAssigned()) dal.S_Yedek1 = S_Yedek1;
            if (this.S_Yedek2.isAssigned()) dal.S_Yedek2 = S_Yedek2;
            if (this.F_Yedek3.HasValue) dal.F_Yedek3 = this.F_Yedek3.Value;
            if (this.F_Yedek4.HasValue) dal.F_Yedek4 = this.F_Yedek4.Value;
            if (this.C_Yedek5.isAssigned()) dal.C_Yedek5 = C_Yedek5;
            if (this.C_Yedek6.isAssigned()) dal.C_Yedek6 = C_Yedek6;
            if (this.B_Yedek7.HasValue) dal.B_Yedek7 = this.B_Yedek7.Value;
            if (this.I_Yedek8.HasValue) dal.I_Yedek8 = this.I_Yedek8.Value;
            if (this.L_Yedek9.HasValue) dal.L_Yedek9 = this.L_Yedek9.Value;
            // D_YEDEK10 is the only assignment wrapped in a try/catch. If the setter on dal
            // throws, the exception of any type is swallowed and dal keeps its earlier value. The
            // model's own D_YEDEK10 is then replaced with DateTime.MinValue, and the method
            // continues with the next member.
            if (this.D_YEDEK10.HasValue)
                try
                {
                    dal.D_YEDEK10 = this.D_YEDEK10.Value;
                }
                catch
                {
                    // After this path D_YEDEK10 still HasValue. Calling ToCom again on the same
                    // model would therefore try to write DateTime.MinValue to dal instead of the
                    // original date.
                    this.D_YEDEK10 = DateTime.MinValue;
                }
            // The guard on D_YEDEK10 has no braces, and its body is the whole try/catch statement.
            // This line and every later one run whatever D_YEDEK10 holds.
            if (this.Giris_Seri.isAssigned()) dal.Giris_Seri = Giris_Seri;
            if (this.Cikis_Seri.isAssigned()) dal.Cikis_Seri = Cikis_Seri;
            if (this.Seri_Bak.isAssigned()) dal.Seri_Bak = Seri_Bak;
            if (this.Seri_Mik.isAssigned()) dal.Seri_Mik = Seri_Mik;
            if (this.Seri_Gir_Ot.isAssigned()) dal.Seri_Gir_Ot = Seri_Gir_Ot;
            if (this.Seri_Cik_Ot.isAssigned()) dal.Seri_Cik_Ot = Seri_Cik_Ot;
            if (this.Seri_Baslangic.isAssigned()) dal.Seri_Baslangic = Seri_Baslangic;
            if (this.FiyatKodu.isAssigned()) dal.FiyatKodu = FiyatKodu;
            // FiyatKodu and FiyatSirasi are guarded separately, like the other pairs. Either one
            // can be written to dal without the other.
            if (this.FiyatSirasi.HasValue) dal.FiyatSirasi = this.FiyatSirasi.Value;
            if (this.PLANLANACAK.isAssigned()) dal.PLANLANACAK = PLANLANACAK;
            if (this.LOT_SIZECUSTOMER.HasValue) dal.LOT_SIZECUSTOMER = this.LOT_SIZECUSTOMER.Value;
            if (this.MIN_SIP_MIKTARCUSTOMER.HasValue) dal.MIN_SIP_MIKTARCUSTOMER = this.MIN_SIP_MIKTARCUSTOMER.Value;
            if (this.GUMRUKTARIFEKODU.isAssigned()) dal.GUMRUKTARIFEKODU = GUMRUKTARIFEKODU;
            if (this.ABCKODU.isAssigned()) dal.ABCKODU = ABCKODU;
            if (this.PERFORMANSKODU.isAssigned()) dal.PERFORMANSKODU = PERFORMANSKODU;
            if (this.SATICISIPKILIT.isAssigned()) dal.SATICISIPKILIT = SATICISIPKILIT;
            if (this.MUSTERISIPKILIT.isAssigned()) dal.MUSTERISIPKILIT = MUSTERISIPKILIT;
            if (this.SATINALMAKILIT.isAssigned()) dal.SATINALMAKILIT = SATINALMAKILIT;
            if (this.SatisKilit.isAssigned()) dal.SatisKilit = SatisKilit;
            // EN, BOY and GENISLIK are each copied on their own guard. A model that sets only one
            // of them changes only that one on dal.
            if (this.EN.HasValue) dal.EN = this.EN.Value;
            if (this.BOY.HasValue) dal.BOY = this.BOY.Value;
            if (this.GENISLIK.HasValue) dal.GENISLIK = this.GENISLIK.Value;
            if (this.SIPLIMITVAR.isAssigned()) dal.SIPLIMITVAR = SIPLIMITVAR;
            if (this.SONSTOKKODU.isAssigned()) dal.SONSTOKKODU = SONSTOKKODU;
            if (this.OnayTipi.isAssigned()) dal.OnayTipi = OnayTipi;
            if (this.OnayNum.HasValue) dal.OnayNum = this.OnayNum.Value;
            if (this.FIKTIF_MAM.isAssigned()) dal.FIKTIF_MAM = FIKTIF_MAM;
            if (this.YAPILANDIR.isAssigned()) dal.YAPILANDIR = YAPILANDIR;
            if (this.SBOMVARMI.isAssigned()) dal.SBOMVARMI = SBOMVARMI;
            if (this.BAGLISTOKKOD.isAssigned()) dal.BAGLISTOKKOD = BAGLISTOKKOD;
            if (this.YapKod.isAssigned()) dal.YapKod = YapKod;
            if (this.ALISTALTEKKILIT.isAssigned()) dal.ALISTALTEKKILIT = ALISTALTEKKILIT;
            if (this.SATISTALTEKKILIT.isAssigned()) dal.SATISTALTEKKILIT = SATISTALTEKKILIT;
            if (this.S_Yedek3.isAssigned()) dal.S_Yedek3 = S_Yedek3;
            // StokMevzuat is the one member that is not copied as is. The result of the ToJEnum()
            // extension is cast explicitly to NetOpenX50.TStokMevzuatTipi before assignment. Any
            // change to either enum type therefore has to keep that conversion and cast valid.
            if (this.StokMevzuat.HasValue) dal.StokMevzuat = (NetOpenX50.TStokMevzuatTipi)this.StokMevzuat.Value.ToJEnum();
            if (this.OTVTEVKIFAT.isAssigned()) dal.OTVTEVKIFAT = OTVTEVKIFAT;
            if (this.SeriBarkod.isAssigned()) dal.SeriBarkod = SeriBarkod;
            // This is the last member copied. Any property of dal not listed in this method is
            // never touched by ToCom, so its value comes from whoever prepared dal before the
            // call.
            if (this.ATIK_URUN.isAssigned()) dal.ATIK_URUN = ATIK_URUN;
        }
        #endregion
    }
}
