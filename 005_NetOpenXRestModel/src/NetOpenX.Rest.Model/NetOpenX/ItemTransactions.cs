/*
 * Copies the values held by this model onto a NetOpenX50.StokHareket object passed by reference,
 * writing a target property only when the model carries a value and that value differs from what
 * the target holds. A null nullable field, or a string field that UtiliyExtentions.isAssigned
 * rejects, means "leave the target as it is", so a partly filled model changes only its own
 * fields. Date fields go through a guarded block that never lets an exception out. Instead, a
 * failed date write resets the model's own date to DateTime.MinValue, so the method can change
 * this instance as well as the target. Fields are copied in the order written.
 */
using System;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    [JXCLass("TBLSTHAR", "IncKeyNo")]
    public partial class ItemTransactions : IModel
    {
        /// <summary>
        /// Copies the fields in the fixed order below. The ref parameter is used only to set
        /// properties and is never reassigned, so all changes land on the passed object. When every
        /// nullable field is null and every string fails isAssigned, dal is never read or written.
        /// In that case even a null dal raises no error. Any field that is not listed here stays
        /// untouched on the target.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.StokHareket dal)
        {
            // Pattern for nullable value fields: null skips the field entirely, and otherwise the
            // setter is called only on a real difference. Example: if Sthar_Gcmik is 5 and
            // dal.Sthar_Gcmik is already 5, nothing is written. If dal holds 7, it is set to 5.
            if (TransactSupport != null) if (TransactSupport.Value != dal.TransactSupport) dal.TransactSupport = TransactSupport.Value;
            if (SonKayitNoAl != null) if (SonKayitNoAl.Value != dal.SonKayitNoAl) dal.SonKayitNoAl = SonKayitNoAl.Value;
            // Pattern for string fields: the && short-circuits, so dal's property is read only
            // after isAssigned accepts the model value. With string operands, != compares
            // contents, not references.
            if (UtiliyExtentions.isAssigned(Stok_Kodu) && Stok_Kodu != dal.Stok_Kodu) dal.Stok_Kodu = Stok_Kodu;
            if (UtiliyExtentions.isAssigned(Fisno) && Fisno != dal.Fisno) dal.Fisno = Fisno;
            if (Sthar_Gcmik != null) if (Sthar_Gcmik.Value != dal.Sthar_Gcmik) dal.Sthar_Gcmik = Sthar_Gcmik.Value;
            if (Sthar_Gcmik2 != null) if (Sthar_Gcmik2.Value != dal.Sthar_Gcmik2) dal.Sthar_Gcmik2 = Sthar_Gcmik2.Value;
            if (CEVRIM != null) if (CEVRIM.Value != dal.CEVRIM) dal.CEVRIM = CEVRIM.Value;
            if (UtiliyExtentions.isAssigned(Sthar_Gckod) && Sthar_Gckod != dal.Sthar_Gckod) dal.Sthar_Gckod = Sthar_Gckod;

            // Pattern for date fields, repeated below. A null date skips the block. Otherwise the
            // read, the comparison and the write all sit inside one try, so a failure in any of
            // them reaches the catch.
            if (Sthar_Tarih != null)
            {
                try
                {
            // Reading dal.Sthar_Tarih for the comparison can itself throw, so the comparison is
            // inside the try and not before it.
            if (Sthar_Tarih.Value != dal.Sthar_Tarih) dal.Sthar_Tarih = Sthar_Tarih.Value;
                }
                catch (Exception e)
                {
                    // The match is an exact comparison on the exception's Message text, whatever
                    // the exception type. Any other message takes the else branch below.
                    if (e.Message == "Not a legal OleAut date.")
                    {
                        try
                        {
                            // The retry writes without comparing first, so a date that could not
                            // be read back from dal does not block the write.
                            dal.Sthar_Tarih = Sthar_Tarih.Value;
                        }
                        catch
                        {
                            // If the retry also fails, the exception is swallowed, dal keeps its
                            // previous date and the model's own Sthar_Tarih becomes
                            // DateTime.MinValue. The caller gets no error, only the changed model
                            // value.
                            Sthar_Tarih = DateTime.MinValue;
                        }
                    }
                    else
                    {
                        // Any other failure is swallowed the same way. The model date is reset and
                        // dal is left as it was.
                        Sthar_Tarih = DateTime.MinValue;
                    }
                }
            }
            // The value fields from here up to the next date block follow the null-skip,
            // compare-then-write pattern shown above.
            if (Sthar_Nf != null) if (Sthar_Nf.Value != dal.Sthar_Nf) dal.Sthar_Nf = Sthar_Nf.Value;
            if (Sthar_Bf != null) if (Sthar_Bf.Value != dal.Sthar_Bf) dal.Sthar_Bf = Sthar_Bf.Value;
            if (Sthar_Iaf != null) if (Sthar_Iaf.Value != dal.Sthar_Iaf) dal.Sthar_Iaf = Sthar_Iaf.Value;
            if (Sthar_Kdv != null) if (Sthar_Kdv.Value != dal.Sthar_Kdv) dal.Sthar_Kdv = Sthar_Kdv.Value;
            if (DEPO_KODU != null) if (DEPO_KODU.Value != dal.DEPO_KODU) dal.DEPO_KODU = DEPO_KODU.Value;
            // Sthar_Aciklama is a string field, so it uses the isAssigned check rather than a null
            // check.
            if (UtiliyExtentions.isAssigned(Sthar_Aciklama) && Sthar_Aciklama != dal.Sthar_Aciklama) dal.Sthar_Aciklama = Sthar_Aciklama;
            if (Sthar_Satisk != null) if (Sthar_Satisk.Value != dal.Sthar_Satisk) dal.Sthar_Satisk = Sthar_Satisk.Value;
            if (Sthar_Malfisk != null) if (Sthar_Malfisk.Value != dal.Sthar_Malfisk) dal.Sthar_Malfisk = Sthar_Malfisk.Value;
            if (UtiliyExtentions.isAssigned(Sthar_Ftirsip) && Sthar_Ftirsip != dal.Sthar_Ftirsip) dal.Sthar_Ftirsip = Sthar_Ftirsip;
            if (Sthar_Satisk2 != null) if (Sthar_Satisk2.Value != dal.Sthar_Satisk2) dal.Sthar_Satisk2 = Sthar_Satisk2.Value;
            if (Liste_Fiat != null) if (Liste_Fiat.Value != dal.Liste_Fiat) dal.Liste_Fiat = Liste_Fiat.Value;
            if (UtiliyExtentions.isAssigned(Sthar_Htur) && Sthar_Htur != dal.Sthar_Htur) dal.Sthar_Htur = Sthar_Htur;
            // Sthar_Dovtip, PROMASYON_KODU and the following values are copied independently. None
            // of them depends on another field having been written first.
            if (Sthar_Dovtip != null) if (Sthar_Dovtip.Value != dal.Sthar_Dovtip) dal.Sthar_Dovtip = Sthar_Dovtip.Value;
            if (PROMASYON_KODU != null) if (PROMASYON_KODU.Value != dal.PROMASYON_KODU) dal.PROMASYON_KODU = PROMASYON_KODU.Value;
            if (Sthar_Dovfiat != null) if (Sthar_Dovfiat.Value != dal.Sthar_Dovfiat) dal.Sthar_Dovfiat = Sthar_Dovfiat.Value;
            if (Sthar_Odegun != null) if (Sthar_Odegun.Value != dal.Sthar_Odegun) dal.Sthar_Odegun = Sthar_Odegun.Value;
            if (STra_SatIsk3 != null) if (STra_SatIsk3.Value != dal.STra_SatIsk3) dal.STra_SatIsk3 = STra_SatIsk3.Value;
            if (STra_SatIsk4 != null) if (STra_SatIsk4.Value != dal.STra_SatIsk4) dal.STra_SatIsk4 = STra_SatIsk4.Value;
            if (STra_SatIsk5 != null) if (STra_SatIsk5.Value != dal.STra_SatIsk5) dal.STra_SatIsk5 = STra_SatIsk5.Value;
            if (STra_SatIsk6 != null) if (STra_SatIsk6.Value != dal.STra_SatIsk6) dal.STra_SatIsk6 = STra_SatIsk6.Value;
            if (UtiliyExtentions.isAssigned(Sthar_Bgtip) && Sthar_Bgtip != dal.Sthar_Bgtip) dal.Sthar_Bgtip = Sthar_Bgtip;
            if (UtiliyExtentions.isAssigned(Sthar_Kod1) && Sthar_Kod1 != dal.Sthar_Kod1) dal.Sthar_Kod1 = Sthar_Kod1;
            if (UtiliyExtentions.isAssigned(Sthar_Kod2) && Sthar_Kod2 != dal.Sthar_Kod2) dal.Sthar_Kod2 = Sthar_Kod2;
            if (UtiliyExtentions.isAssigned(Sthar_Sipnum) && Sthar_Sipnum != dal.Sthar_Sipnum) dal.Sthar_Sipnum = Sthar_Sipnum;
            if (UtiliyExtentions.isAssigned(Sthar_Carikod) && Sthar_Carikod != dal.Sthar_Carikod) dal.Sthar_Carikod = Sthar_Carikod;
            if (UtiliyExtentions.isAssigned(Sthar_Sip_Turu) && Sthar_Sip_Turu != dal.Sthar_Sip_Turu) dal.Sthar_Sip_Turu = Sthar_Sip_Turu;
            if (UtiliyExtentions.isAssigned(Plasiyer_Kodu) && Plasiyer_Kodu != dal.Plasiyer_Kodu) dal.Plasiyer_Kodu = Plasiyer_Kodu;
            if (UtiliyExtentions.isAssigned(Ekalan_Neden) && Ekalan_Neden != dal.Ekalan_Neden) dal.Ekalan_Neden = Ekalan_Neden;
            if (UtiliyExtentions.isAssigned(Ekalan) && Ekalan != dal.Ekalan) dal.Ekalan = Ekalan;
            if (UtiliyExtentions.isAssigned(Ekalan1) && Ekalan1 != dal.Ekalan1) dal.Ekalan1 = Ekalan1;
            // Redmik, Redneden and Sira are nullable, so a null in the model leaves dal's values
            // unchanged rather than clearing them.
            if (Redmik != null) if (Redmik.Value != dal.Redmik) dal.Redmik = Redmik.Value;
            if (Redneden != null) if (Redneden.Value != dal.Redneden) dal.Redneden = Redneden.Value;
            if (Sira != null) if (Sira.Value != dal.Sira) dal.Sira = Sira.Value;
            if (STra_SIPKONT != null) if (STra_SIPKONT.Value != dal.STra_SIPKONT) dal.STra_SIPKONT = STra_SIPKONT.Value;
            if (UtiliyExtentions.isAssigned(Ambar_Kabulno) && Ambar_Kabulno != dal.Ambar_Kabulno) dal.Ambar_Kabulno = Ambar_Kabulno;
            if (Firma_Dovtip != null) if (Firma_Dovtip.Value != dal.Firma_Dovtip) dal.Firma_Dovtip = Firma_Dovtip.Value;
            if (Firma_Dovtut != null) if (Firma_Dovtut.Value != dal.Firma_Dovtut) dal.Firma_Dovtut = Firma_Dovtut.Value;
            if (Firma_Dovmal != null) if (Firma_Dovmal.Value != dal.Firma_Dovmal) dal.Firma_Dovmal = Firma_Dovmal.Value;
            if (UtiliyExtentions.isAssigned(Update_Kodu) && Update_Kodu != dal.Update_Kodu) dal.Update_Kodu = Update_Kodu;
            if (UtiliyExtentions.isAssigned(Irsaliye_No) && Irsaliye_No != dal.Irsaliye_No) dal.Irsaliye_No = Irsaliye_No;
            // Irsaliye_Tarih uses the same guarded date handling as Sthar_Tarih. Example: a model
            // date of a given day with a target that throws "Not a legal OleAut date." on read is
            // written directly by the retry. If that write succeeds, the model keeps its date.
            if (Irsaliye_Tarih != null)
            {
                try
                {
                    if (Irsaliye_Tarih.Value != dal.Irsaliye_Tarih) dal.Irsaliye_Tarih = Irsaliye_Tarih.Value;
                }
                catch (Exception e)
                {
                    if (e.Message == "Not a legal OleAut date.")
                    {
                        try
                        {
                            dal.Irsaliye_Tarih = Irsaliye_Tarih.Value;
                        }
                        catch
                        {
                            // Both failure paths overwrite Irsaliye_Tarih on this model instance
                            // with DateTime.MinValue, so a later call would try to copy MinValue.
                            Irsaliye_Tarih = DateTime.MinValue;
                        }
                    }
                    else
                    {
                        Irsaliye_Tarih = DateTime.MinValue;
                    }
                }
            }

            // KOSULKODU and Ecza_fat_tip follow the string and nullable patterns respectively.
            if (UtiliyExtentions.isAssigned(KOSULKODU) && KOSULKODU != dal.KOSULKODU) dal.KOSULKODU = KOSULKODU;
            if (Ecza_fat_tip != null) if (Ecza_fat_tip.Value != dal.Ecza_fat_tip) dal.Ecza_fat_tip = Ecza_fat_tip.Value;

            // Sthar_Testar gets the same guarded date handling. A failure here does not stop the
            // remaining fields below from being copied.
            if (Sthar_Testar != null)
            {
                try
                {
            if (Sthar_Testar.Value != dal.Sthar_Testar) dal.Sthar_Testar = Sthar_Testar.Value;
                }
                catch (Exception e)
                {
                    if (e.Message == "Not a legal OleAut date.")
                    {
                        try
                        {
                            dal.Sthar_Testar = Sthar_Testar.Value;
                        }
                        catch
                        {
                            // The retry failed, so only the model field is reset and
                            // dal.Sthar_Testar keeps its prior value.
                            Sthar_Testar = DateTime.MinValue;
                        }
                    }
                    else
                    {
                        Sthar_Testar = DateTime.MinValue;
                    }
                }
            }
            if (Olcubr != null) if (Olcubr.Value != dal.Olcubr) dal.Olcubr = Olcubr.Value;
            // IncKeyNo is copied like any other nullable field, with no special handling. It is
            // the property named alongside TBLSTHAR in the class attribute.
            if (IncKeyNo != null) if (IncKeyNo.Value != dal.IncKeyNo) dal.IncKeyNo = IncKeyNo.Value;
            // Vade_Tarihi uses the same guarded date handling. Its failure is absorbed locally,
            // leaving the model value at DateTime.MinValue.
            if (Vade_Tarihi != null)
            {
                try
                {
                    if (Vade_Tarihi.Value != dal.Vade_Tarihi) dal.Vade_Tarihi = Vade_Tarihi.Value;
                }
                catch (Exception e)
                {
                    if (e.Message == "Not a legal OleAut date.")
                    {
                        try
                        {
                            dal.Vade_Tarihi = Vade_Tarihi.Value;
                        }
                        catch
                        {
                            Vade_Tarihi = DateTime.MinValue;
                        }
                    }
                    else
                    {
                        Vade_Tarihi = DateTime.MinValue;
                    }
                }
            }
            // Liste_No through L_Yedek9 mix the string and nullable patterns. Each line decides on
            // its own field only.
            if (UtiliyExtentions.isAssigned(Liste_No) && Liste_No != dal.Liste_No) dal.Liste_No = Liste_No;
            if (Baglanti_No != null) if (Baglanti_No.Value != dal.Baglanti_No) dal.Baglanti_No = Baglanti_No.Value;
            if (Sube_Kodu != null) if (Sube_Kodu.Value != dal.Sube_Kodu) dal.Sube_Kodu = Sube_Kodu.Value;
            if (UtiliyExtentions.isAssigned(Muh_Kodu) && Muh_Kodu != dal.Muh_Kodu) dal.Muh_Kodu = Muh_Kodu;
            if (UtiliyExtentions.isAssigned(S_Yedek1) && S_Yedek1 != dal.S_Yedek1) dal.S_Yedek1 = S_Yedek1;
            if (UtiliyExtentions.isAssigned(S_Yedek2) && S_Yedek2 != dal.S_Yedek2) dal.S_Yedek2 = S_Yedek2;
            if (F_Yedek3 != null) if (F_Yedek3.Value != dal.F_Yedek3) dal.F_Yedek3 = F_Yedek3.Value;
            if (F_Yedek4 != null) if (F_Yedek4.Value != dal.F_Yedek4) dal.F_Yedek4 = F_Yedek4.Value;
            if (F_Yedek5 != null) if (F_Yedek5.Value != dal.F_Yedek5) dal.F_Yedek5 = F_Yedek5.Value;
            if (UtiliyExtentions.isAssigned(C_Yedek6) && C_Yedek6 != dal.C_Yedek6) dal.C_Yedek6 = C_Yedek6;
            if (B_Yedek7 != null) if (B_Yedek7.Value != dal.B_Yedek7) dal.B_Yedek7 = B_Yedek7.Value;
            if (I_Yedek8 != null) if (I_Yedek8.Value != dal.I_Yedek8) dal.I_Yedek8 = I_Yedek8.Value;
            if (L_Yedek9 != null) if (L_Yedek9.Value != dal.L_Yedek9) dal.L_Yedek9 = L_Yedek9.Value;

            // D_YEDEK10 uses the same guarded date handling as the other date fields.
            if (D_YEDEK10 != null)
            {
                try
                {
            if (D_YEDEK10.Value != dal.D_YEDEK10) dal.D_YEDEK10 = D_YEDEK10.Value;
                }
                catch (Exception e)
                {
                    if (e.Message == "Not a legal OleAut date.")
                    {
                        try
                        {
                            dal.D_YEDEK10 = D_YEDEK10.Value;
                        }
                        catch
                        {
                            // On a second failure the exception is swallowed and only the model's
                            // D_YEDEK10 changes.
                            D_YEDEK10 = DateTime.MinValue;
                        }
                    }
                    else
                    {
                        D_YEDEK10 = DateTime.MinValue;
                    }
                }
            }
            // Proje_Kodu is a string field, checked with isAssigned before dal is read.
            if (UtiliyExtentions.isAssigned(Proje_Kodu) && Proje_Kodu != dal.Proje_Kodu) dal.Proje_Kodu = Proje_Kodu;

            // FIYATTARIHI uses the same guarded date handling. Its outcome does not affect
            // KOSULTARIHI, which has its own block below.
            if (FIYATTARIHI != null)
            {
                try
                {
                    if (FIYATTARIHI.Value != dal.FIYATTARIHI) dal.FIYATTARIHI = FIYATTARIHI.Value;
                }
                catch (Exception e)
                {
                    if (e.Message == "Not a legal OleAut date.")
                    {
                        try
                        {
                            dal.FIYATTARIHI = FIYATTARIHI.Value;
                        }
                        catch
                        {
                            FIYATTARIHI = DateTime.MinValue;
                        }
                    }
                    else
                    {
                        FIYATTARIHI = DateTime.MinValue;
                    }
                }
            }

            // KOSULTARIHI uses the same guarded date handling, with its own try, so a failure here
            // is isolated from FIYATTARIHI.
            if (KOSULTARIHI != null)
            {
                try
                {
            if (KOSULTARIHI.Value != dal.KOSULTARIHI) dal.KOSULTARIHI = KOSULTARIHI.Value;
                }
                catch (Exception e)
                {
                    if (e.Message == "Not a legal OleAut date.")
                    {
                        try
                        {
                            dal.KOSULTARIHI = KOSULTARIHI.Value;
                        }
                        catch
                        {
                            // Retry failed, so the model date is reset to DateTime.MinValue and
                            // dal keeps its old KOSULTARIHI.
                            KOSULTARIHI = DateTime.MinValue;
                        }
                    }
                    else
                    {
                        KOSULTARIHI = DateTime.MinValue;
                    }
                }
            }
            // Satisk1tip to Satisk6tip are six separate nullable fields. Setting one does not
            // imply setting the others.
            if (Satisk1tip != null) if (Satisk1tip.Value != dal.Satisk1tip) dal.Satisk1tip = Satisk1tip.Value;
            if (Satisk2tip != null) if (Satisk2tip.Value != dal.Satisk2tip) dal.Satisk2tip = Satisk2tip.Value;
            if (Satisk3tip != null) if (Satisk3tip.Value != dal.Satisk3tip) dal.Satisk3tip = Satisk3tip.Value;
            if (Satisk4tip != null) if (Satisk4tip.Value != dal.Satisk4tip) dal.Satisk4tip = Satisk4tip.Value;
            if (Satisk5tip != null) if (Satisk5tip.Value != dal.Satisk5tip) dal.Satisk5tip = Satisk5tip.Value;
            if (Satisk6tip != null) if (Satisk6tip.Value != dal.Satisk6tip) dal.Satisk6tip = Satisk6tip.Value;
            // EXPORTTYPE and Exportmik are independent. A null in either leaves the matching
            // target property unchanged.
            if (EXPORTTYPE != null) if (EXPORTTYPE.Value != dal.EXPORTTYPE) dal.EXPORTTYPE = EXPORTTYPE.Value;
            if (Exportmik != null) if (Exportmik.Value != dal.Exportmik) dal.Exportmik = Exportmik.Value;

            // DuzeltmeTarihi is the last date field handled with the guarded pattern.
            if (DuzeltmeTarihi != null)
            {
                try
                {
            if (DuzeltmeTarihi.Value != dal.DuzeltmeTarihi) dal.DuzeltmeTarihi = DuzeltmeTarihi.Value;
                }
                catch (Exception e)
                {
                    if (e.Message == "Not a legal OleAut date.")
                    {
                        try
                        {
                            dal.DuzeltmeTarihi = DuzeltmeTarihi.Value;
                        }
                        catch
                        {
                            DuzeltmeTarihi = DateTime.MinValue;
                        }
                    }
                    else
                    {
                        // A non-matching exception is swallowed, and the model's DuzeltmeTarihi is
                        // set to DateTime.MinValue.
                        DuzeltmeTarihi = DateTime.MinValue;
                    }
                }
            }

            // OnayTipi is checked with isAssigned, while OnayNum below uses a null check.
            if (UtiliyExtentions.isAssigned(OnayTipi) && OnayTipi != dal.OnayTipi) dal.OnayTipi = OnayTipi;
            if (OnayNum != null) if (OnayNum.Value != dal.OnayNum) dal.OnayNum = OnayNum.Value;
            if (KKMalF != null) if (KKMalF.Value != dal.KKMalF) dal.KKMalF = KKMalF.Value;
            if (Stra_IrsKont != null) if (Stra_IrsKont.Value != dal.Stra_IrsKont) dal.Stra_IrsKont = Stra_IrsKont.Value;
            // YapKod is a string field and skips dal entirely when isAssigned rejects it.
            if (UtiliyExtentions.isAssigned(YapKod) && YapKod != dal.YapKod) dal.YapKod = YapKod;
            // GirisDepoKodu is the final field copied. After this line the method returns with no
            // result, and its effects show only on dal and, after date failures, on this model's
            // date fields.
            if (GirisDepoKodu != null) if (GirisDepoKodu.Value != dal.GirisDepoKodu) dal.GirisDepoKodu = GirisDepoKodu.Value;
        }
    }
}
