/*
 * Fills an ItemsPrimInfo, the type Items exposes as StokTemelBilgi, from one of two sources. The
 * NetOpenX50.StokTemelBilgi overload copies values across in a fixed order; it guards only
 * D_YEDEK10 and StokMevzuat, so a failure on either leaves that property null while copying
 * continues. The DataRow overload first makes sure the table field has been built by
 * ModelCommon.GetClassAllProperty for this type. It then reads, through ModelCommon.GetValue, each
 * property whose name is a key of that table. Properties skipped by the DataRow path keep their
 * earlier values, so calling both overloads on one instance layers the row's values over the
 * NetOpenX50 copy.
 */
using System.Data;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class ItemsPrimInfo
    {
        /// <summary>
        /// Reads from dal and overwrites this instance's properties one at a time; nothing is
        /// written back to dal. Outside the two try blocks, an exception from any read ends the
        /// method. The properties assigned before that point then hold dal's values, and the rest
        /// keep their previous ones.
        /// </summary>
        public void ToJson(NetOpenX50.StokTemelBilgi dal)
        {
            // The copy order here is the same as the order of the DataRow overload below, so a
            // property can be checked in both methods side by side when one is added or removed.
            Stok_Kodu = dal.Stok_Kodu;
            Sube_Kodu = dal.Sube_Kodu;
            ISLETME_KODU = dal.ISLETME_KODU;
            Stok_Adi = dal.Stok_Adi;
            Uretici_Kodu = dal.Uretici_Kodu;
            Grup_Kodu = dal.Grup_Kodu;
            Kod_1 = dal.Kod_1;
            Kod_2 = dal.Kod_2;
            Kod_3 = dal.Kod_3;
            Kod_4 = dal.Kod_4;
            Kod_5 = dal.Kod_5;
            Satici_Kodu = dal.Satici_Kodu;
            Olcu_Br1 = dal.Olcu_Br1;
            Olcu_Br2 = dal.Olcu_Br2;
            // The names differ in spelling: Pay_1 and Payda_1 have underscores, but Pay2 and
            // Payda2 do not. Each line reads the identically named member of dal, so these names
            // must stay in step with the NetOpenX50 member names for the code to compile.
            Pay_1 = dal.Pay_1;
            Payda_1 = dal.Payda_1;
            Olcu_Br3 = dal.Olcu_Br3;
            Pay2 = dal.Pay2;
            Payda2 = dal.Payda2;
            Fiat_birimi = dal.Fiat_birimi;
            Azami_Stok = dal.Azami_Stok;
            Asgari_Stok = dal.Asgari_Stok;
            Temin_Suresi = dal.Temin_Suresi;
            Kul_Mik = dal.Kul_Mik;
            Risk_Suresi = dal.Risk_Suresi;
            Zaman_Birimi = dal.Zaman_Birimi;
            Satis_Fiat1 = dal.Satis_Fiat1;
            Satis_Fiat2 = dal.Satis_Fiat2;
            Satis_Fiat3 = dal.Satis_Fiat3;
            Satis_Fiat4 = dal.Satis_Fiat4;
            Sat_Dov_Tip = dal.Sat_Dov_Tip;
            Dov_Alis_Fiat = dal.Dov_Alis_Fiat;
            Dov_Satis_Fiat = dal.Dov_Satis_Fiat;
            Dov_Mal_Fiat = dal.Dov_Mal_Fiat;
            Muh_DetayKodu = dal.Muh_DetayKodu;
            Birim_Agirlik = dal.Birim_Agirlik;
            Nakliyet_Tut = dal.Nakliyet_Tut;
            KDV_Orani = dal.KDV_Orani;
            Alis_Dov_Tip = dal.Alis_Dov_Tip;
            DEPO_KODU = dal.DEPO_KODU;
            DOV_TUR = dal.DOV_TUR;
            Uret_Olcu_Br = dal.Uret_Olcu_Br;
            Bilesenmi = dal.Bilesenmi;
            Mamulmu = dal.Mamulmu;
            Formul_Toplami = dal.Formul_Toplami;
            Update_Kodu = dal.Update_Kodu;
            Max_Iskonto = dal.Max_Iskonto;
            Eczaci_Kari = dal.Eczaci_Kari;
            Miktar = dal.Miktar;
            Mal_Fazlasi = dal.Mal_Fazlasi;
            Kdv_Tenzil_Oran = dal.Kdv_Tenzil_Oran;
            Kilit = dal.Kilit;
            Onceki_Kod = dal.Onceki_Kod;
            Sonraki_Kod = dal.Sonraki_Kod;
            Barkod1 = dal.Barkod1;
            Barkod2 = dal.Barkod2;
            Barkod3 = dal.Barkod3;
            Alis_Kdv_Kodu = dal.Alis_Kdv_Kodu;
            Alis_Fiat1 = dal.Alis_Fiat1;
            Alis_Fiat2 = dal.Alis_Fiat2;
            Alis_Fiat3 = dal.Alis_Fiat3;
            Alis_Fiat4 = dal.Alis_Fiat4;
            Lot_Size = dal.Lot_Size;
            Min_Sip_Miktar = dal.Min_Sip_Miktar;
            Sabit_Sip_Aralik = dal.Sabit_Sip_Aralik;
            Sip_Politikasi = dal.Sip_Politikasi;
            Ozellik_Kodu1 = dal.Ozellik_Kodu1;
            Ozellik_Kodu2 = dal.Ozellik_Kodu2;
            Ozellik_Kodu3 = dal.Ozellik_Kodu3;
            Ozellik_Kodu4 = dal.Ozellik_Kodu4;
            Ozellik_Kodu5 = dal.Ozellik_Kodu5;
            Opsiyon_Kodu1 = dal.Opsiyon_Kodu1;
            Opsiyon_Kodu2 = dal.Opsiyon_Kodu2;
            Opsiyon_Kodu3 = dal.Opsiyon_Kodu3;
            Opsiyon_Kodu4 = dal.Opsiyon_Kodu4;
            Opsiyon_Kodu5 = dal.Opsiyon_Kodu5;
            Bilesen_Op_Kodu = dal.Bilesen_Op_Kodu;
            Sip_Ver_Mal = dal.Sip_Ver_Mal;
            Elde_Bul_Mal = dal.Elde_Bul_Mal;
            Yil_Tah_Kul_Mik = dal.Yil_Tah_Kul_Mik;
            Ekon_Sip_Miktar = dal.Ekon_Sip_Miktar;
            Eski_Recete = dal.Eski_Recete;
            Otomatik_Uretim = dal.Otomatik_Uretim;
            Alfkod = dal.Alfkod;
            SafKod = dal.SafKod;
            Kodturu = dal.Kodturu;
            // S_Yedek1 through L_Yedek9 are copied without a guard. Only D_YEDEK10, next, is
            // wrapped in try/catch.
            S_Yedek1 = dal.S_Yedek1;
            S_Yedek2 = dal.S_Yedek2;
            F_Yedek3 = dal.F_Yedek3;
            F_Yedek4 = dal.F_Yedek4;
            C_Yedek5 = dal.C_Yedek5;
            C_Yedek6 = dal.C_Yedek6;
            B_Yedek7 = dal.B_Yedek7;
            I_Yedek8 = dal.I_Yedek8;
            L_Yedek9 = dal.L_Yedek9;
            // Reading D_YEDEK10 from dal, or assigning the result, sits inside a try whose bare
            // catch takes every exception without recording it.
            try
            {
                D_YEDEK10 = dal.D_YEDEK10;
            }
            catch
            {
                // On failure, D_YEDEK10 becomes null instead of keeping its earlier value. After
                // this method it therefore holds either dal's value or null.
                D_YEDEK10 = null;
            }
            // Because the catch above lets execution continue, a failure on D_YEDEK10 does not
            // stop the remaining copies, which start again unguarded here.
            Giris_Seri = dal.Giris_Seri;
            Cikis_Seri = dal.Cikis_Seri;
            Seri_Bak = dal.Seri_Bak;
            Seri_Mik = dal.Seri_Mik;
            Seri_Gir_Ot = dal.Seri_Gir_Ot;
            Seri_Cik_Ot = dal.Seri_Cik_Ot;
            Seri_Baslangic = dal.Seri_Baslangic;
            FiyatKodu = dal.FiyatKodu;
            FiyatSirasi = dal.FiyatSirasi;
            PLANLANACAK = dal.PLANLANACAK;
            LOT_SIZECUSTOMER = dal.LOT_SIZECUSTOMER;
            MIN_SIP_MIKTARCUSTOMER = dal.MIN_SIP_MIKTARCUSTOMER;
            GUMRUKTARIFEKODU = dal.GUMRUKTARIFEKODU;
            ABCKODU = dal.ABCKODU;
            PERFORMANSKODU = dal.PERFORMANSKODU;
            SATICISIPKILIT = dal.SATICISIPKILIT;
            MUSTERISIPKILIT = dal.MUSTERISIPKILIT;
            SATINALMAKILIT = dal.SATINALMAKILIT;
            SatisKilit = dal.SatisKilit;
            EN = dal.EN;
            BOY = dal.BOY;
            GENISLIK = dal.GENISLIK;
            SIPLIMITVAR = dal.SIPLIMITVAR;
            SONSTOKKODU = dal.SONSTOKKODU;
            OnayTipi = dal.OnayTipi;
            OnayNum = dal.OnayNum;
            FIKTIF_MAM = dal.FIKTIF_MAM;
            YAPILANDIR = dal.YAPILANDIR;
            SBOMVARMI = dal.SBOMVARMI;
            BAGLISTOKKOD = dal.BAGLISTOKKOD;
            YapKod = dal.YapKod;
            ALISTALTEKKILIT = dal.ALISTALTEKKILIT;
            SATISTALTEKKILIT = dal.SATISTALTEKKILIT;
            S_Yedek3 = dal.S_Yedek3;
            // StokMevzuat is converted rather than copied. Its value from dal passes through the
            // ToJEnum extension, and the result is cast to JTStokMevzuatTipi?. An exception from
            // the read, the conversion or the cast lands in the catch below.
            try
            {
                StokMevzuat = (JTStokMevzuatTipi?)(dal.StokMevzuat).ToJEnum();
            }
            catch
            {
                // Any failure sets StokMevzuat to null, so a value the conversion cannot handle
                // ends up as null rather than as an exception from ToJson.
                StokMevzuat = null;
            }
            // These last three copies run after the guarded StokMevzuat block, so they still
            // happen when that conversion fails.
            OTVTEVKIFAT = dal.OTVTEVKIFAT;
            SeriBarkod = dal.SeriBarkod;
            ATIK_URUN = dal.ATIK_URUN;
        }

        /// <summary>
        /// Populates the properties by name lookup against the table field instead of by direct
        /// member access. Keys come from this type through GetClassAllProperty, not from the row's
        /// columns, so a key's presence says nothing about whether rs has a matching column. A
        /// property whose name is not a key is left as it was. For example, if Miktar was 5 from an
        /// earlier ToJson(dal) call and table has no "Miktar" key, Miktar is still 5 afterwards.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // table is built lazily. When isNotAssigned reports it unset, it is filled for the
            // runtime type returned by GetType(), and any later call that finds it assigned reuses
            // it without rebuilding.
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }
            // The keys are string literals, not nameof expressions, so renaming a property does
            // not update its key. If a literal stops matching, ContainsKey returns false and that
            // property silently stops being filled.
            if (table.ContainsKey("Stok_Kodu"))
            {
                // The entry table holds under this name is what GetValue receives alongside rs.
                // Its content is whatever GetClassAllProperty stored, and this method neither
                // checks it nor transforms it.
                Stok_Kodu = ModelCommon.GetValue(rs, table["Stok_Kodu"]);
            }
            if (table.ContainsKey("Sube_Kodu"))
            {
                Sube_Kodu = ModelCommon.GetValue(rs, table["Sube_Kodu"]);
            }
            if (table.ContainsKey("ISLETME_KODU"))
            {
                ISLETME_KODU = ModelCommon.GetValue(rs, table["ISLETME_KODU"]);
            }
            if (table.ContainsKey("Stok_Adi"))
            {
                Stok_Adi = ModelCommon.GetValue(rs, table["Stok_Adi"]);
            }
            if (table.ContainsKey("Uretici_Kodu"))
            {
                Uretici_Kodu = ModelCommon.GetValue(rs, table["Uretici_Kodu"]);
            }
            if (table.ContainsKey("Grup_Kodu"))
            {
                Grup_Kodu = ModelCommon.GetValue(rs, table["Grup_Kodu"]);
            }
            if (table.ContainsKey("Kod_1"))
            {
                Kod_1 = ModelCommon.GetValue(rs, table["Kod_1"]);
            }
            if (table.ContainsKey("Kod_2"))
            {
                Kod_2 = ModelCommon.GetValue(rs, table["Kod_2"]);
            }
            if (table.ContainsKey("Kod_3"))
            {
                Kod_3 = ModelCommon.GetValue(rs, table["Kod_3"]);
            }
            if (table.ContainsKey("Kod_4"))
            {
                Kod_4 = ModelCommon.GetValue(rs, table["Kod_4"]);
            }
            if (table.ContainsKey("Kod_5"))
            {
                Kod_5 = ModelCommon.GetValue(rs, table["Kod_5"]);
            }
            if (table.ContainsKey("Satici_Kodu"))
            {
                Satici_Kodu = ModelCommon.GetValue(rs, table["Satici_Kodu"]);
            }
            if (table.ContainsKey("Olcu_Br1"))
            {
                Olcu_Br1 = ModelCommon.GetValue(rs, table["Olcu_Br1"]);
            }
            if (table.ContainsKey("Olcu_Br2"))
            {
                Olcu_Br2 = ModelCommon.GetValue(rs, table["Olcu_Br2"]);
            }
            // Each literal copies its property's exact spelling, such as "Pay_1" but "Pay2", and
            // "L_Yedek9" but "D_YEDEK10". Copy the exact name when adding a block.
            if (table.ContainsKey("Pay_1"))
            {
                Pay_1 = ModelCommon.GetValue(rs, table["Pay_1"]);
            }
            if (table.ContainsKey("Payda_1"))
            {
                Payda_1 = ModelCommon.GetValue(rs, table["Payda_1"]);
            }
            if (table.ContainsKey("Olcu_Br3"))
            {
                Olcu_Br3 = ModelCommon.GetValue(rs, table["Olcu_Br3"]);
            }
            if (table.ContainsKey("Pay2"))
            {
                Pay2 = ModelCommon.GetValue(rs, table["Pay2"]);
            }
            if (table.ContainsKey("Payda2"))
            {
                Payda2 = ModelCommon.GetValue(rs, table["Payda2"]);
            }
            if (table.ContainsKey("Fiat_birimi"))
            {
                Fiat_birimi = ModelCommon.GetValue(rs, table["Fiat_birimi"]);
            }
            if (table.ContainsKey("Azami_Stok"))
            {
                Azami_Stok = ModelCommon.GetValue(rs, table["Azami_Stok"]);
            }
            if (table.ContainsKey("Asgari_Stok"))
            {
                Asgari_Stok = ModelCommon.GetValue(rs, table["Asgari_Stok"]);
            }
            if (table.ContainsKey("Temin_Suresi"))
            {
                Temin_Suresi = ModelCommon.GetValue(rs, table["Temin_Suresi"]);
            }
            if (table.ContainsKey("Kul_Mik"))
            {
                Kul_Mik = ModelCommon.GetValue(rs, table["Kul_Mik"]);
            }
            if (table.ContainsKey("Risk_Suresi"))
            {
                Risk_Suresi = ModelCommon.GetValue(rs, table["Risk_Suresi"]);
            }
            if (table.ContainsKey("Zaman_Birimi"))
            {
                Zaman_Birimi = ModelCommon.GetValue(rs, table["Zaman_Birimi"]);
            }
            if (table.ContainsKey("Satis_Fiat1"))
            {
                Satis_Fiat1 = ModelCommon.GetValue(rs, table["Satis_Fiat1"]);
            }
            if (table.ContainsKey("Satis_Fiat2"))
            {
                Satis_Fiat2 = ModelCommon.GetValue(rs, table["Satis_Fiat2"]);
            }
            if (table.ContainsKey("Satis_Fiat3"))
            {
                Satis_Fiat3 = ModelCommon.GetValue(rs, table["Satis_Fiat3"]);
            }
            if (table.ContainsKey("Satis_Fiat4"))
            {
                Satis_Fiat4 = ModelCommon.GetValue(rs, table["Satis_Fiat4"]);
            }
            if (table.ContainsKey("Sat_Dov_Tip"))
            {
                Sat_Dov_Tip = ModelCommon.GetValue(rs, table["Sat_Dov_Tip"]);
            }
            if (table.ContainsKey("Dov_Alis_Fiat"))
            {
                Dov_Alis_Fiat = ModelCommon.GetValue(rs, table["Dov_Alis_Fiat"]);
            }
            if (table.ContainsKey("Dov_Satis_Fiat"))
            {
                Dov_Satis_Fiat = ModelCommon.GetValue(rs, table["Dov_Satis_Fiat"]);
            }
            if (table.ContainsKey("Dov_Mal_Fiat"))
            {
                Dov_Mal_Fiat = ModelCommon.GetValue(rs, table["Dov_Mal_Fiat"]);
            }
            if (table.ContainsKey("Muh_DetayKodu"))
            {
                Muh_DetayKodu = ModelCommon.GetValue(rs, table["Muh_DetayKodu"]);
            }
            if (table.ContainsKey("Birim_Agirlik"))
            {
                Birim_Agirlik = ModelCommon.GetValue(rs, table["Birim_Agirlik"]);
            }
            if (table.ContainsKey("Nakliyet_Tut"))
            {
                Nakliyet_Tut = ModelCommon.GetValue(rs, table["Nakliyet_Tut"]);
            }
            if (table.ContainsKey("KDV_Orani"))
            {
                KDV_Orani = ModelCommon.GetValue(rs, table["KDV_Orani"]);
            }
            if (table.ContainsKey("Alis_Dov_Tip"))
            {
                Alis_Dov_Tip = ModelCommon.GetValue(rs, table["Alis_Dov_Tip"]);
            }
            if (table.ContainsKey("DEPO_KODU"))
            {
                DEPO_KODU = ModelCommon.GetValue(rs, table["DEPO_KODU"]);
            }
            if (table.ContainsKey("DOV_TUR"))
            {
                DOV_TUR = ModelCommon.GetValue(rs, table["DOV_TUR"]);
            }
            if (table.ContainsKey("Uret_Olcu_Br"))
            {
                Uret_Olcu_Br = ModelCommon.GetValue(rs, table["Uret_Olcu_Br"]);
            }
            if (table.ContainsKey("Bilesenmi"))
            {
                Bilesenmi = ModelCommon.GetValue(rs, table["Bilesenmi"]);
            }
            if (table.ContainsKey("Mamulmu"))
            {
                Mamulmu = ModelCommon.GetValue(rs, table["Mamulmu"]);
            }
            if (table.ContainsKey("Formul_Toplami"))
            {
                Formul_Toplami = ModelCommon.GetValue(rs, table["Formul_Toplami"]);
            }
            if (table.ContainsKey("Update_Kodu"))
            {
                Update_Kodu = ModelCommon.GetValue(rs, table["Update_Kodu"]);
            }
            if (table.ContainsKey("Max_Iskonto"))
            {
                Max_Iskonto = ModelCommon.GetValue(rs, table["Max_Iskonto"]);
            }
            if (table.ContainsKey("Eczaci_Kari"))
            {
                Eczaci_Kari = ModelCommon.GetValue(rs, table["Eczaci_Kari"]);
            }
            if (table.ContainsKey("Miktar"))
            {
                Miktar = ModelCommon.GetValue(rs, table["Miktar"]);
            }
            if (table.ContainsKey("Mal_Fazlasi"))
            {
                Mal_Fazlasi = ModelCommon.GetValue(rs, table["Mal_Fazlasi"]);
            }
            if (table.ContainsKey("Kdv_Tenzil_Oran"))
            {
                Kdv_Tenzil_Oran = ModelCommon.GetValue(rs, table["Kdv_Tenzil_Oran"]);
            }
            if (table.ContainsKey("Kilit"))
            {
                Kilit = ModelCommon.GetValue(rs, table["Kilit"]);
            }
            if (table.ContainsKey("Onceki_Kod"))
            {
                Onceki_Kod = ModelCommon.GetValue(rs, table["Onceki_Kod"]);
            }
            if (table.ContainsKey("Sonraki_Kod"))
            {
                Sonraki_Kod = ModelCommon.GetValue(rs, table["Sonraki_Kod"]);
            }
            if (table.ContainsKey("Barkod1"))
            {
                Barkod1 = ModelCommon.GetValue(rs, table["Barkod1"]);
            }
            if (table.ContainsKey("Barkod2"))
            {
                Barkod2 = ModelCommon.GetValue(rs, table["Barkod2"]);
            }
            if (table.ContainsKey("Barkod3"))
            {
                Barkod3 = ModelCommon.GetValue(rs, table["Barkod3"]);
            }
            if (table.ContainsKey("Alis_Kdv_Kodu"))
            {
                Alis_Kdv_Kodu = ModelCommon.GetValue(rs, table["Alis_Kdv_Kodu"]);
            }
            if (table.ContainsKey("Alis_Fiat1"))
            {
                Alis_Fiat1 = ModelCommon.GetValue(rs, table["Alis_Fiat1"]);
            }
            if (table.ContainsKey("Alis_Fiat2"))
            {
                Alis_Fiat2 = ModelCommon.GetValue(rs, table["Alis_Fiat2"]);
            }
            if (table.ContainsKey("Alis_Fiat3"))
            {
                Alis_Fiat3 = ModelCommon.GetValue(rs, table["Alis_Fiat3"]);
            }
            if (table.ContainsKey("Alis_Fiat4"))
            {
                Alis_Fiat4 = ModelCommon.GetValue(rs, table["Alis_Fiat4"]);
            }
            if (table.ContainsKey("Lot_Size"))
            {
                Lot_Size = ModelCommon.GetValue(rs, table["Lot_Size"]);
            }
            if (table.ContainsKey("Min_Sip_Miktar"))
            {
                Min_Sip_Miktar = ModelCommon.GetValue(rs, table["Min_Sip_Miktar"]);
            }
            if (table.ContainsKey("Sabit_Sip_Aralik"))
            {
                Sabit_Sip_Aralik = ModelCommon.GetValue(rs, table["Sabit_Sip_Aralik"]);
            }
            if (table.ContainsKey("Sip_Politikasi"))
            {
                Sip_Politikasi = ModelCommon.GetValue(rs, table["Sip_Politikasi"]);
            }
            if (table.ContainsKey("Ozellik_Kodu1"))
            {
                Ozellik_Kodu1 = ModelCommon.GetValue(rs, table["Ozellik_Kodu1"]);
            }
            if (table.ContainsKey("Ozellik_Kodu2"))
            {
                Ozellik_Kodu2 = ModelCommon.GetValue(rs, table["Ozellik_Kodu2"]);
            }
            if (table.ContainsKey("Ozellik_Kodu3"))
            {
                Ozellik_Kodu3 = ModelCommon.GetValue(rs, table["Ozellik_Kodu3"]);
            }
            if (table.ContainsKey("Ozellik_Kodu4"))
            {
                Ozellik_Kodu4 = ModelCommon.GetValue(rs, table["Ozellik_Kodu4"]);
            }
            if (table.ContainsKey("Ozellik_Kodu5"))
            {
                Ozellik_Kodu5 = ModelCommon.GetValue(rs, table["Ozellik_Kodu5"]);
            }
            if (table.ContainsKey("Opsiyon_Kodu1"))
            {
                Opsiyon_Kodu1 = ModelCommon.GetValue(rs, table["Opsiyon_Kodu1"]);
            }
            if (table.ContainsKey("Opsiyon_Kodu2"))
            {
                Opsiyon_Kodu2 = ModelCommon.GetValue(rs, table["Opsiyon_Kodu2"]);
            }
            if (table.ContainsKey("Opsiyon_Kodu3"))
            {
                Opsiyon_Kodu3 = ModelCommon.GetValue(rs, table["Opsiyon_Kodu3"]);
            }
            if (table.ContainsKey("Opsiyon_Kodu4"))
            {
                Opsiyon_Kodu4 = ModelCommon.GetValue(rs, table["Opsiyon_Kodu4"]);
            }
            if (table.ContainsKey("Opsiyon_Kodu5"))
            {
                Opsiyon_Kodu5 = ModelCommon.GetValue(rs, table["Opsiyon_Kodu5"]);
            }
            if (table.ContainsKey("Bilesen_Op_Kodu"))
            {
                Bilesen_Op_Kodu = ModelCommon.GetValue(rs, table["Bilesen_Op_Kodu"]);
            }
            if (table.ContainsKey("Sip_Ver_Mal"))
            {
                Sip_Ver_Mal = ModelCommon.GetValue(rs, table["Sip_Ver_Mal"]);
            }
            if (table.ContainsKey("Elde_Bul_Mal"))
            {
                Elde_Bul_Mal = ModelCommon.GetValue(rs, table["Elde_Bul_Mal"]);
            }
            if (table.ContainsKey("Yil_Tah_Kul_Mik"))
            {
                Yil_Tah_Kul_Mik = ModelCommon.GetValue(rs, table["Yil_Tah_Kul_Mik"]);
            }
            if (table.ContainsKey("Ekon_Sip_Miktar"))
            {
                Ekon_Sip_Miktar = ModelCommon.GetValue(rs, table["Ekon_Sip_Miktar"]);
            }
            if (table.ContainsKey("Eski_Recete"))
            {
                Eski_Recete = ModelCommon.GetValue(rs, table["Eski_Recete"]);
            }
            if (table.ContainsKey("Otomatik_Uretim"))
            {
                Otomatik_Uretim = ModelCommon.GetValue(rs, table["Otomatik_Uretim"]);
            }
            if (table.ContainsKey("Alfkod"))
            {
                Alfkod = ModelCommon.GetValue(rs, table["Alfkod"]);
            }
            if (table.ContainsKey("SafKod"))
            {
                SafKod = ModelCommon.GetValue(rs, table["SafKod"]);
            }
            if (table.ContainsKey("Kodturu"))
            {
                Kodturu = ModelCommon.GetValue(rs, table["Kodturu"]);
            }
            // The S_Yedek1 to L_Yedek9 blocks follow the same unguarded pattern as everything
            // before them. An exception from any of them propagates to the caller.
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
            if (table.ContainsKey("C_Yedek5"))
            {
                C_Yedek5 = ModelCommon.GetValue(rs, table["C_Yedek5"]);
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
            // This is the only guarded block in the method. An exception from ContainsKey, the
            // indexer or GetValue for D_YEDEK10 is swallowed here.
            try
            {
                if (table.ContainsKey("D_YEDEK10"))
                {
                    D_YEDEK10 = ModelCommon.GetValue(rs, table["D_YEDEK10"]);
                }
            }
            catch
            {
                // A failed read behaves differently from a missing key. A missing key leaves
                // D_YEDEK10 unchanged, but a failed read replaces any earlier value with null.
                D_YEDEK10 = null;
            }
            // As in the other overload, the catch above lets the remaining blocks run even when
            // D_YEDEK10 fails.
            if (table.ContainsKey("Giris_Seri"))
            {
                Giris_Seri = ModelCommon.GetValue(rs, table["Giris_Seri"]);
            }
            if (table.ContainsKey("Cikis_Seri"))
            {
                Cikis_Seri = ModelCommon.GetValue(rs, table["Cikis_Seri"]);
            }
            if (table.ContainsKey("Seri_Bak"))
            {
                Seri_Bak = ModelCommon.GetValue(rs, table["Seri_Bak"]);
            }
            if (table.ContainsKey("Seri_Mik"))
            {
                Seri_Mik = ModelCommon.GetValue(rs, table["Seri_Mik"]);
            }
            if (table.ContainsKey("Seri_Gir_Ot"))
            {
                Seri_Gir_Ot = ModelCommon.GetValue(rs, table["Seri_Gir_Ot"]);
            }
            if (table.ContainsKey("Seri_Cik_Ot"))
            {
                Seri_Cik_Ot = ModelCommon.GetValue(rs, table["Seri_Cik_Ot"]);
            }
            if (table.ContainsKey("Seri_Baslangic"))
            {
                Seri_Baslangic = ModelCommon.GetValue(rs, table["Seri_Baslangic"]);
            }
            if (table.ContainsKey("FiyatKodu"))
            {
                FiyatKodu = ModelCommon.GetValue(rs, table["FiyatKodu"]);
            }
            if (table.ContainsKey("FiyatSirasi"))
            {
                FiyatSirasi = ModelCommon.GetValue(rs, table["FiyatSirasi"]);
            }
            if (table.ContainsKey("PLANLANACAK"))
            {
                PLANLANACAK = ModelCommon.GetValue(rs, table["PLANLANACAK"]);
            }
            if (table.ContainsKey("LOT_SIZECUSTOMER"))
            {
                LOT_SIZECUSTOMER = ModelCommon.GetValue(rs, table["LOT_SIZECUSTOMER"]);
            }
            if (table.ContainsKey("MIN_SIP_MIKTARCUSTOMER"))
            {
                MIN_SIP_MIKTARCUSTOMER = ModelCommon.GetValue(rs, table["MIN_SIP_MIKTARCUSTOMER"]);
            }
            if (table.ContainsKey("GUMRUKTARIFEKODU"))
            {
                GUMRUKTARIFEKODU = ModelCommon.GetValue(rs, table["GUMRUKTARIFEKODU"]);
            }
            if (table.ContainsKey("ABCKODU"))
            {
                ABCKODU = ModelCommon.GetValue(rs, table["ABCKODU"]);
            }
            if (table.ContainsKey("PERFORMANSKODU"))
            {
                PERFORMANSKODU = ModelCommon.GetValue(rs, table["PERFORMANSKODU"]);
            }
            if (table.ContainsKey("SATICISIPKILIT"))
            {
                SATICISIPKILIT = ModelCommon.GetValue(rs, table["SATICISIPKILIT"]);
            }
            if (table.ContainsKey("MUSTERISIPKILIT"))
            {
                MUSTERISIPKILIT = ModelCommon.GetValue(rs, table["MUSTERISIPKILIT"]);
            }
            if (table.ContainsKey("SATINALMAKILIT"))
            {
                SATINALMAKILIT = ModelCommon.GetValue(rs, table["SATINALMAKILIT"]);
            }
            if (table.ContainsKey("SatisKilit"))
            {
                SatisKilit = ModelCommon.GetValue(rs, table["SatisKilit"]);
            }
            if (table.ContainsKey("EN"))
            {
                EN = ModelCommon.GetValue(rs, table["EN"]);
            }
            if (table.ContainsKey("BOY"))
            {
                BOY = ModelCommon.GetValue(rs, table["BOY"]);
            }
            if (table.ContainsKey("GENISLIK"))
            {
                GENISLIK = ModelCommon.GetValue(rs, table["GENISLIK"]);
            }
            if (table.ContainsKey("SIPLIMITVAR"))
            {
                SIPLIMITVAR = ModelCommon.GetValue(rs, table["SIPLIMITVAR"]);
            }
            if (table.ContainsKey("SONSTOKKODU"))
            {
                SONSTOKKODU = ModelCommon.GetValue(rs, table["SONSTOKKODU"]);
            }
            if (table.ContainsKey("OnayTipi"))
            {
                OnayTipi = ModelCommon.GetValue(rs, table["OnayTipi"]);
            }
            if (table.ContainsKey("OnayNum"))
            {
                OnayNum = ModelCommon.GetValue(rs, table["OnayNum"]);
            }
            if (table.ContainsKey("FIKTIF_MAM"))
            {
                FIKTIF_MAM = ModelCommon.GetValue(rs, table["FIKTIF_MAM"]);
            }
            if (table.ContainsKey("YAPILANDIR"))
            {
                YAPILANDIR = ModelCommon.GetValue(rs, table["YAPILANDIR"]);
            }
            if (table.ContainsKey("SBOMVARMI"))
            {
                SBOMVARMI = ModelCommon.GetValue(rs, table["SBOMVARMI"]);
            }
            if (table.ContainsKey("BAGLISTOKKOD"))
            {
                BAGLISTOKKOD = ModelCommon.GetValue(rs, table["BAGLISTOKKOD"]);
            }
            if (table.ContainsKey("YapKod"))
            {
                YapKod = ModelCommon.GetValue(rs, table["YapKod"]);
            }
            if (table.ContainsKey("ALISTALTEKKILIT"))
            {
                ALISTALTEKKILIT = ModelCommon.GetValue(rs, table["ALISTALTEKKILIT"]);
            }
            if (table.ContainsKey("SATISTALTEKKILIT"))
            {
                SATISTALTEKKILIT = ModelCommon.GetValue(rs, table["SATISTALTEKKILIT"]);
            }
            if (table.ContainsKey("S_Yedek3"))
            {
                S_Yedek3 = ModelCommon.GetValue(rs, table["S_Yedek3"]);
            }
            // StokMevzuat is the only property in this path that is converted rather than assigned
            // directly. GetValue's result is cast to string and passed to
            // ModelExtentions.JTStokMevzuatTipiValue, whereas the other overload uses ToJEnum on
            // dal's value. A null result casts to string without error and is passed on as null.
            if (table.ContainsKey("StokMevzuat"))
            {
                // This block has no try. An exception from the string cast or from
                // JTStokMevzuatTipiValue propagates to the caller, leaving StokMevzuat and the
                // three properties after it unassigned.
                StokMevzuat = ModelExtentions.JTStokMevzuatTipiValue((string)ModelCommon.GetValue(rs, table["StokMevzuat"]));
            }
            // OTVTEVKIFAT, SeriBarkod and ATIK_URUN are read last, after StokMevzuat, matching the
            // order of the NetOpenX50 overload.
            if (table.ContainsKey("OTVTEVKIFAT"))
            {
                OTVTEVKIFAT = ModelCommon.GetValue(rs, table["OTVTEVKIFAT"]);
            }
            if (table.ContainsKey("SeriBarkod"))
            {
                SeriBarkod = ModelCommon.GetValue(rs, table["SeriBarkod"]);
            }
            // ATIK_URUN ends the list. Neither method loops over properties, so a property added
            // to the class needs its own ContainsKey block here as well as its own line in the
            // other overload.
            if (table.ContainsKey("ATIK_URUN"))
            {
                ATIK_URUN = ModelCommon.GetValue(rs, table["ATIK_URUN"]);
            }
        }
    }
}
