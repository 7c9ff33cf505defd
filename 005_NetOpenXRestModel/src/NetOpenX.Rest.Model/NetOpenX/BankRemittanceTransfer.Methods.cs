/*
 * Fills a bank log transaction model in one of two ways: from a live NetOpenX50.BankaLogTra
 * component, or from a DataRow of the TBLBNKLOGTRA table. The component path reads each property
 * directly. The row path uses a per-class map of property attributes, held in a static field, to
 * pick each column through ModelCommon.GetValue. Both paths set every field from its source in a
 * fixed order. They wrap the date fields and YEDEK11 through Yedek14 in try/catch, so a value that
 * cannot be read becomes null instead of aborting the whole read.
 */
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class BankRemittanceTransfer
    {
        /// <summary>
        /// Property-name to attribute map shared by every BankRemittanceTransfer instance. It
        /// starts null and is built the first time the DataRow overload of ToJson runs, then reused
        /// by every later call; the component overload never touches it.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// Banka hareketini NetOpenX50.BankaLogTra nesnesinden okur (ToCom/ToComUpdated ile aynı alanlar).
        /// </summary>
        public void ToJson(NetOpenX50.BankaLogTra dal)
        {
            // The component is read property by property with no guard, so an exception from any
            // unguarded getter leaves the model partly filled: every field assigned before it
            // keeps its new value, and the ones after it keep whatever they held before.
            BA = dal.BA;
            IslemTipi = dal.IslemTipi;
            ReferansNo = dal.ReferansNo;
            YerTipi = dal.YerTipi;
            TersKayit = dal.TersKayit;
            TersReferansNo = dal.TersReferansNo;
            NetHesKodu = dal.NetHesKodu;
            KarsiHesKod = dal.KarsiHesKod;
            KarsiBankaKodu = dal.KarsiBankaKodu;
            KarsiSubeKodu = dal.KarsiSubeKodu;
            KarsiBankaHesNo = dal.KarsiBankaHesNo;
            DekontNo = dal.DekontNo;
            Tutar = dal.Tutar;
            DovizTipi = dal.DovizTipi;
            DovizTutar = dal.DovizTutar;
            KarsiDovizTipi = dal.KarsiDovizTipi;
            KarsiDovizTutar = dal.KarsiDovizTutar;
            GelGidBA = dal.GelGidBA;
            GelGidMuhKodu = dal.GelGidMuhKodu;
            GelGidTutar = dal.GelGidTutar;
            GelGidDovizTipi = dal.GelGidDovizTipi;
            GelGidDovizTutar = dal.GelGidDovizTutar;
            GelGidNetHesKodu = dal.GelGidNetHesKodu;
            GelGidProjeKodu = dal.GelGidProjeKodu;
            GelGidMuhRefKod = dal.GelGidMuhRefKod;
            VergiBA1 = dal.VergiBA1;
            VergiMuhKodu1 = dal.VergiMuhKodu1;
            VergiTutar1 = dal.VergiTutar1;
            VergiDovizTipi1 = dal.VergiDovizTipi1;
            VergiDovizTutar1 = dal.VergiDovizTutar1;
            // Sube_Kodu is copied as it stands; the component's value passes through unchanged,
            // with no branch defaulting applied here.
            Sube_Kodu = dal.Sube_Kodu;
            // The four date reads (BnkOpTarih, VadeTarih, EffektifTarih, KayitTarihi) are each
            // wrapped so that a getter that throws yields null for that one field and the copy
            // carries on with the next property.
            try
            {
                BnkOpTarih = dal.BnkOpTarih;
            }
            catch
            {
                BnkOpTarih = null;
            }
            // Same guard as BnkOpTarih: a failing due-date read becomes null rather than stopping
            // the read.
            try
            {
                VadeTarih = dal.VadeTarih;
            }
            catch
            {
                VadeTarih = null;
            }
            // A failing effective-date read is also turned into null, so the model stays usable
            // even when the component cannot produce this date.
            try
            {
                EffektifTarih = dal.EffektifTarih;
            }
            catch
            {
                EffektifTarih = null;
            }
            // From here the plain copies resume without guards, so any exception in this run of
            // properties ends the method.
            FaizOran = dal.FaizOran;
            Aciklama = dal.Aciklama;
            KarsiAciklama = dal.KarsiAciklama;
            YevAciklama = dal.YevAciklama;
            ProjeKodu = dal.ProjeKodu;
            PlasiyerKodu = dal.PlasiyerKodu;
            MuhRefKod = dal.MuhRefKod;
            HesapTipi = dal.HesapTipi;
            KayitYapanKul = dal.KayitYapanKul;
            // The record date gets the same null-on-failure treatment as the three dates above.
            try
            {
                KayitTarihi = dal.KayitTarihi;
            }
            catch
            {
                KayitTarihi = null;
            }
            Yedek1 = dal.Yedek1;
            Yedek2 = dal.Yedek2;
            // Yedek3 is converted with an explicit cast to the model's nullable int, unlike Yedek1
            // and Yedek2, which are assigned directly.
            Yedek3 = (int?)dal.Yedek3;
            OnayTipi = dal.OnayTipi;
            // OnayNum goes through the same explicit nullable-int cast as Yedek3.
            OnayNum = (int?)dal.OnayNum;
            KarsiIbanNo = dal.KarsiIbanNo;
            Belge_Turu = dal.Belge_Turu;
            VergiNetHesKodu1 = dal.VergiNetHesKodu1;
            VergiProjeKodu1 = dal.VergiProjeKodu1;
            VergiMuhRefKod1 = dal.VergiMuhRefKod1;
            Entegrefkey = dal.Entegrefkey;
            // The second tax group (VergiBA2 through VergiMuhRefKod2) mirrors the first, whose
            // debit/credit, account, amount and currency fields were copied earlier.
            VergiBA2 = dal.VergiBA2;
            VergiMuhKodu2 = dal.VergiMuhKodu2;
            VergiTutar2 = dal.VergiTutar2;
            VergiDovizTipi2 = dal.VergiDovizTipi2;
            VergiDovizTutar2 = dal.VergiDovizTutar2;
            VergiNetHesKodu2 = dal.VergiNetHesKodu2;
            VergiProjeKodu2 = dal.VergiProjeKodu2;
            VergiMuhRefKod2 = dal.VergiMuhRefKod2;
            // The first extra-expense group (YedMas...1) is copied field for field with the same
            // shape as the tax groups: side, accounting code, amount, currency type and amount,
            // then net account, project and reference codes.
            YedMasBA1 = dal.YedMasBA1;
            YedMasMuhKodu1 = dal.YedMasMuhKodu1;
            YedMasTutar1 = dal.YedMasTutar1;
            YedMasDovizTipi1 = dal.YedMasDovizTipi1;
            YedMasDovizTutar1 = dal.YedMasDovizTutar1;
            YedMasNetHesKodu1 = dal.YedMasNetHesKodu1;
            YedMasProjeKodu1 = dal.YedMasProjeKodu1;
            YedMasMuhRefKod1 = dal.YedMasMuhRefKod1;
            // The second extra-expense group follows the same eight-field pattern as the first.
            YedMasBA2 = dal.YedMasBA2;
            YedMasMuhKodu2 = dal.YedMasMuhKodu2;
            YedMasTutar2 = dal.YedMasTutar2;
            YedMasDovizTipi2 = dal.YedMasDovizTipi2;
            YedMasDovizTutar2 = dal.YedMasDovizTutar2;
            YedMasNetHesKodu2 = dal.YedMasNetHesKodu2;
            YedMasProjeKodu2 = dal.YedMasProjeKodu2;
            YedMasMuhRefKod2 = dal.YedMasMuhRefKod2;
            // Yedek4, Yedek5 and Yedek6 take the explicit nullable-int cast; Yedek7 to Yedek10
            // right after them are assigned without one.
            Yedek4 = (int?)dal.Yedek4;
            Yedek5 = (int?)dal.Yedek5;
            Yedek6 = (int?)dal.Yedek6;
            Yedek7 = dal.Yedek7;
            Yedek8 = dal.Yedek8;
            Yedek9 = dal.Yedek9;
            Yedek10 = dal.Yedek10;
            // YEDEK11 through Yedek14 are each wrapped like the dates: if the getter throws, the
            // field is set to null and the copy continues.
            try
            {
                YEDEK11 = dal.YEDEK11;
            }
            catch
            {
                YEDEK11 = null;
            }
            // Same guard as YEDEK11: a read failure yields null for Yedek12.
            try
            {
                Yedek12 = dal.Yedek12;
            }
            catch
            {
                Yedek12 = null;
            }
            // Same guard as YEDEK11: a read failure yields null for Yedek13.
            try
            {
                Yedek13 = dal.Yedek13;
            }
            catch
            {
                Yedek13 = null;
            }
            // Same guard as YEDEK11: a read failure yields null for Yedek14.
            try
            {
                Yedek14 = dal.Yedek14;
            }
            catch
            {
                Yedek14 = null;
            }
            // Yedek15 and Yedek16 are read without a guard, unlike the four reserve fields before
            // them.
            Yedek15 = dal.Yedek15;
            Yedek16 = dal.Yedek16;
            MasrafTekCok = dal.MasrafTekCok;
            Kaynak = dal.Kaynak;
            LiborOran = dal.LiborOran;
            SpreadOran = dal.SpreadOran;
            Ihracat = dal.Ihracat;
            // The instalment count is cast to the model's nullable int, and HangiTaksit below is
            // handled the same way; the instalment amounts between them are assigned directly.
            Taksit = (int?)dal.Taksit;
            Donem = dal.Donem;
            TaksitTutar = dal.TaksitTutar;
            TaksitDovTutar = dal.TaksitDovTutar;
            KalanTutar = dal.KalanTutar;
            KalanDovTutar = dal.KalanDovTutar;
            HangiTaksit = (int?)dal.HangiTaksit;
            BasitFaizKullan = dal.BasitFaizKullan;
            OdePlan = dal.OdePlan;
            FaizVergiDahil = dal.FaizVergiDahil;
            // The penalty group (Ceza...) repeats the eight-field pattern of the tax and expense
            // groups, then adds CezaOrani as a ninth field.
            CezaBA = dal.CezaBA;
            CezaMuhKodu = dal.CezaMuhKodu;
            CezaTutar = dal.CezaTutar;
            CezaDovizTipi = dal.CezaDovizTipi;
            CezaDovizTutar = dal.CezaDovizTutar;
            CezaNetHesKodu = dal.CezaNetHesKodu;
            CezaProjeKodu = dal.CezaProjeKodu;
            CezaMuhRefKod = dal.CezaMuhRefKod;
            CezaOrani = dal.CezaOrani;
            ErkenKapatilmis = dal.ErkenKapatilmis;
            AraOdeme = dal.AraOdeme;
            Kredi_No = dal.Kredi_No;
            // The withholding group (Stopaj...) is another eight-field block of the same shape.
            StopajBA = dal.StopajBA;
            StopajMuhKodu = dal.StopajMuhKodu;
            StopajTutar = dal.StopajTutar;
            StopajDovizTipi = dal.StopajDovizTipi;
            StopajDovizTutar = dal.StopajDovizTutar;
            StopajNetHesKodu = dal.StopajNetHesKodu;
            StopajProjeKodu = dal.StopajProjeKodu;
            StopajMuhRefKod = dal.StopajMuhRefKod;
            // The upper-case fields from here on are copied unguarded, in the same order as the
            // DataRow overload reads them.
            VADEDENONCE = dal.VADEDENONCE;
            GUNLUKKAZANVADEHESAP = dal.GUNLUKKAZANVADEHESAP;
            VADELIFAIZISLEMEKULLAN = dal.VADELIFAIZISLEMEKULLAN;
            VADELIUSTLIMITKULLAN = dal.VADELIUSTLIMITKULLAN;
            FAIZISLENMEYECEKBAKTUT = dal.FAIZISLENMEYECEKBAKTUT;
            VHESUSTLIMTUTAR = dal.VHESUSTLIMTUTAR;
            UZUNVADEFARKLIHESAP = dal.UZUNVADEFARKLIHESAP;
            // UZUNVADEDEGERTAKSIT is the last field that goes through the explicit nullable-int
            // cast.
            UZUNVADEDEGERTAKSIT = (int?)dal.UZUNVADEDEGERTAKSIT;
            UZUNVADEMUHKOD = dal.UZUNVADEMUHKOD;
            DURUM = dal.DURUM;
            // Kur is the final assignment; once it succeeds, every field listed in this method has
            // been taken from the component.
            Kur = dal.Kur;
        }

        /// <summary>
        /// TBLBNKLOGTRA satırını okur.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // The map is built lazily on the first call only. isNotAssigned is false once the
            // field holds a dictionary, so later calls, from any instance, skip the reflection
            // work.
            if (table.isNotAssigned())
            {
                // GetClassAllProperty runs on the runtime type, so the map reflects whatever
                // properties that type reports. Because the field is static, the first caller's
                // result is what every later call reuses.
                table = GetType().GetClassAllProperty();
            }
            // Each field is guarded by a lookup in the class map, not in the row. The set of
            // branches that run is therefore fixed per class, and a property missing from the map
            // is left untouched (it keeps its previous value rather than being cleared).
            if (table.ContainsKey("BA"))
            {
                // ModelCommon.GetValue receives the row together with the property's attribute and
                // returns the value assigned to the property; the column choice and conversion
                // happen inside that call.
                BA = ModelCommon.GetValue(rs, table["BA"]);
            }
            if (table.ContainsKey("IslemTipi"))
            {
                IslemTipi = ModelCommon.GetValue(rs, table["IslemTipi"]);
            }
            if (table.ContainsKey("ReferansNo"))
            {
                ReferansNo = ModelCommon.GetValue(rs, table["ReferansNo"]);
            }
            if (table.ContainsKey("YerTipi"))
            {
                YerTipi = ModelCommon.GetValue(rs, table["YerTipi"]);
            }
            if (table.ContainsKey("TersKayit"))
            {
                TersKayit = ModelCommon.GetValue(rs, table["TersKayit"]);
            }
            if (table.ContainsKey("TersReferansNo"))
            {
                TersReferansNo = ModelCommon.GetValue(rs, table["TersReferansNo"]);
            }
            if (table.ContainsKey("NetHesKodu"))
            {
                NetHesKodu = ModelCommon.GetValue(rs, table["NetHesKodu"]);
            }
            if (table.ContainsKey("KarsiHesKod"))
            {
                KarsiHesKod = ModelCommon.GetValue(rs, table["KarsiHesKod"]);
            }
            if (table.ContainsKey("KarsiBankaKodu"))
            {
                KarsiBankaKodu = ModelCommon.GetValue(rs, table["KarsiBankaKodu"]);
            }
            if (table.ContainsKey("KarsiSubeKodu"))
            {
                KarsiSubeKodu = ModelCommon.GetValue(rs, table["KarsiSubeKodu"]);
            }
            if (table.ContainsKey("KarsiBankaHesNo"))
            {
                KarsiBankaHesNo = ModelCommon.GetValue(rs, table["KarsiBankaHesNo"]);
            }
            if (table.ContainsKey("DekontNo"))
            {
                DekontNo = ModelCommon.GetValue(rs, table["DekontNo"]);
            }
            // The amount fields (Tutar, DovizTutar and the counter-currency ones) follow the same
            // guarded pattern as the codes before them.
            if (table.ContainsKey("Tutar"))
            {
                Tutar = ModelCommon.GetValue(rs, table["Tutar"]);
            }
            if (table.ContainsKey("DovizTipi"))
            {
                DovizTipi = ModelCommon.GetValue(rs, table["DovizTipi"]);
            }
            if (table.ContainsKey("DovizTutar"))
            {
                DovizTutar = ModelCommon.GetValue(rs, table["DovizTutar"]);
            }
            if (table.ContainsKey("KarsiDovizTipi"))
            {
                KarsiDovizTipi = ModelCommon.GetValue(rs, table["KarsiDovizTipi"]);
            }
            if (table.ContainsKey("KarsiDovizTutar"))
            {
                KarsiDovizTutar = ModelCommon.GetValue(rs, table["KarsiDovizTutar"]);
            }
            if (table.ContainsKey("GelGidBA"))
            {
                GelGidBA = ModelCommon.GetValue(rs, table["GelGidBA"]);
            }
            if (table.ContainsKey("GelGidMuhKodu"))
            {
                GelGidMuhKodu = ModelCommon.GetValue(rs, table["GelGidMuhKodu"]);
            }
            if (table.ContainsKey("GelGidTutar"))
            {
                GelGidTutar = ModelCommon.GetValue(rs, table["GelGidTutar"]);
            }
            if (table.ContainsKey("GelGidDovizTipi"))
            {
                GelGidDovizTipi = ModelCommon.GetValue(rs, table["GelGidDovizTipi"]);
            }
            if (table.ContainsKey("GelGidDovizTutar"))
            {
                GelGidDovizTutar = ModelCommon.GetValue(rs, table["GelGidDovizTutar"]);
            }
            if (table.ContainsKey("GelGidNetHesKodu"))
            {
                GelGidNetHesKodu = ModelCommon.GetValue(rs, table["GelGidNetHesKodu"]);
            }
            if (table.ContainsKey("GelGidProjeKodu"))
            {
                GelGidProjeKodu = ModelCommon.GetValue(rs, table["GelGidProjeKodu"]);
            }
            if (table.ContainsKey("GelGidMuhRefKod"))
            {
                GelGidMuhRefKod = ModelCommon.GetValue(rs, table["GelGidMuhRefKod"]);
            }
            if (table.ContainsKey("VergiBA1"))
            {
                VergiBA1 = ModelCommon.GetValue(rs, table["VergiBA1"]);
            }
            if (table.ContainsKey("VergiMuhKodu1"))
            {
                VergiMuhKodu1 = ModelCommon.GetValue(rs, table["VergiMuhKodu1"]);
            }
            if (table.ContainsKey("VergiTutar1"))
            {
                VergiTutar1 = ModelCommon.GetValue(rs, table["VergiTutar1"]);
            }
            if (table.ContainsKey("VergiDovizTipi1"))
            {
                VergiDovizTipi1 = ModelCommon.GetValue(rs, table["VergiDovizTipi1"]);
            }
            if (table.ContainsKey("VergiDovizTutar1"))
            {
                VergiDovizTutar1 = ModelCommon.GetValue(rs, table["VergiDovizTutar1"]);
            }
            // As in the component overload, Sube_Kodu is read as it stands, with no branch
            // defaulting applied at this point.
            if (table.ContainsKey("Sube_Kodu"))
            {
                Sube_Kodu = ModelCommon.GetValue(rs, table["Sube_Kodu"]);
            }
            // Dates have two guards: the map lookup decides whether to read at all, and the
            // try/catch turns a failing GetValue into null. For example, if the mapped column
            // cannot be converted, BnkOpTarih ends up null while the rest of the row is still
            // read.
            if (table.ContainsKey("BnkOpTarih"))
            {
                try
                {
                    BnkOpTarih = ModelCommon.GetValue(rs, table["BnkOpTarih"]);
                }
                catch
                {
                    BnkOpTarih = null;
                }
            }
            // The due date uses the same double guard; a conversion failure leaves VadeTarih null.
            if (table.ContainsKey("VadeTarih"))
            {
                try
                {
                    VadeTarih = ModelCommon.GetValue(rs, table["VadeTarih"]);
                }
                catch
                {
                    VadeTarih = null;
                }
            }
            // The effective date is guarded the same way, so a failing read becomes null instead
            // of stopping the row.
            if (table.ContainsKey("EffektifTarih"))
            {
                try
                {
                    EffektifTarih = ModelCommon.GetValue(rs, table["EffektifTarih"]);
                }
                catch
                {
                    EffektifTarih = null;
                }
            }
            // Unguarded reads resume here, so an exception from GetValue for FaizOran or any later
            // plain field propagates and leaves earlier fields already set.
            if (table.ContainsKey("FaizOran"))
            {
                FaizOran = ModelCommon.GetValue(rs, table["FaizOran"]);
            }
            if (table.ContainsKey("Aciklama"))
            {
                Aciklama = ModelCommon.GetValue(rs, table["Aciklama"]);
            }
            if (table.ContainsKey("KarsiAciklama"))
            {
                KarsiAciklama = ModelCommon.GetValue(rs, table["KarsiAciklama"]);
            }
            if (table.ContainsKey("YevAciklama"))
            {
                YevAciklama = ModelCommon.GetValue(rs, table["YevAciklama"]);
            }
            if (table.ContainsKey("ProjeKodu"))
            {
                ProjeKodu = ModelCommon.GetValue(rs, table["ProjeKodu"]);
            }
            if (table.ContainsKey("PlasiyerKodu"))
            {
                PlasiyerKodu = ModelCommon.GetValue(rs, table["PlasiyerKodu"]);
            }
            if (table.ContainsKey("MuhRefKod"))
            {
                MuhRefKod = ModelCommon.GetValue(rs, table["MuhRefKod"]);
            }
            if (table.ContainsKey("HesapTipi"))
            {
                HesapTipi = ModelCommon.GetValue(rs, table["HesapTipi"]);
            }
            if (table.ContainsKey("KayitYapanKul"))
            {
                KayitYapanKul = ModelCommon.GetValue(rs, table["KayitYapanKul"]);
            }
            // The record date is the fourth date field with the map-plus-try/catch guard.
            if (table.ContainsKey("KayitTarihi"))
            {
                try
                {
                    KayitTarihi = ModelCommon.GetValue(rs, table["KayitTarihi"]);
                }
                catch
                {
                    KayitTarihi = null;
                }
            }
            if (table.ContainsKey("Yedek1"))
            {
                Yedek1 = ModelCommon.GetValue(rs, table["Yedek1"]);
            }
            if (table.ContainsKey("Yedek2"))
            {
                Yedek2 = ModelCommon.GetValue(rs, table["Yedek2"]);
            }
            // Unlike the component overload, no nullable-int cast is written here; the value from
            // GetValue is assigned directly, and the same holds for OnayNum, Yedek4 to Yedek6,
            // Taksit, HangiTaksit and UZUNVADEDEGERTAKSIT below.
            if (table.ContainsKey("Yedek3"))
            {
                Yedek3 = ModelCommon.GetValue(rs, table["Yedek3"]);
            }
            if (table.ContainsKey("OnayTipi"))
            {
                OnayTipi = ModelCommon.GetValue(rs, table["OnayTipi"]);
            }
            // OnayNum comes straight from GetValue, matching Yedek3 in this overload.
            if (table.ContainsKey("OnayNum"))
            {
                OnayNum = ModelCommon.GetValue(rs, table["OnayNum"]);
            }
            if (table.ContainsKey("KarsiIbanNo"))
            {
                KarsiIbanNo = ModelCommon.GetValue(rs, table["KarsiIbanNo"]);
            }
            if (table.ContainsKey("Belge_Turu"))
            {
                Belge_Turu = ModelCommon.GetValue(rs, table["Belge_Turu"]);
            }
            if (table.ContainsKey("VergiNetHesKodu1"))
            {
                VergiNetHesKodu1 = ModelCommon.GetValue(rs, table["VergiNetHesKodu1"]);
            }
            if (table.ContainsKey("VergiProjeKodu1"))
            {
                VergiProjeKodu1 = ModelCommon.GetValue(rs, table["VergiProjeKodu1"]);
            }
            if (table.ContainsKey("VergiMuhRefKod1"))
            {
                VergiMuhRefKod1 = ModelCommon.GetValue(rs, table["VergiMuhRefKod1"]);
            }
            // Entegrefkey sits between the first and second tax groups in both overloads, so the
            // two reading orders stay aligned.
            if (table.ContainsKey("Entegrefkey"))
            {
                Entegrefkey = ModelCommon.GetValue(rs, table["Entegrefkey"]);
            }
            // The second tax group is read in the same field order as the first.
            if (table.ContainsKey("VergiBA2"))
            {
                VergiBA2 = ModelCommon.GetValue(rs, table["VergiBA2"]);
            }
            if (table.ContainsKey("VergiMuhKodu2"))
            {
                VergiMuhKodu2 = ModelCommon.GetValue(rs, table["VergiMuhKodu2"]);
            }
            if (table.ContainsKey("VergiTutar2"))
            {
                VergiTutar2 = ModelCommon.GetValue(rs, table["VergiTutar2"]);
            }
            if (table.ContainsKey("VergiDovizTipi2"))
            {
                VergiDovizTipi2 = ModelCommon.GetValue(rs, table["VergiDovizTipi2"]);
            }
            if (table.ContainsKey("VergiDovizTutar2"))
            {
                VergiDovizTutar2 = ModelCommon.GetValue(rs, table["VergiDovizTutar2"]);
            }
            if (table.ContainsKey("VergiNetHesKodu2"))
            {
                VergiNetHesKodu2 = ModelCommon.GetValue(rs, table["VergiNetHesKodu2"]);
            }
            if (table.ContainsKey("VergiProjeKodu2"))
            {
                VergiProjeKodu2 = ModelCommon.GetValue(rs, table["VergiProjeKodu2"]);
            }
            if (table.ContainsKey("VergiMuhRefKod2"))
            {
                VergiMuhRefKod2 = ModelCommon.GetValue(rs, table["VergiMuhRefKod2"]);
            }
            // Each extra-expense group is read as eight consecutive guarded fields, in the same
            // order the component overload copies them.
            if (table.ContainsKey("YedMasBA1"))
            {
                YedMasBA1 = ModelCommon.GetValue(rs, table["YedMasBA1"]);
            }
            if (table.ContainsKey("YedMasMuhKodu1"))
            {
                YedMasMuhKodu1 = ModelCommon.GetValue(rs, table["YedMasMuhKodu1"]);
            }
            if (table.ContainsKey("YedMasTutar1"))
            {
                YedMasTutar1 = ModelCommon.GetValue(rs, table["YedMasTutar1"]);
            }
            if (table.ContainsKey("YedMasDovizTipi1"))
            {
                YedMasDovizTipi1 = ModelCommon.GetValue(rs, table["YedMasDovizTipi1"]);
            }
            if (table.ContainsKey("YedMasDovizTutar1"))
            {
                YedMasDovizTutar1 = ModelCommon.GetValue(rs, table["YedMasDovizTutar1"]);
            }
            if (table.ContainsKey("YedMasNetHesKodu1"))
            {
                YedMasNetHesKodu1 = ModelCommon.GetValue(rs, table["YedMasNetHesKodu1"]);
            }
            if (table.ContainsKey("YedMasProjeKodu1"))
            {
                YedMasProjeKodu1 = ModelCommon.GetValue(rs, table["YedMasProjeKodu1"]);
            }
            if (table.ContainsKey("YedMasMuhRefKod1"))
            {
                YedMasMuhRefKod1 = ModelCommon.GetValue(rs, table["YedMasMuhRefKod1"]);
            }
            if (table.ContainsKey("YedMasBA2"))
            {
                YedMasBA2 = ModelCommon.GetValue(rs, table["YedMasBA2"]);
            }
            if (table.ContainsKey("YedMasMuhKodu2"))
            {
                YedMasMuhKodu2 = ModelCommon.GetValue(rs, table["YedMasMuhKodu2"]);
            }
            if (table.ContainsKey("YedMasTutar2"))
            {
                YedMasTutar2 = ModelCommon.GetValue(rs, table["YedMasTutar2"]);
            }
            if (table.ContainsKey("YedMasDovizTipi2"))
            {
                YedMasDovizTipi2 = ModelCommon.GetValue(rs, table["YedMasDovizTipi2"]);
            }
            if (table.ContainsKey("YedMasDovizTutar2"))
            {
                YedMasDovizTutar2 = ModelCommon.GetValue(rs, table["YedMasDovizTutar2"]);
            }
            if (table.ContainsKey("YedMasNetHesKodu2"))
            {
                YedMasNetHesKodu2 = ModelCommon.GetValue(rs, table["YedMasNetHesKodu2"]);
            }
            if (table.ContainsKey("YedMasProjeKodu2"))
            {
                YedMasProjeKodu2 = ModelCommon.GetValue(rs, table["YedMasProjeKodu2"]);
            }
            if (table.ContainsKey("YedMasMuhRefKod2"))
            {
                YedMasMuhRefKod2 = ModelCommon.GetValue(rs, table["YedMasMuhRefKod2"]);
            }
            // Yedek4 to Yedek10 are plain guarded reads; only YEDEK11 to Yedek14 below add a
            // try/catch.
            if (table.ContainsKey("Yedek4"))
            {
                Yedek4 = ModelCommon.GetValue(rs, table["Yedek4"]);
            }
            if (table.ContainsKey("Yedek5"))
            {
                Yedek5 = ModelCommon.GetValue(rs, table["Yedek5"]);
            }
            if (table.ContainsKey("Yedek6"))
            {
                Yedek6 = ModelCommon.GetValue(rs, table["Yedek6"]);
            }
            if (table.ContainsKey("Yedek7"))
            {
                Yedek7 = ModelCommon.GetValue(rs, table["Yedek7"]);
            }
            if (table.ContainsKey("Yedek8"))
            {
                Yedek8 = ModelCommon.GetValue(rs, table["Yedek8"]);
            }
            if (table.ContainsKey("Yedek9"))
            {
                Yedek9 = ModelCommon.GetValue(rs, table["Yedek9"]);
            }
            if (table.ContainsKey("Yedek10"))
            {
                Yedek10 = ModelCommon.GetValue(rs, table["Yedek10"]);
            }
            // The lookup key is spelled exactly as the property, YEDEK11 in capitals, unlike the
            // mixed-case names of the other reserve fields.
            if (table.ContainsKey("YEDEK11"))
            {
                try
                {
                    YEDEK11 = ModelCommon.GetValue(rs, table["YEDEK11"]);
                }
                catch
                {
                    YEDEK11 = null;
                }
            }
            // Same double guard as YEDEK11: a failing read sets Yedek12 to null.
            if (table.ContainsKey("Yedek12"))
            {
                try
                {
                    Yedek12 = ModelCommon.GetValue(rs, table["Yedek12"]);
                }
                catch
                {
                    Yedek12 = null;
                }
            }
            // Same double guard as YEDEK11: a failing read sets Yedek13 to null.
            if (table.ContainsKey("Yedek13"))
            {
                try
                {
                    Yedek13 = ModelCommon.GetValue(rs, table["Yedek13"]);
                }
                catch
                {
                    Yedek13 = null;
                }
            }
            // Same double guard as YEDEK11: a failing read sets Yedek14 to null.
            if (table.ContainsKey("Yedek14"))
            {
                try
                {
                    Yedek14 = ModelCommon.GetValue(rs, table["Yedek14"]);
                }
                catch
                {
                    Yedek14 = null;
                }
            }
            // Yedek15 and Yedek16 return to the single map-lookup guard, with no try/catch.
            if (table.ContainsKey("Yedek15"))
            {
                Yedek15 = ModelCommon.GetValue(rs, table["Yedek15"]);
            }
            if (table.ContainsKey("Yedek16"))
            {
                Yedek16 = ModelCommon.GetValue(rs, table["Yedek16"]);
            }
            if (table.ContainsKey("MasrafTekCok"))
            {
                MasrafTekCok = ModelCommon.GetValue(rs, table["MasrafTekCok"]);
            }
            if (table.ContainsKey("Kaynak"))
            {
                Kaynak = ModelCommon.GetValue(rs, table["Kaynak"]);
            }
            if (table.ContainsKey("LiborOran"))
            {
                LiborOran = ModelCommon.GetValue(rs, table["LiborOran"]);
            }
            if (table.ContainsKey("SpreadOran"))
            {
                SpreadOran = ModelCommon.GetValue(rs, table["SpreadOran"]);
            }
            if (table.ContainsKey("Ihracat"))
            {
                Ihracat = ModelCommon.GetValue(rs, table["Ihracat"]);
            }
            // The instalment fields that follow (Taksit, Donem, amounts, remaining amounts,
            // HangiTaksit) are each read on their own; nothing here checks that they agree with
            // one another.
            if (table.ContainsKey("Taksit"))
            {
                Taksit = ModelCommon.GetValue(rs, table["Taksit"]);
            }
            if (table.ContainsKey("Donem"))
            {
                Donem = ModelCommon.GetValue(rs, table["Donem"]);
            }
            if (table.ContainsKey("TaksitTutar"))
            {
                TaksitTutar = ModelCommon.GetValue(rs, table["TaksitTutar"]);
            }
            if (table.ContainsKey("TaksitDovTutar"))
            {
                TaksitDovTutar = ModelCommon.GetValue(rs, table["TaksitDovTutar"]);
            }
            if (table.ContainsKey("KalanTutar"))
            {
                KalanTutar = ModelCommon.GetValue(rs, table["KalanTutar"]);
            }
            if (table.ContainsKey("KalanDovTutar"))
            {
                KalanDovTutar = ModelCommon.GetValue(rs, table["KalanDovTutar"]);
            }
            if (table.ContainsKey("HangiTaksit"))
            {
                HangiTaksit = ModelCommon.GetValue(rs, table["HangiTaksit"]);
            }
            if (table.ContainsKey("BasitFaizKullan"))
            {
                BasitFaizKullan = ModelCommon.GetValue(rs, table["BasitFaizKullan"]);
            }
            if (table.ContainsKey("OdePlan"))
            {
                OdePlan = ModelCommon.GetValue(rs, table["OdePlan"]);
            }
            if (table.ContainsKey("FaizVergiDahil"))
            {
                FaizVergiDahil = ModelCommon.GetValue(rs, table["FaizVergiDahil"]);
            }
            // The penalty block reads nine fields in a row, ending with CezaOrani, exactly as the
            // component overload copies them.
            if (table.ContainsKey("CezaBA"))
            {
                CezaBA = ModelCommon.GetValue(rs, table["CezaBA"]);
            }
            if (table.ContainsKey("CezaMuhKodu"))
            {
                CezaMuhKodu = ModelCommon.GetValue(rs, table["CezaMuhKodu"]);
            }
            if (table.ContainsKey("CezaTutar"))
            {
                CezaTutar = ModelCommon.GetValue(rs, table["CezaTutar"]);
            }
            if (table.ContainsKey("CezaDovizTipi"))
            {
                CezaDovizTipi = ModelCommon.GetValue(rs, table["CezaDovizTipi"]);
            }
            if (table.ContainsKey("CezaDovizTutar"))
            {
                CezaDovizTutar = ModelCommon.GetValue(rs, table["CezaDovizTutar"]);
            }
            if (table.ContainsKey("CezaNetHesKodu"))
            {
                CezaNetHesKodu = ModelCommon.GetValue(rs, table["CezaNetHesKodu"]);
            }
            if (table.ContainsKey("CezaProjeKodu"))
            {
                CezaProjeKodu = ModelCommon.GetValue(rs, table["CezaProjeKodu"]);
            }
            if (table.ContainsKey("CezaMuhRefKod"))
            {
                CezaMuhRefKod = ModelCommon.GetValue(rs, table["CezaMuhRefKod"]);
            }
            if (table.ContainsKey("CezaOrani"))
            {
                CezaOrani = ModelCommon.GetValue(rs, table["CezaOrani"]);
            }
            if (table.ContainsKey("ErkenKapatilmis"))
            {
                ErkenKapatilmis = ModelCommon.GetValue(rs, table["ErkenKapatilmis"]);
            }
            if (table.ContainsKey("AraOdeme"))
            {
                AraOdeme = ModelCommon.GetValue(rs, table["AraOdeme"]);
            }
            if (table.ContainsKey("Kredi_No"))
            {
                Kredi_No = ModelCommon.GetValue(rs, table["Kredi_No"]);
            }
            // The withholding block mirrors the component overload's eight Stopaj fields.
            if (table.ContainsKey("StopajBA"))
            {
                StopajBA = ModelCommon.GetValue(rs, table["StopajBA"]);
            }
            if (table.ContainsKey("StopajMuhKodu"))
            {
                StopajMuhKodu = ModelCommon.GetValue(rs, table["StopajMuhKodu"]);
            }
            if (table.ContainsKey("StopajTutar"))
            {
                StopajTutar = ModelCommon.GetValue(rs, table["StopajTutar"]);
            }
            if (table.ContainsKey("StopajDovizTipi"))
            {
                StopajDovizTipi = ModelCommon.GetValue(rs, table["StopajDovizTipi"]);
            }
            if (table.ContainsKey("StopajDovizTutar"))
            {
                StopajDovizTutar = ModelCommon.GetValue(rs, table["StopajDovizTutar"]);
            }
            if (table.ContainsKey("StopajNetHesKodu"))
            {
                StopajNetHesKodu = ModelCommon.GetValue(rs, table["StopajNetHesKodu"]);
            }
            if (table.ContainsKey("StopajProjeKodu"))
            {
                StopajProjeKodu = ModelCommon.GetValue(rs, table["StopajProjeKodu"]);
            }
            if (table.ContainsKey("StopajMuhRefKod"))
            {
                StopajMuhRefKod = ModelCommon.GetValue(rs, table["StopajMuhRefKod"]);
            }
            // The upper-case term and limit fields are read in the same order the component
            // overload assigns them.
            if (table.ContainsKey("VADEDENONCE"))
            {
                VADEDENONCE = ModelCommon.GetValue(rs, table["VADEDENONCE"]);
            }
            if (table.ContainsKey("GUNLUKKAZANVADEHESAP"))
            {
                GUNLUKKAZANVADEHESAP = ModelCommon.GetValue(rs, table["GUNLUKKAZANVADEHESAP"]);
            }
            if (table.ContainsKey("VADELIFAIZISLEMEKULLAN"))
            {
                VADELIFAIZISLEMEKULLAN = ModelCommon.GetValue(rs, table["VADELIFAIZISLEMEKULLAN"]);
            }
            if (table.ContainsKey("VADELIUSTLIMITKULLAN"))
            {
                VADELIUSTLIMITKULLAN = ModelCommon.GetValue(rs, table["VADELIUSTLIMITKULLAN"]);
            }
            if (table.ContainsKey("FAIZISLENMEYECEKBAKTUT"))
            {
                FAIZISLENMEYECEKBAKTUT = ModelCommon.GetValue(rs, table["FAIZISLENMEYECEKBAKTUT"]);
            }
            if (table.ContainsKey("VHESUSTLIMTUTAR"))
            {
                VHESUSTLIMTUTAR = ModelCommon.GetValue(rs, table["VHESUSTLIMTUTAR"]);
            }
            if (table.ContainsKey("UZUNVADEFARKLIHESAP"))
            {
                UZUNVADEFARKLIHESAP = ModelCommon.GetValue(rs, table["UZUNVADEFARKLIHESAP"]);
            }
            if (table.ContainsKey("UZUNVADEDEGERTAKSIT"))
            {
                UZUNVADEDEGERTAKSIT = ModelCommon.GetValue(rs, table["UZUNVADEDEGERTAKSIT"]);
            }
            if (table.ContainsKey("UZUNVADEMUHKOD"))
            {
                UZUNVADEMUHKOD = ModelCommon.GetValue(rs, table["UZUNVADEMUHKOD"]);
            }
            // DURUM is a plain guarded read; any failure here propagates like the other unguarded
            // fields.
            if (table.ContainsKey("DURUM"))
            {
                DURUM = ModelCommon.GetValue(rs, table["DURUM"]);
            }
            // Kur is the last mapped field; once this branch is done, every property the map knows
            // for this class has been taken from the row.
            if (table.ContainsKey("Kur"))
            {
                Kur = ModelCommon.GetValue(rs, table["Kur"]);
            }
        }
    }
}
