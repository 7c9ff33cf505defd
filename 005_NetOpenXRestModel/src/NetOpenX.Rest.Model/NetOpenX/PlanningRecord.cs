/*
 * Copies the values of a REST planning-record model onto a NetOpenX50 `PlanlamaKayitlari` object,
 * so that values a client sent reach that object. The single method walks a fixed list of
 * properties in order. It writes a property to the target only when the model holds a value and
 * that value differs from the target's current one. Text fields are gated by `isAssigned()`, and
 * nullable fields by a null check followed by an explicit cast to the target's property type. The
 * three date fields are wrapped in try/catch, so their conversion failures never escape the
 * method. Instead, such a failure can overwrite the model's own date with `DateTime.MinValue`.
 */
using NetOpenX.Rest.Core.Interface;
using System;
using System.Runtime;
using NetOpenX50;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary> 
    /// PlanningRecord 
    /// </summary> 
    public partial class PlanningRecord : IModel
    {
        /// <summary>
        /// Mutates `dal` in place and returns nothing. It never reads back into the model, except
        /// for the date reset paths. Fields are handled one at a time and independently, so an
        /// exception from a non-date assignment stops the copy partway. Fields before it are
        /// already written and fields after it are skipped.
        /// </summary>
        public void ToComUpdated(ref PlanlamaKayitlari dal)
        {
            // A null `TransactSupport` means "leave the target as is". Once it is non-null, the
            // lifted `!=` compares the actual bool, and the cast unwraps it for the assignment.
            if (TransactSupport != null)
            {
                if (TransactSupport != dal.TransactSupport) dal.TransactSupport = (bool)TransactSupport;
            }

            // Text fields use one pattern throughout. A value that `isAssigned()` rejects is
            // skipped even if it differs from the target, so the target keeps its old text. An
            // equal value is also skipped, which avoids a redundant property write on the COM
            // object.
            if (Stok_Kodu.isAssigned() && Stok_Kodu != dal.Stok_Kodu)
            {
                dal.Stok_Kodu = Stok_Kodu;
            }
            if (CARI_KOD.isAssigned() && CARI_KOD != dal.CARI_KOD)
            {
                dal.CARI_KOD = CARI_KOD;
            }
            if (CARISTOK_KODU.isAssigned() && CARISTOK_KODU != dal.CARISTOK_KODU)
            {
                dal.CARISTOK_KODU = CARISTOK_KODU;
            }
            if (CARISTOKISMI.isAssigned() && CARISTOKISMI != dal.CARISTOKISMI)
            {
                dal.CARISTOKISMI = CARISTOKISMI;
            }
            if (OLCU_BR.isAssigned() && OLCU_BR != dal.OLCU_BR)
            {
                dal.OLCU_BR = OLCU_BR;
            }
            // Double fields compare against the target cast to double, using exact equality. For
            // example, 12.5 against a current 10 writes 12.5, a null `Lot_Size` leaves 10
            // untouched, and a value that differs only in the last binary digit still counts as a
            // change and is written.
            if (Lot_Size != null)
            {
                if (Lot_Size != (double)dal.Lot_Size) dal.Lot_Size = (double)Lot_Size;
            }

            // Integer-style fields follow the same null-then-compare pattern. The explicit cast
            // turns the non-null nullable into the `long` the target property takes.
            if (TEDARIK_SURESI != null)
            {
                if (TEDARIK_SURESI != dal.TEDARIK_SURESI) dal.TEDARIK_SURESI = (long)TEDARIK_SURESI;
            }

            if (MINSIPARISMIKTARI != null)
            {
                if (MINSIPARISMIKTARI != (double)dal.MINSIPARISMIKTARI) dal.MINSIPARISMIKTARI = (double)MINSIPARISMIKTARI;
            }

            if (Kilit.isAssigned() && Kilit != dal.Kilit)
            {
                dal.Kilit = Kilit;
            }
            if (YUKLEME_PERIYOD_TIPI.isAssigned() && YUKLEME_PERIYOD_TIPI != dal.YUKLEME_PERIYOD_TIPI)
            {
                dal.YUKLEME_PERIYOD_TIPI = YUKLEME_PERIYOD_TIPI;
            }
            // `YUKLEME_GUNU` is cast to `short` for the target. The null guard above is what keeps
            // this cast from running on an empty value.
            if (YUKLEME_GUNU != null)
            {
                if (YUKLEME_GUNU != dal.YUKLEME_GUNU) dal.YUKLEME_GUNU = (short)YUKLEME_GUNU;
            }

            if (NAKLIYE_SURESI != null)
            {
                if (NAKLIYE_SURESI != dal.NAKLIYE_SURESI) dal.NAKLIYE_SURESI = (long)NAKLIYE_SURESI;
            }

            if (KESINLESME_PERIYOD_TIPI.isAssigned() && KESINLESME_PERIYOD_TIPI != dal.KESINLESME_PERIYOD_TIPI)
            {
                dal.KESINLESME_PERIYOD_TIPI = KESINLESME_PERIYOD_TIPI;
            }
            if (KESINLESME_SURESI != null)
            {
                if (KESINLESME_SURESI != dal.KESINLESME_SURESI) dal.KESINLESME_SURESI = (long)KESINLESME_SURESI;
            }

            if (HABER_PERIYOD_TIPI.isAssigned() && HABER_PERIYOD_TIPI != dal.HABER_PERIYOD_TIPI)
            {
                dal.HABER_PERIYOD_TIPI = HABER_PERIYOD_TIPI;
            }
            if (PLAN_HAFTA_SAYISI != null)
            {
                if (PLAN_HAFTA_SAYISI != dal.PLAN_HAFTA_SAYISI) dal.PLAN_HAFTA_SAYISI = (short)PLAN_HAFTA_SAYISI;
            }

            if (PLAN_AY_SAYISI != null)
            {
                if (PLAN_AY_SAYISI != dal.PLAN_AY_SAYISI) dal.PLAN_AY_SAYISI = (short)PLAN_AY_SAYISI;
            }

            if (DAGITIM_ORANI != null)
            {
                if (DAGITIM_ORANI != (double)dal.DAGITIM_ORANI) dal.DAGITIM_ORANI = (double)DAGITIM_ORANI;
            }

            if (SIPARIS_POLITIKA.isAssigned() && SIPARIS_POLITIKA != dal.SIPARIS_POLITIKA)
            {
                dal.SIPARIS_POLITIKA = SIPARIS_POLITIKA;
            }
            if (Yedek1.isAssigned() && Yedek1 != dal.Yedek1)
            {
                dal.Yedek1 = Yedek1;
            }
            if (Yedek2.isAssigned() && Yedek2 != dal.Yedek2)
            {
                dal.Yedek2 = Yedek2;
            }
            if (FAZTESORAN != null)
            {
                if (FAZTESORAN != dal.FAZTESORAN) dal.FAZTESORAN = (short)FAZTESORAN;
            }

            if (KayitYapanKul.isAssigned() && KayitYapanKul != dal.KayitYapanKul)
            {
                dal.KayitYapanKul = KayitYapanKul;
            }
            // Date fields get extra handling because reading or writing a date on the target can
            // throw. An exception here is caught, so the remaining fields are still copied.
            if (KayitTarihi != null)
            {
                try
                {
                    if (KayitTarihi != dal.KayitTarihi) dal.KayitTarihi = (DateTime)KayitTarihi;
                }
                catch (System.Exception ex)
                {
                    // Only this exact message text takes the retry path. Any other exception, or
                    // the same error with different wording, goes straight to the reset branch
                    // below.
                    if (ex.Message == "Not a legal OleAut date.")
                    {
                        try
                        {
                            // The retry drops the comparison and assigns directly. So if the first
                            // exception came from reading `dal.KayitTarihi`, the write can still
                            // go through.
                            dal.KayitTarihi = (DateTime)KayitTarihi;
                        }
                        catch
                        {
                            // If the direct write also fails, the model's own field is replaced
                            // with `DateTime.MinValue`. Later reads of this model then see that
                            // value, not the rejected date.
                            KayitTarihi = DateTime.MinValue;
                        }
                    }
                    else
                    {
                        // Any other failure resets the model's field without retrying the write.
                        KayitTarihi = DateTime.MinValue;
                    }
                }
            }
            if (DuzeltmeYapanKul.isAssigned() && DuzeltmeYapanKul != dal.DuzeltmeYapanKul)
            {
                dal.DuzeltmeYapanKul = DuzeltmeYapanKul;
            }
            // `DuzeltmeTarihi` uses the same compare, retry-on-matching-message and
            // reset-to-`MinValue` sequence as `KayitTarihi`.
            if (DuzeltmeTarihi != null)
            {
                try
                {
                    if (DuzeltmeTarihi != dal.DuzeltmeTarihi) dal.DuzeltmeTarihi = (DateTime)DuzeltmeTarihi;
                }
                catch (System.Exception ex)
                {
                    if (ex.Message == "Not a legal OleAut date.")
                    {
                        try
                        {
                            dal.DuzeltmeTarihi = (DateTime)DuzeltmeTarihi;
                        }
                        catch
                        {
                            DuzeltmeTarihi = DateTime.MinValue;
                        }
                    }
                    else
                    {
                        DuzeltmeTarihi = DateTime.MinValue;
                    }
                }
            }
            // The sales and purchase rate fields are copied as doubles with exact comparison. No
            // range check is applied, so any non-null value, including zero or a negative number,
            // is written when it differs.
            if (SATISKDVORANI != null)
            {
                if (SATISKDVORANI != (double)dal.SATISKDVORANI) dal.SATISKDVORANI = (double)SATISKDVORANI;
            }

            if (ALISKDVORANI != null)
            {
                if (ALISKDVORANI != (double)dal.ALISKDVORANI) dal.ALISKDVORANI = (double)ALISKDVORANI;
            }

            if (FAZLAURORAN != null)
            {
                if (FAZLAURORAN != dal.FAZLAURORAN) dal.FAZLAURORAN = (short)FAZLAURORAN;
            }

            if (ABCKODU.isAssigned() && ABCKODU != dal.ABCKODU)
            {
                dal.ABCKODU = ABCKODU;
            }
            if (PERFORMANSKODU.isAssigned() && PERFORMANSKODU != dal.PERFORMANSKODU)
            {
                dal.PERFORMANSKODU = PERFORMANSKODU;
            }
            if (Azami_Stok != null)
            {
                if (Azami_Stok != (double)dal.Azami_Stok) dal.Azami_Stok = (double)Azami_Stok;
            }

            if (Asgari_Stok != null)
            {
                if (Asgari_Stok != (double)dal.Asgari_Stok) dal.Asgari_Stok = (double)Asgari_Stok;
            }

            // `Kul_Mik` is unwrapped to `long`.
            if (Kul_Mik != null)
            {
                if (Kul_Mik != dal.Kul_Mik) dal.Kul_Mik = (long)Kul_Mik;
            }

            if (YapKod.isAssigned() && YapKod != dal.YapKod)
            {
                dal.YapKod = YapKod;
            }
            // `Sube_Kodu` goes to the target as a `long`, while `ISLETME_KODU` below is cast to
            // `int`. Each cast matches its own target property.
            if (Sube_Kodu != null)
            {
                if (Sube_Kodu != dal.Sube_Kodu) dal.Sube_Kodu = (long)Sube_Kodu;
            }

            if (ISLETME_KODU != null)
            {
                if (ISLETME_KODU != dal.ISLETME_KODU) dal.ISLETME_KODU = (int)ISLETME_KODU;
            }

            // `Kull1N` through `Kull8N` are eight numeric fields handled one by one with the
            // double pattern. A null in any one of them skips only that field.
            if (Kull1N != null)
            {
                if (Kull1N != (double)dal.Kull1N) dal.Kull1N = (double)Kull1N;
            }

            if (Kull2N != null)
            {
                if (Kull2N != (double)dal.Kull2N) dal.Kull2N = (double)Kull2N;
            }

            if (Kull3N != null)
            {
                if (Kull3N != (double)dal.Kull3N) dal.Kull3N = (double)Kull3N;
            }

            if (Kull4N != null)
            {
                if (Kull4N != (double)dal.Kull4N) dal.Kull4N = (double)Kull4N;
            }

            if (Kull5N != null)
            {
                if (Kull5N != (double)dal.Kull5N) dal.Kull5N = (double)Kull5N;
            }

            if (Kull6N != null)
            {
                if (Kull6N != (double)dal.Kull6N) dal.Kull6N = (double)Kull6N;
            }

            if (Kull7N != null)
            {
                if (Kull7N != (double)dal.Kull7N) dal.Kull7N = (double)Kull7N;
            }

            if (Kull8N != null)
            {
                if (Kull8N != (double)dal.Kull8N) dal.Kull8N = (double)Kull8N;
            }

            // `Kull1S` through `Kull8S` are the eight matching text fields, each gated by
            // `isAssigned()` and an inequality check.
            if (Kull1S.isAssigned() && Kull1S != dal.Kull1S)
            {
                dal.Kull1S = Kull1S;
            }
            if (Kull2S.isAssigned() && Kull2S != dal.Kull2S)
            {
                dal.Kull2S = Kull2S;
            }
            if (Kull3S.isAssigned() && Kull3S != dal.Kull3S)
            {
                dal.Kull3S = Kull3S;
            }
            if (Kull4S.isAssigned() && Kull4S != dal.Kull4S)
            {
                dal.Kull4S = Kull4S;
            }
            if (Kull5S.isAssigned() && Kull5S != dal.Kull5S)
            {
                dal.Kull5S = Kull5S;
            }
            if (Kull6S.isAssigned() && Kull6S != dal.Kull6S)
            {
                dal.Kull6S = Kull6S;
            }
            if (Kull7S.isAssigned() && Kull7S != dal.Kull7S)
            {
                dal.Kull7S = Kull7S;
            }
            if (Kull8S.isAssigned() && Kull8S != dal.Kull8S)
            {
                dal.Kull8S = Kull8S;
            }
            if (EXTRAINFO.isAssigned() && EXTRAINFO != dal.EXTRAINFO)
            {
                dal.EXTRAINFO = EXTRAINFO;
            }
            // `BASTAR` is the third date field and repeats the same try/catch handling. A failure
            // here can reset `BASTAR` on the model to `DateTime.MinValue`.
            if (BASTAR != null)
            {
                try
                {
                    if (BASTAR != dal.BASTAR) dal.BASTAR = (DateTime)BASTAR;
                }
                catch (System.Exception ex)
                {
                    if (ex.Message == "Not a legal OleAut date.")
                    {
                        try
                        {
                            dal.BASTAR = (DateTime)BASTAR;
                        }
                        catch
                        {
                            BASTAR = DateTime.MinValue;
                        }
                    }
                    else
                    {
                        BASTAR = DateTime.MinValue;
                    }
                }
            }
            if (Oncelik != null)
            {
                if (Oncelik != dal.Oncelik) dal.Oncelik = (short)Oncelik;
            }

            if (SIPARISKARSILAMA.isAssigned() && SIPARISKARSILAMA != dal.SIPARISKARSILAMA)
            {
                dal.SIPARISKARSILAMA = SIPARISKARSILAMA;
            }
            if (SIPARISTAKIP.isAssigned() && SIPARISTAKIP != dal.SIPARISTAKIP)
            {
                dal.SIPARISTAKIP = SIPARISTAKIP;
            }
            if (PlanlamaTipi.isAssigned() && PlanlamaTipi != dal.PlanlamaTipi)
            {
                dal.PlanlamaTipi = PlanlamaTipi;
            }
            // `MAXSIPARISMIKTARI` is written independently of `MINSIPARISMIKTARI`. Nothing here
            // checks that the two are in order, so whatever pair the model holds is passed through
            // as given.
            if (MAXSIPARISMIKTARI != null)
            {
                if (MAXSIPARISMIKTARI != (double)dal.MAXSIPARISMIKTARI) dal.MAXSIPARISMIKTARI = (double)MAXSIPARISMIKTARI;
            }

            if (ZAMANSKALASI != null)
            {
                if (ZAMANSKALASI != dal.ZAMANSKALASI) dal.ZAMANSKALASI = (short)ZAMANSKALASI;
            }

            if (TEDARIKCITERCIH.isAssigned() && TEDARIKCITERCIH != dal.TEDARIKCITERCIH)
            {
                dal.TEDARIKCITERCIH = TEDARIKCITERCIH;
            }
            if (AUPSIPARISBAK.isAssigned() && AUPSIPARISBAK != dal.AUPSIPARISBAK)
            {
                dal.AUPSIPARISBAK = AUPSIPARISBAK;
            }
            if (MALIYET != null)
            {
                if (MALIYET != (double)dal.MALIYET) dal.MALIYET = (double)MALIYET;
            }

            if (KAPASITEPERYOTTIPI.isAssigned() && KAPASITEPERYOTTIPI != dal.KAPASITEPERYOTTIPI)
            {
                dal.KAPASITEPERYOTTIPI = KAPASITEPERYOTTIPI;
            }
            if (KAPASITE != null)
            {
                if (KAPASITE != (double)dal.KAPASITE) dal.KAPASITE = (double)KAPASITE;
            }

            if (TEDARIK_MIKTARI != null)
            {
                if (TEDARIK_MIKTARI != (double)dal.TEDARIK_MIKTARI) dal.TEDARIK_MIKTARI = (double)TEDARIK_MIKTARI;
            }

            if (FASON.isAssigned() && FASON != dal.FASON)
            {
                dal.FASON = FASON;
            }
            if (SAT_SIP_YONTEM.isAssigned() && SAT_SIP_YONTEM != dal.SAT_SIP_YONTEM)
            {
                dal.SAT_SIP_YONTEM = SAT_SIP_YONTEM;
            }
            if (ISEMRI_YONTEM.isAssigned() && ISEMRI_YONTEM != dal.ISEMRI_YONTEM)
            {
                dal.ISEMRI_YONTEM = ISEMRI_YONTEM;
            }
            if (ORANLAMA_DONEMI != null)
            {
                if (ORANLAMA_DONEMI != (double)dal.ORANLAMA_DONEMI) dal.ORANLAMA_DONEMI = (double)ORANLAMA_DONEMI;
            }

            if (FASON_ISEMRI.isAssigned() && FASON_ISEMRI != dal.FASON_ISEMRI)
            {
                dal.FASON_ISEMRI = FASON_ISEMRI;
            }
            if (KABULYUZDESI != null)
            {
                if (KABULYUZDESI != (double)dal.KABULYUZDESI) dal.KABULYUZDESI = (double)KABULYUZDESI;
            }

            if (REZERV_BAK_TAKIP.isAssigned() && REZERV_BAK_TAKIP != dal.REZERV_BAK_TAKIP)
            {
                dal.REZERV_BAK_TAKIP = REZERV_BAK_TAKIP;
            }
            if (ONEMSIZ_STOK.isAssigned() && ONEMSIZ_STOK != dal.ONEMSIZ_STOK)
            {
                dal.ONEMSIZ_STOK = ONEMSIZ_STOK;
            }
            if (KESINLESEN_GUNCELLENMESIN.isAssigned() && KESINLESEN_GUNCELLENMESIN != dal.KESINLESEN_GUNCELLENMESIN)
            {
                dal.KESINLESEN_GUNCELLENMESIN = KESINLESEN_GUNCELLENMESIN;
            }
            if (SIPARIS_ONAYLI.isAssigned() && SIPARIS_ONAYLI != dal.SIPARIS_ONAYLI)
            {
                dal.SIPARIS_ONAYLI = SIPARIS_ONAYLI;
            }
            if (REC_ISEM_OLUS.isAssigned() && REC_ISEM_OLUS != dal.REC_ISEM_OLUS)
            {
                dal.REC_ISEM_OLUS = REC_ISEM_OLUS;
            }
            // The input and output depot codes are each cast to `short`, and each is copied only
            // when non-null and different.
            if (URET_GIRIS_DEPO != null)
            {
                if (URET_GIRIS_DEPO != dal.URET_GIRIS_DEPO) dal.URET_GIRIS_DEPO = (short)URET_GIRIS_DEPO;
            }

            if (URET_CIKIS_DEPO != null)
            {
                if (URET_CIKIS_DEPO != dal.URET_CIKIS_DEPO) dal.URET_CIKIS_DEPO = (short)URET_CIKIS_DEPO;
            }

            // This is the last field copied. Any property of the target not named in this method
            // is never set from the model.
            if (URETIM_TRANSFER_SURESI != null)
            {
                if (URETIM_TRANSFER_SURESI != dal.URETIM_TRANSFER_SURESI) dal.URETIM_TRANSFER_SURESI = (long)URETIM_TRANSFER_SURESI;
            }


        }

    }
}
