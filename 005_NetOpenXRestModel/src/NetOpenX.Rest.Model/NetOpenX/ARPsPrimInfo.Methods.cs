/*
 * Moves the basic account-card fields between this model and the NetOpenX50.CariTemelBilgi object,
 * and fills the model from a DataRow. ToJson(dal) copies every field from the object as is. ToCom
 * writes to the object only the fields the model carries: nullable values when HasValue is true,
 * the others when they pass isAssigned. ToComUpdated applies the same tests and also skips fields
 * already equal to the object's value. ToJson(DataRow) reads columns through the table map and
 * builds it on first use. Three date fields sit in try/catch throughout, so a failing date read or
 * write falls back to null or DateTime.MinValue instead of aborting the copy.
 */
using System;
using System.Data;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class ARPsPrimInfo
    {
        /// <summary>
        /// Copies without conditions, field by field: nulls and empty strings on the object
        /// overwrite whatever the model held. The same field list, in the same order, appears in
        /// all four methods, so a new field has to be added to each of them.
        /// </summary>
        public void ToJson(NetOpenX50.CariTemelBilgi dal)
        {
            // A -1 branch or business code (the shared-card value described on ARPs) is copied
            // here like any other number.
            Sube_Kodu = dal.Sube_Kodu;
            ISLETME_KODU = dal.ISLETME_KODU;
            // CARI_KOD is copied even when the object holds null or an empty string; ToCom would
            // then skip that same value on the way back.
            CARI_KOD = dal.CARI_KOD;
            CARI_TEL = dal.CARI_TEL;
            CARI_IL = dal.CARI_IL;
            ULKE_KODU = dal.ULKE_KODU;
            CARI_ISIM = dal.CARI_ISIM;
            CARI_TIP = dal.CARI_TIP;
            Grup_Kodu = dal.Grup_Kodu;
            RAPOR_KODU1 = dal.RAPOR_KODU1;
            Rapor_Kodu2 = dal.Rapor_Kodu2;
            RAPOR_KODU3 = dal.RAPOR_KODU3;
            RAPOR_KODU4 = dal.RAPOR_KODU4;
            RAPOR_KODU5 = dal.RAPOR_KODU5;
            // Address and district text is taken exactly as the object returns it; ConvertToTr is
            // not applied anywhere in this method.
            CARI_ADRES = dal.CARI_ADRES;
            CARI_ILCE = dal.CARI_ILCE;
            VERGI_DAIRESI = dal.VERGI_DAIRESI;
            VERGI_NUMARASI = dal.VERGI_NUMARASI;
            FAX = dal.FAX;
            POSTAKODU = dal.POSTAKODU;
            DETAY_KODU = dal.DETAY_KODU;
            // Coefficients, risk limits and the two balance totals are copied straight across;
            // ToCom writes them back only when the model's value is not null.
            NAKLIYE_KATSAYISI = dal.NAKLIYE_KATSAYISI;
            RISK_SINIRI = dal.RISK_SINIRI;
            TEMINATI = dal.TEMINATI;
            CARISK = dal.CARISK;
            CCRISK = dal.CCRISK;
            SARISK = dal.SARISK;
            SCRISK = dal.SCRISK;
            CM_BORCT = dal.CM_BORCT;
            CM_ALACT = dal.CM_ALACT;
            // Reading the report date from the object may throw; the catch sets the model's date
            // to null so the remaining fields are still copied.
            try
            {
                CM_RAP_TARIH = dal.CM_RAP_TARIH;
            }
            catch
            {
                CM_RAP_TARIH = null;
            }
            // From here the plain fields are copied without conditions again; only the two dates
            // below carry the same guard.
            KOSULKODU = dal.KOSULKODU;
            ISKONTO_ORANI = dal.ISKONTO_ORANI;
            VADE_GUNU = dal.VADE_GUNU;
            LISTE_FIATI = dal.LISTE_FIATI;
            ACIK1 = dal.ACIK1;
            ACIK2 = dal.ACIK2;
            ACIK3 = dal.ACIK3;
            M_KOD = dal.M_KOD;
            DOVIZ_TIPI = dal.DOVIZ_TIPI;
            DOVIZ_TURU = dal.DOVIZ_TURU;
            HESAPTUTMASEKLI = dal.HESAPTUTMASEKLI;
            DOVIZLIMI = dal.DOVIZLIMI;
            Update_Kodu = dal.Update_Kodu;
            Plasiyer_Kodu = dal.Plasiyer_Kodu;
            LOKALDEPO = dal.LOKALDEPO;
            EMAIL = dal.EMAIL;
            WEB = dal.WEB;
            KURFARKIBORC = dal.KURFARKIBORC;
            KURFARKIALAC = dal.KURFARKIALAC;
            // Spare fields are copied in prefix groups (S_, F_, C_, then B_, I_ and L_), mirroring
            // the groups in ToCom.
            S_Yedek1 = dal.S_Yedek1;
            S_Yedek2 = dal.S_Yedek2;
            F_Yedek1 = dal.F_Yedek1;
            F_Yedek2 = dal.F_Yedek2;
            C_Yedek1 = dal.C_Yedek1;
            C_Yedek2 = dal.C_Yedek2;
            B_Yedek1 = dal.B_Yedek1;
            I_Yedek1 = dal.I_Yedek1;
            L_Yedek1 = dal.L_Yedek1;
            FIYATGRUBU = dal.FIYATGRUBU;
            KayitYapanKul = dal.KayitYapanKul;
            // Same guard for the record date: if the getter throws, KayitTarihi ends up null.
            try
            {
                KayitTarihi = dal.KayitTarihi;
            }
            catch
            {
                KayitTarihi = null;
            }
            DuzeltmeYapanKul = dal.DuzeltmeYapanKul;
            // Same guard for the correction date: if the getter throws, DuzeltmeTarihi ends up
            // null.
            try
            {
                DuzeltmeTarihi = dal.DuzeltmeTarihi;
            }
            catch
            {
                DuzeltmeTarihi = null;
            }
            // Payment type and the two approval fields are copied as a set, so the model sees the
            // object's current pair even when one of them is empty.
            ODEMETIPI = dal.ODEMETIPI;
            OnayTipi = dal.OnayTipi;
            OnayNum = dal.OnayNum;
            MUSTERIBAZIKDV = dal.MUSTERIBAZIKDV;
            AGIRLIK_ISK = dal.AGIRLIK_ISK;
            CARI_TEL2 = dal.CARI_TEL2;
            CARI_TEL3 = dal.CARI_TEL3;
            FAX2 = dal.FAX2;
            GSM1 = dal.GSM1;
            GSM2 = dal.GSM2;
            // The remaining flag and code fields, up to the delivery settings, are copied without
            // conditions like the rest.
            GEKAPHESAPLANMASIN = dal.GEKAPHESAPLANMASIN;
            Onceki_Kod = dal.Onceki_Kod;
            Sonraki_Kod = dal.Sonraki_Kod;
            SONCARIKODU = dal.SONCARIKODU;
            TeslimCariBagliMi = dal.TeslimCariBagliMi;
            BagliCariKod = dal.BagliCariKod;
            FABRIKA_KODU = dal.FABRIKA_KODU;
            Teslimat_Periyod_Tipi = dal.Teslimat_Periyod_Tipi;
            Teslimat_Gunu = dal.Teslimat_Gunu;
            // NAKLIYE_SURESI is the last field; ToCom, ToComUpdated and ToJson(DataRow) end on it
            // too.
            NAKLIYE_SURESI = dal.NAKLIYE_SURESI;
        }

        /// <summary>
        /// Partial write: a field reaches the object only when the model carries a value, so fields
        /// left null keep what the object already holds. For strings that means non-null and
        /// non-empty, so an empty string never blanks out a field. For nullable values it means
        /// HasValue, so 0 and false are written.
        /// </summary>
        public void ToCom(ref NetOpenX50.CariTemelBilgi dal)
        {
            // HasValue is tested, not the int isAssigned overload, so a branch code of 0 is
            // written; the int overload would count 0 as unset and skip it.
            if (Sube_Kodu.HasValue)
            {
                dal.Sube_Kodu = Sube_Kodu.Value;
            }
            // Same rule for the business code: null skips it, and 0 or -1 are written.
            if (ISLETME_KODU.HasValue)
            {
                dal.ISLETME_KODU = ISLETME_KODU.Value;
            }
            // null and "" are skipped, but a single space is not empty under string.IsNullOrEmpty
            // and is written as is.
            if (CARI_KOD.isAssigned())
            {
                dal.CARI_KOD = CARI_KOD;
            }
            // Each phone field is checked on its own; CARI_TEL2, CARI_TEL3, FAX2, GSM1 and GSM2
            // follow the same rule further down.
            if (CARI_TEL.isAssigned())
            {
                dal.CARI_TEL = CARI_TEL;
            }
            if (CARI_IL.isAssigned())
            {
                dal.CARI_IL = CARI_IL;
            }
            if (ULKE_KODU.isAssigned())
            {
                dal.ULKE_KODU = ULKE_KODU;
            }
            // The name is written as given; ConvertTrToDb is not called here, so Turkish letters
            // reach the object unchanged.
            if (CARI_ISIM.isAssigned())
            {
                dal.CARI_ISIM = CARI_ISIM;
            }
            // CARI_TIP is not checked against any set of values in this method; any non-empty
            // value is passed on.
            if (CARI_TIP.isAssigned())
            {
                dal.CARI_TIP = CARI_TIP;
            }
            if (Grup_Kodu.isAssigned())
            {
                dal.Grup_Kodu = Grup_Kodu;
            }
            // The five report codes are separate properties with mixed casing (Rapor_Kodu2); each
            // is tested alone, so one can be set while the others stay as they are.
            if (RAPOR_KODU1.isAssigned())
            {
                dal.RAPOR_KODU1 = RAPOR_KODU1;
            }
            if (Rapor_Kodu2.isAssigned())
            {
                dal.Rapor_Kodu2 = Rapor_Kodu2;
            }
            if (RAPOR_KODU3.isAssigned())
            {
                dal.RAPOR_KODU3 = RAPOR_KODU3;
            }
            if (RAPOR_KODU4.isAssigned())
            {
                dal.RAPOR_KODU4 = RAPOR_KODU4;
            }
            if (RAPOR_KODU5.isAssigned())
            {
                dal.RAPOR_KODU5 = RAPOR_KODU5;
            }
            // Address, district, tax office and tax number follow the same isAssigned test;
            // supplying only the address changes only the address.
            if (CARI_ADRES.isAssigned())
            {
                dal.CARI_ADRES = CARI_ADRES;
            }
            if (CARI_ILCE.isAssigned())
            {
                dal.CARI_ILCE = CARI_ILCE;
            }
            if (VERGI_DAIRESI.isAssigned())
            {
                dal.VERGI_DAIRESI = VERGI_DAIRESI;
            }
            if (VERGI_NUMARASI.isAssigned())
            {
                dal.VERGI_NUMARASI = VERGI_NUMARASI;
            }
            if (FAX.isAssigned())
            {
                dal.FAX = FAX;
            }
            if (POSTAKODU.isAssigned())
            {
                dal.POSTAKODU = POSTAKODU;
            }
            // From DETAY_KODU on, most fields use HasValue, so a value of 0 is a real value and is
            // written.
            if (DETAY_KODU.HasValue)
            {
                dal.DETAY_KODU = DETAY_KODU.Value;
            }
            if (NAKLIYE_KATSAYISI.HasValue)
            {
                dal.NAKLIYE_KATSAYISI = NAKLIYE_KATSAYISI.Value;
            }
            // The risk limit, the guarantee and the four risk totals are written one by one;
            // sending two of them leaves the other four at the object's values.
            if (RISK_SINIRI.HasValue)
            {
                dal.RISK_SINIRI = RISK_SINIRI.Value;
            }
            if (TEMINATI.HasValue)
            {
                dal.TEMINATI = TEMINATI.Value;
            }
            if (CARISK.HasValue)
            {
                dal.CARISK = CARISK.Value;
            }
            if (CCRISK.HasValue)
            {
                dal.CCRISK = CCRISK.Value;
            }
            if (SARISK.HasValue)
            {
                dal.SARISK = SARISK.Value;
            }
            if (SCRISK.HasValue)
            {
                dal.SCRISK = SCRISK.Value;
            }
            // Debit and credit totals are independent: a model with only CM_BORCT set writes only
            // the debit side.
            if (CM_BORCT.HasValue)
            {
                dal.CM_BORCT = CM_BORCT.Value;
            }
            if (CM_ALACT.HasValue)
            {
                dal.CM_ALACT = CM_ALACT.Value;
            }
            // The object's date setter may throw. The catch sets the model's own CM_RAP_TARIH to
            // DateTime.MinValue and leaves the object's date as it was, so after ToCom the model
            // can show MinValue instead of the date it held.
            if (CM_RAP_TARIH.HasValue)
            {
                try
                {
                    dal.CM_RAP_TARIH = CM_RAP_TARIH.Value;
                }
                catch
                {
                    CM_RAP_TARIH = DateTime.MinValue;
                }
            }
            // The condition code passes through isAssigned like the other text codes above.
            if (KOSULKODU.isAssigned())
            {
                dal.KOSULKODU = KOSULKODU;
            }
            // Discount rate, due days and list price use HasValue: a 0 discount or 0 due days is
            // written, unlike anything tested with the int isAssigned overload.
            if (ISKONTO_ORANI.HasValue)
            {
                dal.ISKONTO_ORANI = ISKONTO_ORANI.Value;
            }
            if (VADE_GUNU.HasValue)
            {
                dal.VADE_GUNU = VADE_GUNU.Value;
            }
            if (LISTE_FIATI.HasValue)
            {
                dal.LISTE_FIATI = LISTE_FIATI.Value;
            }
            // The three free-text fields ACIK1 to ACIK3 are each tested and written separately.
            if (ACIK1.isAssigned())
            {
                dal.ACIK1 = ACIK1;
            }
            if (ACIK2.isAssigned())
            {
                dal.ACIK2 = ACIK2;
            }
            if (ACIK3.isAssigned())
            {
                dal.ACIK3 = ACIK3;
            }
            if (M_KOD.isAssigned())
            {
                dal.M_KOD = M_KOD;
            }
            // Currency type and currency kind are written independently, so setting DOVIZ_TIPI
            // alone leaves the object's DOVIZ_TURU untouched.
            if (DOVIZ_TIPI.HasValue)
            {
                dal.DOVIZ_TIPI = DOVIZ_TIPI.Value;
            }
            if (DOVIZ_TURU.HasValue)
            {
                dal.DOVIZ_TURU = DOVIZ_TURU.Value;
            }
            if (HESAPTUTMASEKLI.isAssigned())
            {
                dal.HESAPTUTMASEKLI = HESAPTUTMASEKLI;
            }
            // DOVIZLIMI uses isAssigned, not HasValue, so the overload its type binds to decides
            // what counts as empty.
            if (DOVIZLIMI.isAssigned())
            {
                dal.DOVIZLIMI = DOVIZLIMI;
            }
            // Update and salesperson codes follow the same isAssigned rule; an empty value cannot
            // clear them.
            if (Update_Kodu.isAssigned())
            {
                dal.Update_Kodu = Update_Kodu;
            }
            if (Plasiyer_Kodu.isAssigned())
            {
                dal.Plasiyer_Kodu = Plasiyer_Kodu;
            }
            // LOKALDEPO is nullable and uses HasValue, so a depot number of 0 is written.
            if (LOKALDEPO.HasValue)
            {
                dal.LOKALDEPO = LOKALDEPO.Value;
            }
            // E-mail and web text are not checked for format in this method; any non-empty text is
            // written.
            if (EMAIL.isAssigned())
            {
                dal.EMAIL = EMAIL;
            }
            if (WEB.isAssigned())
            {
                dal.WEB = WEB;
            }
            // Both exchange-difference fields are tested with isAssigned and written separately.
            if (KURFARKIBORC.isAssigned())
            {
                dal.KURFARKIBORC = KURFARKIBORC;
            }
            if (KURFARKIALAC.isAssigned())
            {
                dal.KURFARKIALAC = KURFARKIALAC;
            }
            // S_ and C_ spare fields use isAssigned, while F_, B_, I_ and L_ spare fields use
            // HasValue, so only the latter group writes 0 or false.
            if (S_Yedek1.isAssigned())
            {
                dal.S_Yedek1 = S_Yedek1;
            }
            if (S_Yedek2.isAssigned())
            {
                dal.S_Yedek2 = S_Yedek2;
            }
            // F_Yedek1 and F_Yedek2 are written whenever they have a value, including 0.
            if (F_Yedek1.HasValue)
            {
                dal.F_Yedek1 = F_Yedek1.Value;
            }
            if (F_Yedek2.HasValue)
            {
                dal.F_Yedek2 = F_Yedek2.Value;
            }
            if (C_Yedek1.isAssigned())
            {
                dal.C_Yedek1 = C_Yedek1;
            }
            if (C_Yedek2.isAssigned())
            {
                dal.C_Yedek2 = C_Yedek2;
            }
            // B_Yedek1 uses HasValue, so false counts as a value and is written, not skipped.
            if (B_Yedek1.HasValue)
            {
                dal.B_Yedek1 = B_Yedek1.Value;
            }
            if (I_Yedek1.HasValue)
            {
                dal.I_Yedek1 = I_Yedek1.Value;
            }
            if (L_Yedek1.HasValue)
            {
                dal.L_Yedek1 = L_Yedek1.Value;
            }
            // FIYATGRUBU uses isAssigned; an empty price group leaves the object's group in place.
            if (FIYATGRUBU.isAssigned())
            {
                dal.FIYATGRUBU = FIYATGRUBU;
            }
            // The record-creator field is written like any other field when the model carries it;
            // nothing here fills it automatically.
            if (KayitYapanKul.isAssigned())
            {
                dal.KayitYapanKul = KayitYapanKul;
            }
            // Same guard as CM_RAP_TARIH: a failing setter replaces the model's KayitTarihi with
            // DateTime.MinValue and leaves the object's date unchanged.
            if (KayitTarihi.HasValue)
            {
                try
                {
                    dal.KayitTarihi = KayitTarihi.Value;
                }
                catch
                {
                    KayitTarihi = DateTime.MinValue;
                }
            }
            // The correction-user field follows the same isAssigned rule as the record-creator
            // field.
            if (DuzeltmeYapanKul.isAssigned())
            {
                dal.DuzeltmeYapanKul = DuzeltmeYapanKul;
            }
            // Same guard for the correction date: a failing setter sets the model's DuzeltmeTarihi
            // to DateTime.MinValue.
            if (DuzeltmeTarihi.HasValue)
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
            // ODEMETIPI uses HasValue, so a payment type of 0 is written.
            if (ODEMETIPI.HasValue)
            {
                dal.ODEMETIPI = ODEMETIPI.Value;
            }
            // OnayTipi and OnayNum are tested separately (isAssigned and HasValue), so one can be
            // written without the other.
            if (OnayTipi.isAssigned())
            {
                dal.OnayTipi = OnayTipi;
            }
            if (OnayNum.HasValue)
            {
                dal.OnayNum = OnayNum.Value;
            }
            // MUSTERIBAZIKDV and GEKAPHESAPLANMASIN use isAssigned; the overload their types bind
            // to decides what counts as empty.
            if (MUSTERIBAZIKDV.isAssigned())
            {
                dal.MUSTERIBAZIKDV = MUSTERIBAZIKDV;
            }
            if (AGIRLIK_ISK.HasValue)
            {
                dal.AGIRLIK_ISK = AGIRLIK_ISK.Value;
            }
            if (CARI_TEL2.isAssigned())
            {
                dal.CARI_TEL2 = CARI_TEL2;
            }
            if (CARI_TEL3.isAssigned())
            {
                dal.CARI_TEL3 = CARI_TEL3;
            }
            if (FAX2.isAssigned())
            {
                dal.FAX2 = FAX2;
            }
            if (GSM1.isAssigned())
            {
                dal.GSM1 = GSM1;
            }
            if (GSM2.isAssigned())
            {
                dal.GSM2 = GSM2;
            }
            // GEKAPHESAPLANMASIN is skipped when isAssigned is false, so that state cannot be
            // written through this method.
            if (GEKAPHESAPLANMASIN.isAssigned())
            {
                dal.GEKAPHESAPLANMASIN = GEKAPHESAPLANMASIN;
            }
            // Previous, next and last account codes are written independently; nothing here checks
            // that they refer to existing cards.
            if (Onceki_Kod.isAssigned())
            {
                dal.Onceki_Kod = Onceki_Kod;
            }
            if (Sonraki_Kod.isAssigned())
            {
                dal.Sonraki_Kod = Sonraki_Kod;
            }
            if (SONCARIKODU.isAssigned())
            {
                dal.SONCARIKODU = SONCARIKODU;
            }
            // TeslimCariBagliMi and BagliCariKod are written independently; nothing here requires
            // one when the other is set.
            if (TeslimCariBagliMi.isAssigned())
            {
                dal.TeslimCariBagliMi = TeslimCariBagliMi;
            }
            if (BagliCariKod.isAssigned())
            {
                dal.BagliCariKod = BagliCariKod;
            }
            // Factory code and delivery period type use isAssigned; the day and duration below use
            // HasValue.
            if (FABRIKA_KODU.isAssigned())
            {
                dal.FABRIKA_KODU = FABRIKA_KODU;
            }
            if (Teslimat_Periyod_Tipi.isAssigned())
            {
                dal.Teslimat_Periyod_Tipi = Teslimat_Periyod_Tipi;
            }
            // Teslimat_Gunu and NAKLIYE_SURESI are written whenever they have a value, including
            // 0.
            if (Teslimat_Gunu.HasValue)
            {
                dal.Teslimat_Gunu = Teslimat_Gunu.Value;
            }
            if (NAKLIYE_SURESI.HasValue)
            {
                dal.NAKLIYE_SURESI = NAKLIYE_SURESI.Value;
            }
        }

        /// <summary>
        /// Same tests as ToCom, plus each field is written only when it differs from the object's
        /// current value, so setters run only for real changes. Strings compare with C# !=
        /// (ordinal, case-sensitive): "ABC" against "abc" is written, "abc" against "abc" is not.
        /// Numbers compare exactly: 1000 against 1000 is skipped, while 1000.0001 is written.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.CariTemelBilgi dal)
        {
            // && short-circuits: when the model has no value, the object's getter is not even
            // called.
            if (Sube_Kodu.HasValue && Sube_Kodu.Value != dal.Sube_Kodu)
            {
                dal.Sube_Kodu = Sube_Kodu.Value;
            }
            if (ISLETME_KODU.HasValue && ISLETME_KODU.Value != dal.ISLETME_KODU)
            {
                dal.ISLETME_KODU = ISLETME_KODU.Value;
            }
            // An empty CARI_KOD fails isAssigned before the comparison, so it never clears the
            // code, even when the object's code differs.
            if (CARI_KOD.isAssigned() && CARI_KOD != dal.CARI_KOD)
            {
                dal.CARI_KOD = CARI_KOD;
            }
            // Phone values differing only in spacing or formatting count as different and are
            // written.
            if (CARI_TEL.isAssigned() && CARI_TEL != dal.CARI_TEL)
            {
                dal.CARI_TEL = CARI_TEL;
            }
            if (CARI_IL.isAssigned() && CARI_IL != dal.CARI_IL)
            {
                dal.CARI_IL = CARI_IL;
            }
            if (ULKE_KODU.isAssigned() && ULKE_KODU != dal.ULKE_KODU)
            {
                dal.ULKE_KODU = ULKE_KODU;
            }
            // A name differing only in letter case still counts as a change, because != compares
            // strings ordinally.
            if (CARI_ISIM.isAssigned() && CARI_ISIM != dal.CARI_ISIM)
            {
                dal.CARI_ISIM = CARI_ISIM;
            }
            if (CARI_TIP.isAssigned() && CARI_TIP != dal.CARI_TIP)
            {
                dal.CARI_TIP = CARI_TIP;
            }
            if (Grup_Kodu.isAssigned() && Grup_Kodu != dal.Grup_Kodu)
            {
                dal.Grup_Kodu = Grup_Kodu;
            }
            if (RAPOR_KODU1.isAssigned() && RAPOR_KODU1 != dal.RAPOR_KODU1)
            {
                dal.RAPOR_KODU1 = RAPOR_KODU1;
            }
            if (Rapor_Kodu2.isAssigned() && Rapor_Kodu2 != dal.Rapor_Kodu2)
            {
                dal.Rapor_Kodu2 = Rapor_Kodu2;
            }
            if (RAPOR_KODU3.isAssigned() && RAPOR_KODU3 != dal.RAPOR_KODU3)
            {
                dal.RAPOR_KODU3 = RAPOR_KODU3;
            }
            if (RAPOR_KODU4.isAssigned() && RAPOR_KODU4 != dal.RAPOR_KODU4)
            {
                dal.RAPOR_KODU4 = RAPOR_KODU4;
            }
            if (RAPOR_KODU5.isAssigned() && RAPOR_KODU5 != dal.RAPOR_KODU5)
            {
                dal.RAPOR_KODU5 = RAPOR_KODU5;
            }
            // Address and district are compared as whole strings; a trailing space is enough to
            // trigger a write.
            if (CARI_ADRES.isAssigned() && CARI_ADRES != dal.CARI_ADRES)
            {
                dal.CARI_ADRES = CARI_ADRES;
            }
            if (CARI_ILCE.isAssigned() && CARI_ILCE != dal.CARI_ILCE)
            {
                dal.CARI_ILCE = CARI_ILCE;
            }
            if (VERGI_DAIRESI.isAssigned() && VERGI_DAIRESI != dal.VERGI_DAIRESI)
            {
                dal.VERGI_DAIRESI = VERGI_DAIRESI;
            }
            if (VERGI_NUMARASI.isAssigned() && VERGI_NUMARASI != dal.VERGI_NUMARASI)
            {
                dal.VERGI_NUMARASI = VERGI_NUMARASI;
            }
            if (FAX.isAssigned() && FAX != dal.FAX)
            {
                dal.FAX = FAX;
            }
            if (POSTAKODU.isAssigned() && POSTAKODU != dal.POSTAKODU)
            {
                dal.POSTAKODU = POSTAKODU;
            }
            // DETAY_KODU starts the nullable block: a model value of 0 against an object value of
            // 5 is written, and 0 against 0 is skipped.
            if (DETAY_KODU.HasValue && DETAY_KODU.Value != dal.DETAY_KODU)
            {
                dal.DETAY_KODU = DETAY_KODU.Value;
            }
            if (NAKLIYE_KATSAYISI.HasValue && NAKLIYE_KATSAYISI.Value != dal.NAKLIYE_KATSAYISI)
            {
                dal.NAKLIYE_KATSAYISI = NAKLIYE_KATSAYISI.Value;
            }
            // Risk limit and totals compare exactly, so an amount that differs only in a late
            // decimal place is still written.
            if (RISK_SINIRI.HasValue && RISK_SINIRI.Value != dal.RISK_SINIRI)
            {
                dal.RISK_SINIRI = RISK_SINIRI.Value;
            }
            if (TEMINATI.HasValue && TEMINATI.Value != dal.TEMINATI)
            {
                dal.TEMINATI = TEMINATI.Value;
            }
            if (CARISK.HasValue && CARISK.Value != dal.CARISK)
            {
                dal.CARISK = CARISK.Value;
            }
            if (CCRISK.HasValue && CCRISK.Value != dal.CCRISK)
            {
                dal.CCRISK = CCRISK.Value;
            }
            if (SARISK.HasValue && SARISK.Value != dal.SARISK)
            {
                dal.SARISK = SARISK.Value;
            }
            if (SCRISK.HasValue && SCRISK.Value != dal.SCRISK)
            {
                dal.SCRISK = SCRISK.Value;
            }
            // Debit and credit totals are compared and written separately; a change to one never
            // touches the other.
            if (CM_BORCT.HasValue && CM_BORCT.Value != dal.CM_BORCT)
            {
                dal.CM_BORCT = CM_BORCT.Value;
            }
            if (CM_ALACT.HasValue && CM_ALACT.Value != dal.CM_ALACT)
            {
                dal.CM_ALACT = CM_ALACT.Value;
            }
            // The comparison reads dal.CM_RAP_TARIH inside the try, so a throwing getter, not only
            // a throwing setter, ends with the model's date set to DateTime.MinValue.
            if (CM_RAP_TARIH.HasValue)
            {
                try
                {
                    if (CM_RAP_TARIH.Value != dal.CM_RAP_TARIH)
                    {
                        dal.CM_RAP_TARIH = CM_RAP_TARIH.Value;
                    }
                }
                catch
                {
                    CM_RAP_TARIH = DateTime.MinValue;
                }
            }
            // The condition code is written only if it is non-empty and differs from the object's
            // code.
            if (KOSULKODU.isAssigned() && KOSULKODU != dal.KOSULKODU)
            {
                dal.KOSULKODU = KOSULKODU;
            }
            // A discount of 0 against an object discount of 10 is written, because HasValue holds
            // and 0 differs from 10.
            if (ISKONTO_ORANI.HasValue && ISKONTO_ORANI.Value != dal.ISKONTO_ORANI)
            {
                dal.ISKONTO_ORANI = ISKONTO_ORANI.Value;
            }
            if (VADE_GUNU.HasValue && VADE_GUNU.Value != dal.VADE_GUNU)
            {
                dal.VADE_GUNU = VADE_GUNU.Value;
            }
            if (LISTE_FIATI.HasValue && LISTE_FIATI.Value != dal.LISTE_FIATI)
            {
                dal.LISTE_FIATI = LISTE_FIATI.Value;
            }
            if (ACIK1.isAssigned() && ACIK1 != dal.ACIK1)
            {
                dal.ACIK1 = ACIK1;
            }
            if (ACIK2.isAssigned() && ACIK2 != dal.ACIK2)
            {
                dal.ACIK2 = ACIK2;
            }
            if (ACIK3.isAssigned() && ACIK3 != dal.ACIK3)
            {
                dal.ACIK3 = ACIK3;
            }
            if (M_KOD.isAssigned() && M_KOD != dal.M_KOD)
            {
                dal.M_KOD = M_KOD;
            }
            // The two currency fields are compared independently; changing only DOVIZ_TURU leaves
            // DOVIZ_TIPI's setter uncalled.
            if (DOVIZ_TIPI.HasValue && DOVIZ_TIPI.Value != dal.DOVIZ_TIPI)
            {
                dal.DOVIZ_TIPI = DOVIZ_TIPI.Value;
            }
            if (DOVIZ_TURU.HasValue && DOVIZ_TURU.Value != dal.DOVIZ_TURU)
            {
                dal.DOVIZ_TURU = DOVIZ_TURU.Value;
            }
            if (HESAPTUTMASEKLI.isAssigned() && HESAPTUTMASEKLI != dal.HESAPTUTMASEKLI)
            {
                dal.HESAPTUTMASEKLI = HESAPTUTMASEKLI;
            }
            // DOVIZLIMI needs both isAssigned and inequality, so a value the chosen overload
            // treats as empty is never compared.
            if (DOVIZLIMI.isAssigned() && DOVIZLIMI != dal.DOVIZLIMI)
            {
                dal.DOVIZLIMI = DOVIZLIMI;
            }
            if (Update_Kodu.isAssigned() && Update_Kodu != dal.Update_Kodu)
            {
                dal.Update_Kodu = Update_Kodu;
            }
            if (Plasiyer_Kodu.isAssigned() && Plasiyer_Kodu != dal.Plasiyer_Kodu)
            {
                dal.Plasiyer_Kodu = Plasiyer_Kodu;
            }
            // LOKALDEPO compares by value; the same depot number as the object's leaves the setter
            // uncalled.
            if (LOKALDEPO.HasValue && LOKALDEPO.Value != dal.LOKALDEPO)
            {
                dal.LOKALDEPO = LOKALDEPO.Value;
            }
            if (EMAIL.isAssigned() && EMAIL != dal.EMAIL)
            {
                dal.EMAIL = EMAIL;
            }
            if (WEB.isAssigned() && WEB != dal.WEB)
            {
                dal.WEB = WEB;
            }
            if (KURFARKIBORC.isAssigned() && KURFARKIBORC != dal.KURFARKIBORC)
            {
                dal.KURFARKIBORC = KURFARKIBORC;
            }
            if (KURFARKIALAC.isAssigned() && KURFARKIALAC != dal.KURFARKIALAC)
            {
                dal.KURFARKIALAC = KURFARKIALAC;
            }
            // String spare fields follow the string rules: non-empty and ordinally different.
            if (S_Yedek1.isAssigned() && S_Yedek1 != dal.S_Yedek1)
            {
                dal.S_Yedek1 = S_Yedek1;
            }
            if (S_Yedek2.isAssigned() && S_Yedek2 != dal.S_Yedek2)
            {
                dal.S_Yedek2 = S_Yedek2;
            }
            // Numeric and flag spare fields follow the HasValue-and-different rule, so false
            // against true is written for B_Yedek1.
            if (F_Yedek1.HasValue && F_Yedek1.Value != dal.F_Yedek1)
            {
                dal.F_Yedek1 = F_Yedek1.Value;
            }
            if (F_Yedek2.HasValue && F_Yedek2.Value != dal.F_Yedek2)
            {
                dal.F_Yedek2 = F_Yedek2.Value;
            }
            if (C_Yedek1.isAssigned() && C_Yedek1 != dal.C_Yedek1)
            {
                dal.C_Yedek1 = C_Yedek1;
            }
            if (C_Yedek2.isAssigned() && C_Yedek2 != dal.C_Yedek2)
            {
                dal.C_Yedek2 = C_Yedek2;
            }
            if (B_Yedek1.HasValue && B_Yedek1.Value != dal.B_Yedek1)
            {
                dal.B_Yedek1 = B_Yedek1.Value;
            }
            if (I_Yedek1.HasValue && I_Yedek1.Value != dal.I_Yedek1)
            {
                dal.I_Yedek1 = I_Yedek1.Value;
            }
            if (L_Yedek1.HasValue && L_Yedek1.Value != dal.L_Yedek1)
            {
                dal.L_Yedek1 = L_Yedek1.Value;
            }
            if (FIYATGRUBU.isAssigned() && FIYATGRUBU != dal.FIYATGRUBU)
            {
                dal.FIYATGRUBU = FIYATGRUBU;
            }
            // The record-creator field is written only when it is non-empty and differs from the
            // object's.
            if (KayitYapanKul.isAssigned() && KayitYapanKul != dal.KayitYapanKul)
            {
                dal.KayitYapanKul = KayitYapanKul;
            }
            // Same pattern as CM_RAP_TARIH: the getter and the setter both run inside the try, and
            // either failing sets the model's KayitTarihi to DateTime.MinValue.
            if (KayitTarihi.HasValue)
            {
                try
                {
                    if (KayitTarihi.Value != dal.KayitTarihi)
                    {
                        dal.KayitTarihi = KayitTarihi.Value;
                    }
                }
                catch
                {
                    KayitTarihi = DateTime.MinValue;
                }
            }
            // The correction-user field follows the same rule as the record-creator field above.
            if (DuzeltmeYapanKul.isAssigned() && DuzeltmeYapanKul != dal.DuzeltmeYapanKul)
            {
                dal.DuzeltmeYapanKul = DuzeltmeYapanKul;
            }
            // Same pattern for DuzeltmeTarihi: a failure in comparing or writing leaves the model
            // holding DateTime.MinValue.
            if (DuzeltmeTarihi.HasValue)
            {
                try
                {
                    if (DuzeltmeTarihi.Value != dal.DuzeltmeTarihi)
                    {
                        dal.DuzeltmeTarihi = DuzeltmeTarihi.Value;
                    }
                }
                catch
                {
                    DuzeltmeTarihi = DateTime.MinValue;
                }
            }
            // Payment type and approval number compare by value; the approval type compares as
            // text.
            if (ODEMETIPI.HasValue && ODEMETIPI.Value != dal.ODEMETIPI)
            {
                dal.ODEMETIPI = ODEMETIPI.Value;
            }
            if (OnayTipi.isAssigned() && OnayTipi != dal.OnayTipi)
            {
                dal.OnayTipi = OnayTipi;
            }
            if (OnayNum.HasValue && OnayNum.Value != dal.OnayNum)
            {
                dal.OnayNum = OnayNum.Value;
            }
            if (MUSTERIBAZIKDV.isAssigned() && MUSTERIBAZIKDV != dal.MUSTERIBAZIKDV)
            {
                dal.MUSTERIBAZIKDV = MUSTERIBAZIKDV;
            }
            if (AGIRLIK_ISK.HasValue && AGIRLIK_ISK.Value != dal.AGIRLIK_ISK)
            {
                dal.AGIRLIK_ISK = AGIRLIK_ISK.Value;
            }
            // The extra phone, fax and mobile fields are compared one by one, so changing GSM1
            // alone calls only GSM1's setter.
            if (CARI_TEL2.isAssigned() && CARI_TEL2 != dal.CARI_TEL2)
            {
                dal.CARI_TEL2 = CARI_TEL2;
            }
            if (CARI_TEL3.isAssigned() && CARI_TEL3 != dal.CARI_TEL3)
            {
                dal.CARI_TEL3 = CARI_TEL3;
            }
            if (FAX2.isAssigned() && FAX2 != dal.FAX2)
            {
                dal.FAX2 = FAX2;
            }
            if (GSM1.isAssigned() && GSM1 != dal.GSM1)
            {
                dal.GSM1 = GSM1;
            }
            if (GSM2.isAssigned() && GSM2 != dal.GSM2)
            {
                dal.GSM2 = GSM2;
            }
            if (GEKAPHESAPLANMASIN.isAssigned() && GEKAPHESAPLANMASIN != dal.GEKAPHESAPLANMASIN)
            {
                dal.GEKAPHESAPLANMASIN = GEKAPHESAPLANMASIN;
            }
            if (Onceki_Kod.isAssigned() && Onceki_Kod != dal.Onceki_Kod)
            {
                dal.Onceki_Kod = Onceki_Kod;
            }
            if (Sonraki_Kod.isAssigned() && Sonraki_Kod != dal.Sonraki_Kod)
            {
                dal.Sonraki_Kod = Sonraki_Kod;
            }
            if (SONCARIKODU.isAssigned() && SONCARIKODU != dal.SONCARIKODU)
            {
                dal.SONCARIKODU = SONCARIKODU;
            }
            // TeslimCariBagliMi and BagliCariKod are compared and written independently, as in
            // ToCom.
            if (TeslimCariBagliMi.isAssigned() && TeslimCariBagliMi != dal.TeslimCariBagliMi)
            {
                dal.TeslimCariBagliMi = TeslimCariBagliMi;
            }
            if (BagliCariKod.isAssigned() && BagliCariKod != dal.BagliCariKod)
            {
                dal.BagliCariKod = BagliCariKod;
            }
            if (FABRIKA_KODU.isAssigned() && FABRIKA_KODU != dal.FABRIKA_KODU)
            {
                dal.FABRIKA_KODU = FABRIKA_KODU;
            }
            if (Teslimat_Periyod_Tipi.isAssigned() && Teslimat_Periyod_Tipi != dal.Teslimat_Periyod_Tipi)
            {
                dal.Teslimat_Periyod_Tipi = Teslimat_Periyod_Tipi;
            }
            // Delivery day and shipping duration compare by value; 0 against a non-zero object
            // value is written.
            if (Teslimat_Gunu.HasValue && Teslimat_Gunu.Value != dal.Teslimat_Gunu)
            {
                dal.Teslimat_Gunu = Teslimat_Gunu.Value;
            }
            // NAKLIYE_SURESI closes the list, matching the end of ToCom.
            if (NAKLIYE_SURESI.HasValue && NAKLIYE_SURESI.Value != dal.NAKLIYE_SURESI)
            {
                dal.NAKLIYE_SURESI = NAKLIYE_SURESI.Value;
            }
        }

        /// <summary>
        /// Fills the model from a query row through the table map, which
        /// ModelCommon.GetClassAllProperty builds from this type and which is keyed by property
        /// name. A property without an entry keeps its current value, so a row from a query with
        /// fewer columns overwrites only the columns it maps.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // table.isNotAssigned() binds to the object overload, so only a null map triggers the
            // build; the built map is reused on later calls.
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }
            // Each read is guarded by ContainsKey, so a property without a mapped column is
            // skipped rather than looked up.
            if (table.ContainsKey("Sube_Kodu"))
            {
                Sube_Kodu = ModelCommon.GetValue(rs, table["Sube_Kodu"]);
            }
            if (table.ContainsKey("ISLETME_KODU"))
            {
                ISLETME_KODU = ModelCommon.GetValue(rs, table["ISLETME_KODU"]);
            }
            // The code and text fields below are assigned whatever ModelCommon.GetValue returns
            // for the mapped column; no ConvertToTr translation happens here.
            if (table.ContainsKey("CARI_KOD"))
            {
                CARI_KOD = ModelCommon.GetValue(rs, table["CARI_KOD"]);
            }
            if (table.ContainsKey("CARI_TEL"))
            {
                CARI_TEL = ModelCommon.GetValue(rs, table["CARI_TEL"]);
            }
            if (table.ContainsKey("CARI_IL"))
            {
                CARI_IL = ModelCommon.GetValue(rs, table["CARI_IL"]);
            }
            if (table.ContainsKey("ULKE_KODU"))
            {
                ULKE_KODU = ModelCommon.GetValue(rs, table["ULKE_KODU"]);
            }
            if (table.ContainsKey("CARI_ISIM"))
            {
                // The name follows the same lookup; it is only set when the map has a CARI_ISIM
                // entry.
                CARI_ISIM = ModelCommon.GetValue(rs, table["CARI_ISIM"]);
            }
            if (table.ContainsKey("CARI_TIP"))
            {
                CARI_TIP = ModelCommon.GetValue(rs, table["CARI_TIP"]);
            }
            if (table.ContainsKey("Grup_Kodu"))
            {
                Grup_Kodu = ModelCommon.GetValue(rs, table["Grup_Kodu"]);
            }
            if (table.ContainsKey("RAPOR_KODU1"))
            {
                RAPOR_KODU1 = ModelCommon.GetValue(rs, table["RAPOR_KODU1"]);
            }
            if (table.ContainsKey("Rapor_Kodu2"))
            {
                Rapor_Kodu2 = ModelCommon.GetValue(rs, table["Rapor_Kodu2"]);
            }
            if (table.ContainsKey("RAPOR_KODU3"))
            {
                RAPOR_KODU3 = ModelCommon.GetValue(rs, table["RAPOR_KODU3"]);
            }
            if (table.ContainsKey("RAPOR_KODU4"))
            {
                RAPOR_KODU4 = ModelCommon.GetValue(rs, table["RAPOR_KODU4"]);
            }
            if (table.ContainsKey("RAPOR_KODU5"))
            {
                RAPOR_KODU5 = ModelCommon.GetValue(rs, table["RAPOR_KODU5"]);
            }
            if (table.ContainsKey("CARI_ADRES"))
            {
                CARI_ADRES = ModelCommon.GetValue(rs, table["CARI_ADRES"]);
            }
            if (table.ContainsKey("CARI_ILCE"))
            {
                CARI_ILCE = ModelCommon.GetValue(rs, table["CARI_ILCE"]);
            }
            if (table.ContainsKey("VERGI_DAIRESI"))
            {
                VERGI_DAIRESI = ModelCommon.GetValue(rs, table["VERGI_DAIRESI"]);
            }
            if (table.ContainsKey("VERGI_NUMARASI"))
            {
                VERGI_NUMARASI = ModelCommon.GetValue(rs, table["VERGI_NUMARASI"]);
            }
            if (table.ContainsKey("FAX"))
            {
                FAX = ModelCommon.GetValue(rs, table["FAX"]);
            }
            if (table.ContainsKey("POSTAKODU"))
            {
                POSTAKODU = ModelCommon.GetValue(rs, table["POSTAKODU"]);
            }
            // Numeric fields use the same lookup; the conversion to the property's type happens in
            // ModelCommon.GetValue.
            if (table.ContainsKey("DETAY_KODU"))
            {
                DETAY_KODU = ModelCommon.GetValue(rs, table["DETAY_KODU"]);
            }
            if (table.ContainsKey("NAKLIYE_KATSAYISI"))
            {
                NAKLIYE_KATSAYISI = ModelCommon.GetValue(rs, table["NAKLIYE_KATSAYISI"]);
            }
            if (table.ContainsKey("RISK_SINIRI"))
            {
                RISK_SINIRI = ModelCommon.GetValue(rs, table["RISK_SINIRI"]);
            }
            if (table.ContainsKey("TEMINATI"))
            {
                TEMINATI = ModelCommon.GetValue(rs, table["TEMINATI"]);
            }
            if (table.ContainsKey("CARISK"))
            {
                CARISK = ModelCommon.GetValue(rs, table["CARISK"]);
            }
            if (table.ContainsKey("CCRISK"))
            {
                CCRISK = ModelCommon.GetValue(rs, table["CCRISK"]);
            }
            if (table.ContainsKey("SARISK"))
            {
                SARISK = ModelCommon.GetValue(rs, table["SARISK"]);
            }
            if (table.ContainsKey("SCRISK"))
            {
                SCRISK = ModelCommon.GetValue(rs, table["SCRISK"]);
            }
            if (table.ContainsKey("CM_BORCT"))
            {
                CM_BORCT = ModelCommon.GetValue(rs, table["CM_BORCT"]);
            }
            if (table.ContainsKey("CM_ALACT"))
            {
                CM_ALACT = ModelCommon.GetValue(rs, table["CM_ALACT"]);
            }
            // The try covers both the lookup and the conversion: if reading or converting the date
            // cell throws, CM_RAP_TARIH becomes null instead of failing the whole row.
            try
            {
                if (table.ContainsKey("CM_RAP_TARIH"))
                {
                    CM_RAP_TARIH = ModelCommon.GetValue(rs, table["CM_RAP_TARIH"]);
                }
            }
            catch
            {
                CM_RAP_TARIH = null;
            }
            // After the guarded date, the plain lookups resume in the same order as in ToCom.
            if (table.ContainsKey("KOSULKODU"))
            {
                KOSULKODU = ModelCommon.GetValue(rs, table["KOSULKODU"]);
            }
            if (table.ContainsKey("ISKONTO_ORANI"))
            {
                ISKONTO_ORANI = ModelCommon.GetValue(rs, table["ISKONTO_ORANI"]);
            }
            if (table.ContainsKey("VADE_GUNU"))
            {
                VADE_GUNU = ModelCommon.GetValue(rs, table["VADE_GUNU"]);
            }
            if (table.ContainsKey("LISTE_FIATI"))
            {
                LISTE_FIATI = ModelCommon.GetValue(rs, table["LISTE_FIATI"]);
            }
            if (table.ContainsKey("ACIK1"))
            {
                ACIK1 = ModelCommon.GetValue(rs, table["ACIK1"]);
            }
            if (table.ContainsKey("ACIK2"))
            {
                ACIK2 = ModelCommon.GetValue(rs, table["ACIK2"]);
            }
            if (table.ContainsKey("ACIK3"))
            {
                ACIK3 = ModelCommon.GetValue(rs, table["ACIK3"]);
            }
            if (table.ContainsKey("M_KOD"))
            {
                M_KOD = ModelCommon.GetValue(rs, table["M_KOD"]);
            }
            // Currency type and kind are read separately; a map holding only one of them fills
            // only that one.
            if (table.ContainsKey("DOVIZ_TIPI"))
            {
                DOVIZ_TIPI = ModelCommon.GetValue(rs, table["DOVIZ_TIPI"]);
            }
            if (table.ContainsKey("DOVIZ_TURU"))
            {
                DOVIZ_TURU = ModelCommon.GetValue(rs, table["DOVIZ_TURU"]);
            }
            if (table.ContainsKey("HESAPTUTMASEKLI"))
            {
                HESAPTUTMASEKLI = ModelCommon.GetValue(rs, table["HESAPTUTMASEKLI"]);
            }
            if (table.ContainsKey("DOVIZLIMI"))
            {
                DOVIZLIMI = ModelCommon.GetValue(rs, table["DOVIZLIMI"]);
            }
            if (table.ContainsKey("Update_Kodu"))
            {
                Update_Kodu = ModelCommon.GetValue(rs, table["Update_Kodu"]);
            }
            if (table.ContainsKey("Plasiyer_Kodu"))
            {
                Plasiyer_Kodu = ModelCommon.GetValue(rs, table["Plasiyer_Kodu"]);
            }
            if (table.ContainsKey("LOKALDEPO"))
            {
                LOKALDEPO = ModelCommon.GetValue(rs, table["LOKALDEPO"]);
            }
            if (table.ContainsKey("EMAIL"))
            {
                EMAIL = ModelCommon.GetValue(rs, table["EMAIL"]);
            }
            if (table.ContainsKey("WEB"))
            {
                WEB = ModelCommon.GetValue(rs, table["WEB"]);
            }
            if (table.ContainsKey("KURFARKIBORC"))
            {
                KURFARKIBORC = ModelCommon.GetValue(rs, table["KURFARKIBORC"]);
            }
            if (table.ContainsKey("KURFARKIALAC"))
            {
                KURFARKIALAC = ModelCommon.GetValue(rs, table["KURFARKIALAC"]);
            }
            // Spare fields are read in the same prefix groups as in the other three methods.
            if (table.ContainsKey("S_Yedek1"))
            {
                S_Yedek1 = ModelCommon.GetValue(rs, table["S_Yedek1"]);
            }
            if (table.ContainsKey("S_Yedek2"))
            {
                S_Yedek2 = ModelCommon.GetValue(rs, table["S_Yedek2"]);
            }
            if (table.ContainsKey("F_Yedek1"))
            {
                F_Yedek1 = ModelCommon.GetValue(rs, table["F_Yedek1"]);
            }
            if (table.ContainsKey("F_Yedek2"))
            {
                F_Yedek2 = ModelCommon.GetValue(rs, table["F_Yedek2"]);
            }
            if (table.ContainsKey("C_Yedek1"))
            {
                C_Yedek1 = ModelCommon.GetValue(rs, table["C_Yedek1"]);
            }
            if (table.ContainsKey("C_Yedek2"))
            {
                C_Yedek2 = ModelCommon.GetValue(rs, table["C_Yedek2"]);
            }
            if (table.ContainsKey("B_Yedek1"))
            {
                B_Yedek1 = ModelCommon.GetValue(rs, table["B_Yedek1"]);
            }
            if (table.ContainsKey("I_Yedek1"))
            {
                I_Yedek1 = ModelCommon.GetValue(rs, table["I_Yedek1"]);
            }
            if (table.ContainsKey("L_Yedek1"))
            {
                L_Yedek1 = ModelCommon.GetValue(rs, table["L_Yedek1"]);
            }
            if (table.ContainsKey("FIYATGRUBU"))
            {
                FIYATGRUBU = ModelCommon.GetValue(rs, table["FIYATGRUBU"]);
            }
            // The record-creator field is an unguarded read; only the date after it sits in a try.
            if (table.ContainsKey("KayitYapanKul"))
            {
                KayitYapanKul = ModelCommon.GetValue(rs, table["KayitYapanKul"]);
            }
            // Same guard for KayitTarihi: a failing read or conversion leaves it null.
            try
            {
                if (table.ContainsKey("KayitTarihi"))
                {
                    KayitTarihi = ModelCommon.GetValue(rs, table["KayitTarihi"]);
                }
            }
            catch
            {
                KayitTarihi = null;
            }
            if (table.ContainsKey("DuzeltmeYapanKul"))
            {
                DuzeltmeYapanKul = ModelCommon.GetValue(rs, table["DuzeltmeYapanKul"]);
            }
            // Same guard for DuzeltmeTarihi: a failing read or conversion leaves it null.
            try
            {
                if (table.ContainsKey("DuzeltmeTarihi"))
                {
                    DuzeltmeTarihi = ModelCommon.GetValue(rs, table["DuzeltmeTarihi"]);
                }
            }
            catch
            {
                DuzeltmeTarihi = null;
            }
            // Payment type and the approval fields are read without a guard, so an error
            // converting any of them propagates to the caller.
            if (table.ContainsKey("ODEMETIPI"))
            {
                ODEMETIPI = ModelCommon.GetValue(rs, table["ODEMETIPI"]);
            }
            if (table.ContainsKey("OnayTipi"))
            {
                OnayTipi = ModelCommon.GetValue(rs, table["OnayTipi"]);
            }
            if (table.ContainsKey("OnayNum"))
            {
                OnayNum = ModelCommon.GetValue(rs, table["OnayNum"]);
            }
            if (table.ContainsKey("MUSTERIBAZIKDV"))
            {
                MUSTERIBAZIKDV = ModelCommon.GetValue(rs, table["MUSTERIBAZIKDV"]);
            }
            if (table.ContainsKey("AGIRLIK_ISK"))
            {
                AGIRLIK_ISK = ModelCommon.GetValue(rs, table["AGIRLIK_ISK"]);
            }
            if (table.ContainsKey("CARI_TEL2"))
            {
                CARI_TEL2 = ModelCommon.GetValue(rs, table["CARI_TEL2"]);
            }
            if (table.ContainsKey("CARI_TEL3"))
            {
                CARI_TEL3 = ModelCommon.GetValue(rs, table["CARI_TEL3"]);
            }
            if (table.ContainsKey("FAX2"))
            {
                FAX2 = ModelCommon.GetValue(rs, table["FAX2"]);
            }
            if (table.ContainsKey("GSM1"))
            {
                GSM1 = ModelCommon.GetValue(rs, table["GSM1"]);
            }
            if (table.ContainsKey("GSM2"))
            {
                GSM2 = ModelCommon.GetValue(rs, table["GSM2"]);
            }
            // Flag fields such as GEKAPHESAPLANMASIN are read like the others, with no special
            // handling of an empty cell here.
            if (table.ContainsKey("GEKAPHESAPLANMASIN"))
            {
                GEKAPHESAPLANMASIN = ModelCommon.GetValue(rs, table["GEKAPHESAPLANMASIN"]);
            }
            if (table.ContainsKey("Onceki_Kod"))
            {
                Onceki_Kod = ModelCommon.GetValue(rs, table["Onceki_Kod"]);
            }
            if (table.ContainsKey("Sonraki_Kod"))
            {
                Sonraki_Kod = ModelCommon.GetValue(rs, table["Sonraki_Kod"]);
            }
            if (table.ContainsKey("SONCARIKODU"))
            {
                SONCARIKODU = ModelCommon.GetValue(rs, table["SONCARIKODU"]);
            }
            if (table.ContainsKey("TeslimCariBagliMi"))
            {
                TeslimCariBagliMi = ModelCommon.GetValue(rs, table["TeslimCariBagliMi"]);
            }
            if (table.ContainsKey("BagliCariKod"))
            {
                BagliCariKod = ModelCommon.GetValue(rs, table["BagliCariKod"]);
            }
            if (table.ContainsKey("FABRIKA_KODU"))
            {
                FABRIKA_KODU = ModelCommon.GetValue(rs, table["FABRIKA_KODU"]);
            }
            if (table.ContainsKey("Teslimat_Periyod_Tipi"))
            {
                Teslimat_Periyod_Tipi = ModelCommon.GetValue(rs, table["Teslimat_Periyod_Tipi"]);
            }
            if (table.ContainsKey("Teslimat_Gunu"))
            {
                Teslimat_Gunu = ModelCommon.GetValue(rs, table["Teslimat_Gunu"]);
            }
            if (table.ContainsKey("NAKLIYE_SURESI"))
            {
                // NAKLIYE_SURESI is the last mapped read; a property added to the model needs a
                // matching block here as well.
                NAKLIYE_SURESI = ModelCommon.GetValue(rs, table["NAKLIYE_SURESI"]);
            }
        }
    }
}
