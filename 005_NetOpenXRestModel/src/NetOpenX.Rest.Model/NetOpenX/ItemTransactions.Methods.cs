/*
 * Moves a stock transaction between three forms: the NetOpenX50.StokHareket COM object, a TBLSTHAR
 * DataRow, and this JSON model. ToCom writes only the values the model holds, using HasValue for
 * value types and isAssigned for reference types. It wraps each of its eight date setters so that
 * a rejected date does not abort the write. ToJson(StokHareket) copies every value back without
 * checks and turns a failing date getter into null. ToJson(DataRow) reads through a static
 * attribute table built on first use and touches only the properties listed in that table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class ItemTransactions
    {
        /// <summary>
        /// One dictionary for the whole class, shared by all instances and filled by the first
        /// ToJson(DataRow). ToCom and ToJson(StokHareket) never use it.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// Stok hareketini NetOpenX50.StokHareket nesnesine yazar (ToComUpdated ile aynı alanlar).
        /// </summary>
        public void ToCom(ref NetOpenX50.StokHareket dal)
        {
            // Every block follows one rule: a null or unassigned model value leaves the dal
            // property as it was. A JSON body with only Stok_Kodu and Sthar_Gcmik changes just
            // those two.
            if (TransactSupport.HasValue)
            {
                dal.TransactSupport = TransactSupport.Value;
            }
            // SonKayitNoAl, like TransactSupport, is written here and read back from dal, but
            // ToJson(DataRow) has no step for either.
            if (SonKayitNoAl.HasValue)
            {
                dal.SonKayitNoAl = SonKayitNoAl.Value;
            }
            // Reference-typed values are tested with isAssigned and assigned directly; value types
            // are tested with HasValue and unwrapped with .Value.
            if (Stok_Kodu.isAssigned())
            {
                dal.Stok_Kodu = Stok_Kodu;
            }
            if (Fisno.isAssigned())
            {
                dal.Fisno = Fisno;
            }
            // Sthar_Gcmik and Sthar_Gcmik2 have separate guards, so sending only the first leaves
            // dal.Sthar_Gcmik2 at its prior value.
            if (Sthar_Gcmik.HasValue)
            {
                dal.Sthar_Gcmik = Sthar_Gcmik.Value;
            }
            if (Sthar_Gcmik2.HasValue)
            {
                dal.Sthar_Gcmik2 = Sthar_Gcmik2.Value;
            }
            // CEVRIM is copied as given; this method computes no relation between it and the two
            // quantities.
            if (CEVRIM.HasValue)
            {
                dal.CEVRIM = CEVRIM.Value;
            }
            if (Sthar_Gckod.isAssigned())
            {
                dal.Sthar_Gckod = Sthar_Gckod;
            }
            // First of eight date fields handled the same way: the setter runs inside try, and any
            // exception is caught so the remaining fields are still written.
            if (Sthar_Tarih.HasValue)
            {
                // Only the assignment to dal is inside try, and an exception of any type is caught
                // with nothing logged or rethrown.
                try
                {
                    dal.Sthar_Tarih = Sthar_Tarih.Value;
                }
                catch
                {
                    // On failure the model is changed, not dal. Sthar_Tarih becomes
                    // DateTime.MinValue and is no longer null, so a second ToCom call would try to
                    // write DateTime.MinValue to dal.
                    Sthar_Tarih = DateTime.MinValue;
                }
            }
            // Sthar_Nf, Sthar_Bf, Sthar_Iaf and Sthar_Kdv are each written independently, and none
            // is derived from another in this method.
            if (Sthar_Nf.HasValue)
            {
                dal.Sthar_Nf = Sthar_Nf.Value;
            }
            if (Sthar_Bf.HasValue)
            {
                dal.Sthar_Bf = Sthar_Bf.Value;
            }
            if (Sthar_Iaf.HasValue)
            {
                dal.Sthar_Iaf = Sthar_Iaf.Value;
            }
            if (Sthar_Kdv.HasValue)
            {
                dal.Sthar_Kdv = Sthar_Kdv.Value;
            }
            // DEPO_KODU is independent of GirisDepoKodu at the end of this method; each is written
            // only from its own value.
            if (DEPO_KODU.HasValue)
            {
                dal.DEPO_KODU = DEPO_KODU.Value;
            }
            if (Sthar_Aciklama.isAssigned())
            {
                dal.Sthar_Aciklama = Sthar_Aciklama;
            }
            // Sthar_Satisk, Sthar_Satisk2 and STra_SatIsk3 to STra_SatIsk6 are six separately
            // guarded values. Supplying STra_SatIsk5 alone changes only dal.STra_SatIsk5.
            if (Sthar_Satisk.HasValue)
            {
                dal.Sthar_Satisk = Sthar_Satisk.Value;
            }
            if (Sthar_Malfisk.HasValue)
            {
                dal.Sthar_Malfisk = Sthar_Malfisk.Value;
            }
            if (Sthar_Ftirsip.isAssigned())
            {
                dal.Sthar_Ftirsip = Sthar_Ftirsip;
            }
            if (Sthar_Satisk2.HasValue)
            {
                dal.Sthar_Satisk2 = Sthar_Satisk2.Value;
            }
            if (Liste_Fiat.HasValue)
            {
                dal.Liste_Fiat = Liste_Fiat.Value;
            }
            // Sthar_Htur, and Sthar_Bgtip further down, are reference-typed here and guarded by
            // isAssigned rather than HasValue.
            if (Sthar_Htur.isAssigned())
            {
                dal.Sthar_Htur = Sthar_Htur;
            }
            // Sthar_Dovtip and Sthar_Dovfiat are guarded separately, so one may be written without
            // the other.
            if (Sthar_Dovtip.HasValue)
            {
                dal.Sthar_Dovtip = Sthar_Dovtip.Value;
            }
            // PROMASYON_KODU is value-typed here (HasValue, .Value) and is written only when
            // present.
            if (PROMASYON_KODU.HasValue)
            {
                dal.PROMASYON_KODU = PROMASYON_KODU.Value;
            }
            if (Sthar_Dovfiat.HasValue)
            {
                dal.Sthar_Dovfiat = Sthar_Dovfiat.Value;
            }
            // Sthar_Odegun is copied as a number; this method calculates no date from it, and
            // Vade_Tarihi is set separately further down.
            if (Sthar_Odegun.HasValue)
            {
                dal.Sthar_Odegun = Sthar_Odegun.Value;
            }
            if (STra_SatIsk3.HasValue)
            {
                dal.STra_SatIsk3 = STra_SatIsk3.Value;
            }
            if (STra_SatIsk4.HasValue)
            {
                dal.STra_SatIsk4 = STra_SatIsk4.Value;
            }
            if (STra_SatIsk5.HasValue)
            {
                dal.STra_SatIsk5 = STra_SatIsk5.Value;
            }
            if (STra_SatIsk6.HasValue)
            {
                dal.STra_SatIsk6 = STra_SatIsk6.Value;
            }
            // Sthar_Kod1, Sthar_Kod2, Sthar_Sipnum, Sthar_Carikod and Sthar_Sip_Turu are
            // reference-typed values, each passed through unchanged when assigned.
            if (Sthar_Bgtip.isAssigned())
            {
                dal.Sthar_Bgtip = Sthar_Bgtip;
            }
            if (Sthar_Kod1.isAssigned())
            {
                dal.Sthar_Kod1 = Sthar_Kod1;
            }
            if (Sthar_Kod2.isAssigned())
            {
                dal.Sthar_Kod2 = Sthar_Kod2;
            }
            if (Sthar_Sipnum.isAssigned())
            {
                dal.Sthar_Sipnum = Sthar_Sipnum;
            }
            if (Sthar_Carikod.isAssigned())
            {
                dal.Sthar_Carikod = Sthar_Carikod;
            }
            if (Sthar_Sip_Turu.isAssigned())
            {
                dal.Sthar_Sip_Turu = Sthar_Sip_Turu;
            }
            if (Plasiyer_Kodu.isAssigned())
            {
                dal.Plasiyer_Kodu = Plasiyer_Kodu;
            }
            if (Ekalan_Neden.isAssigned())
            {
                dal.Ekalan_Neden = Ekalan_Neden;
            }
            if (Ekalan.isAssigned())
            {
                dal.Ekalan = Ekalan;
            }
            if (Ekalan1.isAssigned())
            {
                dal.Ekalan1 = Ekalan1;
            }
            // Redmik and Redneden are value types with separate HasValue checks.
            if (Redmik.HasValue)
            {
                dal.Redmik = Redmik.Value;
            }
            if (Redneden.HasValue)
            {
                dal.Redneden = Redneden.Value;
            }
            // Sira is written when supplied; this method does not compute or renumber it.
            if (Sira.HasValue)
            {
                dal.Sira = Sira.Value;
            }
            if (STra_SIPKONT.HasValue)
            {
                dal.STra_SIPKONT = STra_SIPKONT.Value;
            }
            if (Ambar_Kabulno.isAssigned())
            {
                dal.Ambar_Kabulno = Ambar_Kabulno;
            }
            // The three Firma_Dov values are guarded one by one, and none is derived from
            // Sthar_Dovtip or Sthar_Dovfiat.
            if (Firma_Dovtip.HasValue)
            {
                dal.Firma_Dovtip = Firma_Dovtip.Value;
            }
            if (Firma_Dovtut.HasValue)
            {
                dal.Firma_Dovtut = Firma_Dovtut.Value;
            }
            if (Firma_Dovmal.HasValue)
            {
                dal.Firma_Dovmal = Firma_Dovmal.Value;
            }
            if (Update_Kodu.isAssigned())
            {
                dal.Update_Kodu = Update_Kodu;
            }
            if (Irsaliye_No.isAssigned())
            {
                dal.Irsaliye_No = Irsaliye_No;
            }
            // Irsaliye_Tarih follows the same try pattern as Sthar_Tarih: a rejected value sets
            // the model's Irsaliye_Tarih to DateTime.MinValue.
            if (Irsaliye_Tarih.HasValue)
            {
                try
                {
                    dal.Irsaliye_Tarih = Irsaliye_Tarih.Value;
                }
                catch
                {
                    Irsaliye_Tarih = DateTime.MinValue;
                }
            }
            if (KOSULKODU.isAssigned())
            {
                dal.KOSULKODU = KOSULKODU;
            }
            if (Ecza_fat_tip.HasValue)
            {
                dal.Ecza_fat_tip = Ecza_fat_tip.Value;
            }
            // Sthar_Testar gets the same catch-and-reset handling as the other dates.
            if (Sthar_Testar.HasValue)
            {
                try
                {
                    dal.Sthar_Testar = Sthar_Testar.Value;
                }
                catch
                {
                    Sthar_Testar = DateTime.MinValue;
                }
            }
            // Olcubr is written as supplied, and the quantities above are not rescaled by it here.
            if (Olcubr.HasValue)
            {
                dal.Olcubr = Olcubr.Value;
            }
            // IncKeyNo is passed to dal when the request carries it; otherwise dal keeps its own.
            if (IncKeyNo.HasValue)
            {
                dal.IncKeyNo = IncKeyNo.Value;
            }
            // Vade_Tarihi uses the same try pattern; after a failure the model holds
            // DateTime.MinValue instead of the requested date.
            if (Vade_Tarihi.HasValue)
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
            // Liste_No is reference-typed (isAssigned), while Baglanti_No and Sube_Kodu below are
            // value types (HasValue).
            if (Liste_No.isAssigned())
            {
                dal.Liste_No = Liste_No;
            }
            if (Baglanti_No.HasValue)
            {
                dal.Baglanti_No = Baglanti_No.Value;
            }
            if (Sube_Kodu.HasValue)
            {
                dal.Sube_Kodu = Sube_Kodu.Value;
            }
            if (Muh_Kodu.isAssigned())
            {
                dal.Muh_Kodu = Muh_Kodu;
            }
            // The ten Yedek fields show their checks by prefix: S_ and C_ use isAssigned, F_, B_,
            // I_ and L_ use HasValue, and D_YEDEK10 is a date handled in a try block.
            if (S_Yedek1.isAssigned())
            {
                dal.S_Yedek1 = S_Yedek1;
            }
            if (S_Yedek2.isAssigned())
            {
                dal.S_Yedek2 = S_Yedek2;
            }
            if (F_Yedek3.HasValue)
            {
                dal.F_Yedek3 = F_Yedek3.Value;
            }
            if (F_Yedek4.HasValue)
            {
                dal.F_Yedek4 = F_Yedek4.Value;
            }
            if (F_Yedek5.HasValue)
            {
                dal.F_Yedek5 = F_Yedek5.Value;
            }
            if (C_Yedek6.isAssigned())
            {
                dal.C_Yedek6 = C_Yedek6;
            }
            if (B_Yedek7.HasValue)
            {
                dal.B_Yedek7 = B_Yedek7.Value;
            }
            if (I_Yedek8.HasValue)
            {
                dal.I_Yedek8 = I_Yedek8.Value;
            }
            if (L_Yedek9.HasValue)
            {
                dal.L_Yedek9 = L_Yedek9.Value;
            }
            // D_YEDEK10 is treated like the other dates: a throwing setter resets the model's
            // D_YEDEK10 to DateTime.MinValue.
            if (D_YEDEK10.HasValue)
            {
                try
                {
                    dal.D_YEDEK10 = D_YEDEK10.Value;
                }
                catch
                {
                    D_YEDEK10 = DateTime.MinValue;
                }
            }
            // Proje_Kodu is checked with isAssigned; an unassigned value leaves dal.Proje_Kodu
            // untouched.
            if (Proje_Kodu.isAssigned())
            {
                dal.Proje_Kodu = Proje_Kodu;
            }
            // FIYATTARIHI and KOSULTARIHI each have their own try, so a failure in one does not
            // skip the other.
            if (FIYATTARIHI.HasValue)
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
            if (KOSULTARIHI.HasValue)
            {
                try
                {
                    dal.KOSULTARIHI = KOSULTARIHI.Value;
                }
                catch
                {
                    KOSULTARIHI = DateTime.MinValue;
                }
            }
            // Satisk1tip to Satisk6tip are separate value-typed guards, independent of the six
            // SatIsk values written earlier.
            if (Satisk1tip.HasValue)
            {
                dal.Satisk1tip = Satisk1tip.Value;
            }
            if (Satisk2tip.HasValue)
            {
                dal.Satisk2tip = Satisk2tip.Value;
            }
            if (Satisk3tip.HasValue)
            {
                dal.Satisk3tip = Satisk3tip.Value;
            }
            if (Satisk4tip.HasValue)
            {
                dal.Satisk4tip = Satisk4tip.Value;
            }
            if (Satisk5tip.HasValue)
            {
                dal.Satisk5tip = Satisk5tip.Value;
            }
            if (Satisk6tip.HasValue)
            {
                dal.Satisk6tip = Satisk6tip.Value;
            }
            // EXPORTTYPE and Exportmik are written independently, so one may be set without the
            // other.
            if (EXPORTTYPE.HasValue)
            {
                dal.EXPORTTYPE = EXPORTTYPE.Value;
            }
            if (Exportmik.HasValue)
            {
                dal.Exportmik = Exportmik.Value;
            }
            // DuzeltmeTarihi is the last of the eight guarded dates. Only these eight setters are
            // wrapped, so an exception from any other setter ends ToCom with dal partly written.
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
            // OnayTipi (isAssigned) and OnayNum (HasValue) are separate, so sending OnayNum alone
            // keeps dal.OnayTipi.
            if (OnayTipi.isAssigned())
            {
                dal.OnayTipi = OnayTipi;
            }
            if (OnayNum.HasValue)
            {
                dal.OnayNum = OnayNum.Value;
            }
            if (KKMalF.HasValue)
            {
                dal.KKMalF = KKMalF.Value;
            }
            if (Stra_IrsKont.HasValue)
            {
                dal.Stra_IrsKont = Stra_IrsKont.Value;
            }
            // YapKod is written exactly as the model holds it, with no comparison against dal.
            if (YapKod.isAssigned())
            {
                dal.YapKod = YapKod;
            }
            // GirisDepoKodu closes the list and, like DEPO_KODU, is written only when it has a
            // value.
            if (GirisDepoKodu.HasValue)
            {
                dal.GirisDepoKodu = GirisDepoKodu.Value;
            }
        }

        /// <summary>
        /// Stok hareketini NetOpenX50.StokHareket nesnesinden okur.
        /// </summary>
        public void ToJson(NetOpenX50.StokHareket dal)
        {
            // Every property is overwritten from dal without presence checks, so values the
            // request never set come back as whatever dal currently holds.
            TransactSupport = dal.TransactSupport;
            // SonKayitNoAl and TransactSupport are read back here, although the DataRow reader
            // skips them.
            SonKayitNoAl = dal.SonKayitNoAl;
            Stok_Kodu = dal.Stok_Kodu;
            Fisno = dal.Fisno;
            // Quantities are copied exactly as dal holds them, with no conversion through CEVRIM.
            Sthar_Gcmik = dal.Sthar_Gcmik;
            Sthar_Gcmik2 = dal.Sthar_Gcmik2;
            CEVRIM = dal.CEVRIM;
            Sthar_Gckod = dal.Sthar_Gckod;
            // The eight date getters are read inside try; if one throws, that date becomes null
            // and the copy continues.
            try
            {
                Sthar_Tarih = dal.Sthar_Tarih;
            }
            catch
            {
                // Null rather than DateTime.MinValue: here a failure means no date, while ToCom
                // uses DateTime.MinValue for its own failures.
                Sthar_Tarih = null;
            }
            // Non-date getters are not guarded, so an exception from one of them stops the copy
            // and leaves later properties unchanged.
            Sthar_Nf = dal.Sthar_Nf;
            Sthar_Bf = dal.Sthar_Bf;
            Sthar_Iaf = dal.Sthar_Iaf;
            Sthar_Kdv = dal.Sthar_Kdv;
            DEPO_KODU = dal.DEPO_KODU;
            Sthar_Aciklama = dal.Sthar_Aciklama;
            Sthar_Satisk = dal.Sthar_Satisk;
            Sthar_Malfisk = dal.Sthar_Malfisk;
            Sthar_Ftirsip = dal.Sthar_Ftirsip;
            Sthar_Satisk2 = dal.Sthar_Satisk2;
            Liste_Fiat = dal.Liste_Fiat;
            Sthar_Htur = dal.Sthar_Htur;
            Sthar_Dovtip = dal.Sthar_Dovtip;
            PROMASYON_KODU = dal.PROMASYON_KODU;
            Sthar_Dovfiat = dal.Sthar_Dovfiat;
            Sthar_Odegun = dal.Sthar_Odegun;
            STra_SatIsk3 = dal.STra_SatIsk3;
            STra_SatIsk4 = dal.STra_SatIsk4;
            STra_SatIsk5 = dal.STra_SatIsk5;
            STra_SatIsk6 = dal.STra_SatIsk6;
            Sthar_Bgtip = dal.Sthar_Bgtip;
            Sthar_Kod1 = dal.Sthar_Kod1;
            Sthar_Kod2 = dal.Sthar_Kod2;
            Sthar_Sipnum = dal.Sthar_Sipnum;
            Sthar_Carikod = dal.Sthar_Carikod;
            Sthar_Sip_Turu = dal.Sthar_Sip_Turu;
            Plasiyer_Kodu = dal.Plasiyer_Kodu;
            Ekalan_Neden = dal.Ekalan_Neden;
            Ekalan = dal.Ekalan;
            Ekalan1 = dal.Ekalan1;
            Redmik = dal.Redmik;
            Redneden = dal.Redneden;
            Sira = dal.Sira;
            STra_SIPKONT = dal.STra_SIPKONT;
            Ambar_Kabulno = dal.Ambar_Kabulno;
            Firma_Dovtip = dal.Firma_Dovtip;
            Firma_Dovtut = dal.Firma_Dovtut;
            Firma_Dovmal = dal.Firma_Dovmal;
            Update_Kodu = dal.Update_Kodu;
            Irsaliye_No = dal.Irsaliye_No;
            // Irsaliye_Tarih, Sthar_Testar and Vade_Tarihi follow with the same try-to-null
            // handling.
            try
            {
                Irsaliye_Tarih = dal.Irsaliye_Tarih;
            }
            catch
            {
                Irsaliye_Tarih = null;
            }
            KOSULKODU = dal.KOSULKODU;
            Ecza_fat_tip = dal.Ecza_fat_tip;
            try
            {
                Sthar_Testar = dal.Sthar_Testar;
            }
            catch
            {
                Sthar_Testar = null;
            }
            Olcubr = dal.Olcubr;
            // IncKeyNo is taken from dal like the rest, whatever the request sent.
            IncKeyNo = dal.IncKeyNo;
            try
            {
                Vade_Tarihi = dal.Vade_Tarihi;
            }
            catch
            {
                Vade_Tarihi = null;
            }
            Liste_No = dal.Liste_No;
            Baglanti_No = dal.Baglanti_No;
            Sube_Kodu = dal.Sube_Kodu;
            Muh_Kodu = dal.Muh_Kodu;
            S_Yedek1 = dal.S_Yedek1;
            S_Yedek2 = dal.S_Yedek2;
            F_Yedek3 = dal.F_Yedek3;
            F_Yedek4 = dal.F_Yedek4;
            F_Yedek5 = dal.F_Yedek5;
            C_Yedek6 = dal.C_Yedek6;
            B_Yedek7 = dal.B_Yedek7;
            I_Yedek8 = dal.I_Yedek8;
            L_Yedek9 = dal.L_Yedek9;
            // D_YEDEK10, FIYATTARIHI, KOSULTARIHI and DuzeltmeTarihi are the remaining guarded
            // dates.
            try
            {
                D_YEDEK10 = dal.D_YEDEK10;
            }
            catch
            {
                D_YEDEK10 = null;
            }
            Proje_Kodu = dal.Proje_Kodu;
            try
            {
                FIYATTARIHI = dal.FIYATTARIHI;
            }
            catch
            {
                FIYATTARIHI = null;
            }
            try
            {
                KOSULTARIHI = dal.KOSULTARIHI;
            }
            catch
            {
                KOSULTARIHI = null;
            }
            // Satisk1tip to Satisk6tip and the two export values are copied directly, without a
            // guard.
            Satisk1tip = dal.Satisk1tip;
            Satisk2tip = dal.Satisk2tip;
            Satisk3tip = dal.Satisk3tip;
            Satisk4tip = dal.Satisk4tip;
            Satisk5tip = dal.Satisk5tip;
            Satisk6tip = dal.Satisk6tip;
            EXPORTTYPE = dal.EXPORTTYPE;
            Exportmik = dal.Exportmik;
            try
            {
                DuzeltmeTarihi = dal.DuzeltmeTarihi;
            }
            catch
            {
                DuzeltmeTarihi = null;
            }
            OnayTipi = dal.OnayTipi;
            OnayNum = dal.OnayNum;
            KKMalF = dal.KKMalF;
            Stra_IrsKont = dal.Stra_IrsKont;
            YapKod = dal.YapKod;
            // GirisDepoKodu is the last value copied, and no further fields of dal are read.
            GirisDepoKodu = dal.GirisDepoKodu;
        }

        /// <summary>
        /// TBLSTHAR satırını okur.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // The table is built only when isNotAssigned reports it unset, so GetClassAllProperty
            // runs once for the class rather than once per row.
            if (table.isNotAssigned())
            {
                // As the lookups below show, the table is keyed by property name, and each entry
                // is the attribute that GetValue uses to read the row.
                table = GetType().GetClassAllProperty();
            }
            // Every step checks ContainsKey first, so a property missing from table is skipped and
            // keeps its current value. For example, with no Muh_Kodu entry, Muh_Kodu keeps what
            // the instance already held.
            if (table.ContainsKey("Stok_Kodu"))
            {
                // TransactSupport and SonKayitNoAl have no step here, so reading a row leaves them
                // as they were.
                Stok_Kodu = ModelCommon.GetValue(rs, table["Stok_Kodu"]);
            }
            if (table.ContainsKey("Fisno"))
            {
                Fisno = ModelCommon.GetValue(rs, table["Fisno"]);
            }
            // The two quantities are separate keys: a table with Sthar_Gcmik but not Sthar_Gcmik2
            // fills only the first.
            if (table.ContainsKey("Sthar_Gcmik"))
            {
                Sthar_Gcmik = ModelCommon.GetValue(rs, table["Sthar_Gcmik"]);
            }
            if (table.ContainsKey("Sthar_Gcmik2"))
            {
                Sthar_Gcmik2 = ModelCommon.GetValue(rs, table["Sthar_Gcmik2"]);
            }
            if (table.ContainsKey("CEVRIM"))
            {
                CEVRIM = ModelCommon.GetValue(rs, table["CEVRIM"]);
            }
            if (table.ContainsKey("Sthar_Gckod"))
            {
                Sthar_Gckod = ModelCommon.GetValue(rs, table["Sthar_Gckod"]);
            }
            // Date reads are wrapped in try, so a failure from GetValue or from the assignment
            // sets the date to null instead of ending the read.
            if (table.ContainsKey("Sthar_Tarih"))
            {
                try
                {
                    Sthar_Tarih = ModelCommon.GetValue(rs, table["Sthar_Tarih"]);
                }
                catch
                {
                    // Null here matches what ToJson(StokHareket) does for a throwing getter.
                    Sthar_Tarih = null;
                }
            }
            // Non-date reads are not wrapped, so an exception from GetValue or from the assignment
            // ends ToJson(DataRow) with the earlier properties already set.
            if (table.ContainsKey("Sthar_Nf"))
            {
                Sthar_Nf = ModelCommon.GetValue(rs, table["Sthar_Nf"]);
            }
            if (table.ContainsKey("Sthar_Bf"))
            {
                Sthar_Bf = ModelCommon.GetValue(rs, table["Sthar_Bf"]);
            }
            if (table.ContainsKey("Sthar_Iaf"))
            {
                Sthar_Iaf = ModelCommon.GetValue(rs, table["Sthar_Iaf"]);
            }
            if (table.ContainsKey("Sthar_Kdv"))
            {
                Sthar_Kdv = ModelCommon.GetValue(rs, table["Sthar_Kdv"]);
            }
            // DEPO_KODU is read under its own key, and GirisDepoKodu is read separately near the
            // end.
            if (table.ContainsKey("DEPO_KODU"))
            {
                DEPO_KODU = ModelCommon.GetValue(rs, table["DEPO_KODU"]);
            }
            if (table.ContainsKey("Sthar_Aciklama"))
            {
                Sthar_Aciklama = ModelCommon.GetValue(rs, table["Sthar_Aciklama"]);
            }
            if (table.ContainsKey("Sthar_Satisk"))
            {
                Sthar_Satisk = ModelCommon.GetValue(rs, table["Sthar_Satisk"]);
            }
            if (table.ContainsKey("Sthar_Malfisk"))
            {
                Sthar_Malfisk = ModelCommon.GetValue(rs, table["Sthar_Malfisk"]);
            }
            if (table.ContainsKey("Sthar_Ftirsip"))
            {
                Sthar_Ftirsip = ModelCommon.GetValue(rs, table["Sthar_Ftirsip"]);
            }
            if (table.ContainsKey("Sthar_Satisk2"))
            {
                Sthar_Satisk2 = ModelCommon.GetValue(rs, table["Sthar_Satisk2"]);
            }
            if (table.ContainsKey("Liste_Fiat"))
            {
                Liste_Fiat = ModelCommon.GetValue(rs, table["Liste_Fiat"]);
            }
            if (table.ContainsKey("Sthar_Htur"))
            {
                Sthar_Htur = ModelCommon.GetValue(rs, table["Sthar_Htur"]);
            }
            // Sthar_Dovtip and Sthar_Dovfiat are read as stored, and no value is recalculated from
            // another column.
            if (table.ContainsKey("Sthar_Dovtip"))
            {
                Sthar_Dovtip = ModelCommon.GetValue(rs, table["Sthar_Dovtip"]);
            }
            if (table.ContainsKey("PROMASYON_KODU"))
            {
                PROMASYON_KODU = ModelCommon.GetValue(rs, table["PROMASYON_KODU"]);
            }
            if (table.ContainsKey("Sthar_Dovfiat"))
            {
                Sthar_Dovfiat = ModelCommon.GetValue(rs, table["Sthar_Dovfiat"]);
            }
            if (table.ContainsKey("Sthar_Odegun"))
            {
                Sthar_Odegun = ModelCommon.GetValue(rs, table["Sthar_Odegun"]);
            }
            if (table.ContainsKey("STra_SatIsk3"))
            {
                STra_SatIsk3 = ModelCommon.GetValue(rs, table["STra_SatIsk3"]);
            }
            if (table.ContainsKey("STra_SatIsk4"))
            {
                STra_SatIsk4 = ModelCommon.GetValue(rs, table["STra_SatIsk4"]);
            }
            if (table.ContainsKey("STra_SatIsk5"))
            {
                STra_SatIsk5 = ModelCommon.GetValue(rs, table["STra_SatIsk5"]);
            }
            if (table.ContainsKey("STra_SatIsk6"))
            {
                STra_SatIsk6 = ModelCommon.GetValue(rs, table["STra_SatIsk6"]);
            }
            if (table.ContainsKey("Sthar_Bgtip"))
            {
                Sthar_Bgtip = ModelCommon.GetValue(rs, table["Sthar_Bgtip"]);
            }
            if (table.ContainsKey("Sthar_Kod1"))
            {
                Sthar_Kod1 = ModelCommon.GetValue(rs, table["Sthar_Kod1"]);
            }
            if (table.ContainsKey("Sthar_Kod2"))
            {
                Sthar_Kod2 = ModelCommon.GetValue(rs, table["Sthar_Kod2"]);
            }
            if (table.ContainsKey("Sthar_Sipnum"))
            {
                Sthar_Sipnum = ModelCommon.GetValue(rs, table["Sthar_Sipnum"]);
            }
            if (table.ContainsKey("Sthar_Carikod"))
            {
                Sthar_Carikod = ModelCommon.GetValue(rs, table["Sthar_Carikod"]);
            }
            if (table.ContainsKey("Sthar_Sip_Turu"))
            {
                Sthar_Sip_Turu = ModelCommon.GetValue(rs, table["Sthar_Sip_Turu"]);
            }
            if (table.ContainsKey("Plasiyer_Kodu"))
            {
                Plasiyer_Kodu = ModelCommon.GetValue(rs, table["Plasiyer_Kodu"]);
            }
            if (table.ContainsKey("Ekalan_Neden"))
            {
                Ekalan_Neden = ModelCommon.GetValue(rs, table["Ekalan_Neden"]);
            }
            if (table.ContainsKey("Ekalan"))
            {
                Ekalan = ModelCommon.GetValue(rs, table["Ekalan"]);
            }
            if (table.ContainsKey("Ekalan1"))
            {
                Ekalan1 = ModelCommon.GetValue(rs, table["Ekalan1"]);
            }
            if (table.ContainsKey("Redmik"))
            {
                Redmik = ModelCommon.GetValue(rs, table["Redmik"]);
            }
            if (table.ContainsKey("Redneden"))
            {
                Redneden = ModelCommon.GetValue(rs, table["Redneden"]);
            }
            // Sira is taken as stored in the row.
            if (table.ContainsKey("Sira"))
            {
                Sira = ModelCommon.GetValue(rs, table["Sira"]);
            }
            if (table.ContainsKey("STra_SIPKONT"))
            {
                STra_SIPKONT = ModelCommon.GetValue(rs, table["STra_SIPKONT"]);
            }
            if (table.ContainsKey("Ambar_Kabulno"))
            {
                Ambar_Kabulno = ModelCommon.GetValue(rs, table["Ambar_Kabulno"]);
            }
            if (table.ContainsKey("Firma_Dovtip"))
            {
                Firma_Dovtip = ModelCommon.GetValue(rs, table["Firma_Dovtip"]);
            }
            if (table.ContainsKey("Firma_Dovtut"))
            {
                Firma_Dovtut = ModelCommon.GetValue(rs, table["Firma_Dovtut"]);
            }
            if (table.ContainsKey("Firma_Dovmal"))
            {
                Firma_Dovmal = ModelCommon.GetValue(rs, table["Firma_Dovmal"]);
            }
            if (table.ContainsKey("Update_Kodu"))
            {
                Update_Kodu = ModelCommon.GetValue(rs, table["Update_Kodu"]);
            }
            if (table.ContainsKey("Irsaliye_No"))
            {
                Irsaliye_No = ModelCommon.GetValue(rs, table["Irsaliye_No"]);
            }
            // Irsaliye_Tarih is the second guarded date; Sthar_Testar, Vade_Tarihi, D_YEDEK10,
            // FIYATTARIHI, KOSULTARIHI and DuzeltmeTarihi follow the same pattern.
            if (table.ContainsKey("Irsaliye_Tarih"))
            {
                try
                {
                    Irsaliye_Tarih = ModelCommon.GetValue(rs, table["Irsaliye_Tarih"]);
                }
                catch
                {
                    Irsaliye_Tarih = null;
                }
            }
            if (table.ContainsKey("KOSULKODU"))
            {
                KOSULKODU = ModelCommon.GetValue(rs, table["KOSULKODU"]);
            }
            if (table.ContainsKey("Ecza_fat_tip"))
            {
                Ecza_fat_tip = ModelCommon.GetValue(rs, table["Ecza_fat_tip"]);
            }
            if (table.ContainsKey("Sthar_Testar"))
            {
                try
                {
                    Sthar_Testar = ModelCommon.GetValue(rs, table["Sthar_Testar"]);
                }
                catch
                {
                    Sthar_Testar = null;
                }
            }
            if (table.ContainsKey("Olcubr"))
            {
                Olcubr = ModelCommon.GetValue(rs, table["Olcubr"]);
            }
            // IncKeyNo comes from the row only when table lists it.
            if (table.ContainsKey("IncKeyNo"))
            {
                IncKeyNo = ModelCommon.GetValue(rs, table["IncKeyNo"]);
            }
            if (table.ContainsKey("Vade_Tarihi"))
            {
                try
                {
                    Vade_Tarihi = ModelCommon.GetValue(rs, table["Vade_Tarihi"]);
                }
                catch
                {
                    Vade_Tarihi = null;
                }
            }
            if (table.ContainsKey("Liste_No"))
            {
                Liste_No = ModelCommon.GetValue(rs, table["Liste_No"]);
            }
            if (table.ContainsKey("Baglanti_No"))
            {
                Baglanti_No = ModelCommon.GetValue(rs, table["Baglanti_No"]);
            }
            if (table.ContainsKey("Sube_Kodu"))
            {
                Sube_Kodu = ModelCommon.GetValue(rs, table["Sube_Kodu"]);
            }
            if (table.ContainsKey("Muh_Kodu"))
            {
                Muh_Kodu = ModelCommon.GetValue(rs, table["Muh_Kodu"]);
            }
            // The Yedek fields are read one by one under their own keys, so a missing key skips
            // only that field.
            if (table.ContainsKey("S_Yedek1"))
            {
                S_Yedek1 = ModelCommon.GetValue(rs, table["S_Yedek1"]);
            }
            if (table.ContainsKey("S_Yedek2"))
            {
                S_Yedek2 = ModelCommon.GetValue(rs, table["S_Yedek2"]);
            }
            if (table.ContainsKey("F_Yedek3"))
            {
                F_Yedek3 = ModelCommon.GetValue(rs, table["F_Yedek3"]);
            }
            if (table.ContainsKey("F_Yedek4"))
            {
                F_Yedek4 = ModelCommon.GetValue(rs, table["F_Yedek4"]);
            }
            if (table.ContainsKey("F_Yedek5"))
            {
                F_Yedek5 = ModelCommon.GetValue(rs, table["F_Yedek5"]);
            }
            if (table.ContainsKey("C_Yedek6"))
            {
                C_Yedek6 = ModelCommon.GetValue(rs, table["C_Yedek6"]);
            }
            if (table.ContainsKey("B_Yedek7"))
            {
                B_Yedek7 = ModelCommon.GetValue(rs, table["B_Yedek7"]);
            }
            if (table.ContainsKey("I_Yedek8"))
            {
                I_Yedek8 = ModelCommon.GetValue(rs, table["I_Yedek8"]);
            }
            if (table.ContainsKey("L_Yedek9"))
            {
                L_Yedek9 = ModelCommon.GetValue(rs, table["L_Yedek9"]);
            }
            // D_YEDEK10 is read inside try like the other dates, so a bad value yields null
            // instead of ending the read.
            if (table.ContainsKey("D_YEDEK10"))
            {
                try
                {
                    D_YEDEK10 = ModelCommon.GetValue(rs, table["D_YEDEK10"]);
                }
                catch
                {
                    D_YEDEK10 = null;
                }
            }
            if (table.ContainsKey("Proje_Kodu"))
            {
                Proje_Kodu = ModelCommon.GetValue(rs, table["Proje_Kodu"]);
            }
            if (table.ContainsKey("FIYATTARIHI"))
            {
                try
                {
                    FIYATTARIHI = ModelCommon.GetValue(rs, table["FIYATTARIHI"]);
                }
                catch
                {
                    FIYATTARIHI = null;
                }
            }
            if (table.ContainsKey("KOSULTARIHI"))
            {
                try
                {
                    KOSULTARIHI = ModelCommon.GetValue(rs, table["KOSULTARIHI"]);
                }
                catch
                {
                    KOSULTARIHI = null;
                }
            }
            // Satisk1tip to Satisk6tip are read as separate keys, independent of the SatIsk values
            // above.
            if (table.ContainsKey("Satisk1tip"))
            {
                Satisk1tip = ModelCommon.GetValue(rs, table["Satisk1tip"]);
            }
            if (table.ContainsKey("Satisk2tip"))
            {
                Satisk2tip = ModelCommon.GetValue(rs, table["Satisk2tip"]);
            }
            if (table.ContainsKey("Satisk3tip"))
            {
                Satisk3tip = ModelCommon.GetValue(rs, table["Satisk3tip"]);
            }
            if (table.ContainsKey("Satisk4tip"))
            {
                Satisk4tip = ModelCommon.GetValue(rs, table["Satisk4tip"]);
            }
            if (table.ContainsKey("Satisk5tip"))
            {
                Satisk5tip = ModelCommon.GetValue(rs, table["Satisk5tip"]);
            }
            if (table.ContainsKey("Satisk6tip"))
            {
                Satisk6tip = ModelCommon.GetValue(rs, table["Satisk6tip"]);
            }
            if (table.ContainsKey("EXPORTTYPE"))
            {
                EXPORTTYPE = ModelCommon.GetValue(rs, table["EXPORTTYPE"]);
            }
            if (table.ContainsKey("Exportmik"))
            {
                Exportmik = ModelCommon.GetValue(rs, table["Exportmik"]);
            }
            // DuzeltmeTarihi is the last guarded date read.
            if (table.ContainsKey("DuzeltmeTarihi"))
            {
                try
                {
                    DuzeltmeTarihi = ModelCommon.GetValue(rs, table["DuzeltmeTarihi"]);
                }
                catch
                {
                    DuzeltmeTarihi = null;
                }
            }
            // OnayTipi and OnayNum are independent keys, and either may be filled without the
            // other.
            if (table.ContainsKey("OnayTipi"))
            {
                OnayTipi = ModelCommon.GetValue(rs, table["OnayTipi"]);
            }
            if (table.ContainsKey("OnayNum"))
            {
                OnayNum = ModelCommon.GetValue(rs, table["OnayNum"]);
            }
            if (table.ContainsKey("KKMalF"))
            {
                KKMalF = ModelCommon.GetValue(rs, table["KKMalF"]);
            }
            if (table.ContainsKey("Stra_IrsKont"))
            {
                Stra_IrsKont = ModelCommon.GetValue(rs, table["Stra_IrsKont"]);
            }
            // YapKod and GirisDepoKodu close the row read; if table lacks either one, that
            // property keeps its earlier value.
            if (table.ContainsKey("YapKod"))
            {
                YapKod = ModelCommon.GetValue(rs, table["YapKod"]);
            }
            if (table.ContainsKey("GirisDepoKodu"))
            {
                GirisDepoKodu = ModelCommon.GetValue(rs, table["GirisDepoKodu"]);
            }
        }
    }
}
