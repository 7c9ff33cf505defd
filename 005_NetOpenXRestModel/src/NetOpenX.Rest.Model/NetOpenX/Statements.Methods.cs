/*
 * Moves a statement line between three forms: a TBLDEKOTRA database row, a NetOpenX50.Dekont COM
 * object and this JSON model. ToJson(DataRow) reads the columns through a hand-built static map.
 * ToCom writes only the values that are set into the COM object. ToJson(Dekont) copies every value
 * back out with no checks. Date values on every path are wrapped in try/catch, so a failing date
 * does not stop the other fields. TransactSupport and OtoVadeGunuGetir take part in the COM paths
 * only.
 */
using System;
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class Statements
    {
        /// <summary>
        /// Map shared by every Statements instance. It stays null until the first ToJson(DataRow)
        /// call fills it from TableColumns, and that same dictionary is reused after that.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// TBLDEKOTRA kolonları. Özelliklerde [JXCLassProperty] olmadığından kolonlar burada verilir;
        /// kolon adları özellik adlarının büyük harfli halidir (TransactSupport ve OtoVadeGunuGetir nesne ayarıdır, kolon değildir).
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> TableColumns()
        {
            // Returns a new dictionary on each call. Keys are the exact strings that
            // ToJson(DataRow) looks up, and the default comparer is case-sensitive, so the mixed
            // spellings must match character for character, such as "Aciklama1" next to
            // "ACIKLAMA3". Each value pairs a column name with the property's nullable type, and
            // both are handed to ModelCommon.GetValue. A key added here has no effect until ToJson
            // reads it, and a key removed here makes that read skip silently.
            return new Dictionary<string, JXCLassPropertyAttribute>
            {
                { "Sube_Kodu", new JXCLassPropertyAttribute("SUBE_KODU") { PropertyType = typeof(int?) } },
                { "IncKeyNo", new JXCLassPropertyAttribute("INCKEYNO") { PropertyType = typeof(int?) } },
                { "Seri_No", new JXCLassPropertyAttribute("SERI_NO") { PropertyType = typeof(string) } },
                { "Dekont_No", new JXCLassPropertyAttribute("DEKONT_NO") { PropertyType = typeof(int?) } },
                { "Sira_No", new JXCLassPropertyAttribute("SIRA_NO") { PropertyType = typeof(int?) } },
                { "Fisno", new JXCLassPropertyAttribute("FISNO") { PropertyType = typeof(string) } },
                { "Tarih", new JXCLassPropertyAttribute("TARIH") { PropertyType = typeof(DateTime?) } },
                { "ValorTrh", new JXCLassPropertyAttribute("VALORTRH") { PropertyType = typeof(DateTime?) } },
                { "ValorGun", new JXCLassPropertyAttribute("VALORGUN") { PropertyType = typeof(int?) } },
                { "C_M", new JXCLassPropertyAttribute("C_M") { PropertyType = typeof(string) } },
                { "Kod", new JXCLassPropertyAttribute("KOD") { PropertyType = typeof(string) } },
                { "Referans", new JXCLassPropertyAttribute("REFERANS") { PropertyType = typeof(string) } },
                { "CRapKod", new JXCLassPropertyAttribute("CRAPKOD") { PropertyType = typeof(string) } },
                { "Plasiyer", new JXCLassPropertyAttribute("PLASIYER") { PropertyType = typeof(string) } },
                { "Aciklama1", new JXCLassPropertyAttribute("ACIKLAMA1") { PropertyType = typeof(string) } },
                { "Aciklama2", new JXCLassPropertyAttribute("ACIKLAMA2") { PropertyType = typeof(string) } },
                { "ACIKLAMA3", new JXCLassPropertyAttribute("ACIKLAMA3") { PropertyType = typeof(string) } },
                { "Aciklama4", new JXCLassPropertyAttribute("ACIKLAMA4") { PropertyType = typeof(string) } },
                { "B_A", new JXCLassPropertyAttribute("B_A") { PropertyType = typeof(string) } },
                { "Tutar", new JXCLassPropertyAttribute("TUTAR") { PropertyType = typeof(double?) } },
                { "Kdv_Oran", new JXCLassPropertyAttribute("KDV_ORAN") { PropertyType = typeof(double?) } },
                { "Kdv_Dahil", new JXCLassPropertyAttribute("KDV_DAHIL") { PropertyType = typeof(string) } },
                { "Genel_KDV", new JXCLassPropertyAttribute("GENEL_KDV") { PropertyType = typeof(string) } },
                { "Miktar", new JXCLassPropertyAttribute("MIKTAR") { PropertyType = typeof(double?) } },
                { "DovTL", new JXCLassPropertyAttribute("DOVTL") { PropertyType = typeof(string) } },
                { "DOVTIP", new JXCLassPropertyAttribute("DOVTIP") { PropertyType = typeof(int?) } },
                { "DOVTUT", new JXCLassPropertyAttribute("DOVTUT") { PropertyType = typeof(double?) } },
                { "Yedek1", new JXCLassPropertyAttribute("YEDEK1") { PropertyType = typeof(string) } },
                { "Yedek2", new JXCLassPropertyAttribute("YEDEK2") { PropertyType = typeof(string) } },
                { "Yedek3", new JXCLassPropertyAttribute("YEDEK3") { PropertyType = typeof(double?) } },
                { "Yedek4", new JXCLassPropertyAttribute("YEDEK4") { PropertyType = typeof(double?) } },
                { "Yedek5", new JXCLassPropertyAttribute("YEDEK5") { PropertyType = typeof(double?) } },
                { "Yedek6", new JXCLassPropertyAttribute("YEDEK6") { PropertyType = typeof(string) } },
                { "Yedek7", new JXCLassPropertyAttribute("YEDEK7") { PropertyType = typeof(int?) } },
                { "Yedek8", new JXCLassPropertyAttribute("YEDEK8") { PropertyType = typeof(int?) } },
                { "Yedek9", new JXCLassPropertyAttribute("YEDEK9") { PropertyType = typeof(int?) } },
                { "Yedek10", new JXCLassPropertyAttribute("YEDEK10") { PropertyType = typeof(DateTime?) } },
                { "Proje_Kodu", new JXCLassPropertyAttribute("PROJE_KODU") { PropertyType = typeof(string) } },
                { "EXPORTREFNO", new JXCLassPropertyAttribute("EXPORTREFNO") { PropertyType = typeof(string) } },
                { "EXEXPENSETYPE", new JXCLassPropertyAttribute("EXEXPENSETYPE") { PropertyType = typeof(int?) } },
                { "CMISLENECEK", new JXCLassPropertyAttribute("CMISLENECEK") { PropertyType = typeof(string) } },
                { "SubeGirilecek", new JXCLassPropertyAttribute("SUBEGIRILECEK") { PropertyType = typeof(string) } },
                { "KDVDOVIZ", new JXCLassPropertyAttribute("KDVDOVIZ") { PropertyType = typeof(double?) } },
                { "Entegrefkey", new JXCLassPropertyAttribute("ENTEGREFKEY") { PropertyType = typeof(string) } },
                { "Rapor_Kodu2", new JXCLassPropertyAttribute("RAPOR_KODU2") { PropertyType = typeof(string) } },
                { "KayitYapanKul", new JXCLassPropertyAttribute("KAYITYAPANKUL") { PropertyType = typeof(string) } },
                { "KayitTarihi", new JXCLassPropertyAttribute("KAYITTARIHI") { PropertyType = typeof(DateTime?) } },
                { "DuzeltmeYapanKul", new JXCLassPropertyAttribute("DUZELTMEYAPANKUL") { PropertyType = typeof(string) } },
                { "DuzeltmeTarihi", new JXCLassPropertyAttribute("DUZELTMETARIHI") { PropertyType = typeof(DateTime?) } },
                { "BFORMCARI_KODU", new JXCLassPropertyAttribute("BFORMCARI_KODU") { PropertyType = typeof(string) } },
                { "DEPO_KODU", new JXCLassPropertyAttribute("DEPO_KODU") { PropertyType = typeof(int?) } },
                { "OnayTipi", new JXCLassPropertyAttribute("ONAYTIPI") { PropertyType = typeof(string) } },
                { "OnayNum", new JXCLassPropertyAttribute("ONAYNUM") { PropertyType = typeof(int?) } },
                { "Belge_Tipi", new JXCLassPropertyAttribute("BELGE_TIPI") { PropertyType = typeof(string) } },
                { "Odeme_Turu", new JXCLassPropertyAttribute("ODEME_TURU") { PropertyType = typeof(string) } },
                { "StopajKodu", new JXCLassPropertyAttribute("STOPAJKODU") { PropertyType = typeof(string) } },
                { "SsdfKodu", new JXCLassPropertyAttribute("SSDFKODU") { PropertyType = typeof(string) } },
                { "StopajOran", new JXCLassPropertyAttribute("STOPAJORAN") { PropertyType = typeof(double?) } },
                { "SsdfOran", new JXCLassPropertyAttribute("SSDFORAN") { PropertyType = typeof(double?) } },
                { "IndKDV", new JXCLassPropertyAttribute("INDKDV") { PropertyType = typeof(string) } },
                { "TEV_KOD", new JXCLassPropertyAttribute("TEV_KOD") { PropertyType = typeof(string) } },
                { "TEV_ORAN", new JXCLassPropertyAttribute("TEV_ORAN") { PropertyType = typeof(double?) } },
                { "TEV_TUTAR", new JXCLassPropertyAttribute("TEV_TUTAR") { PropertyType = typeof(double?) } },
                { "TEV_HESAP_KODU", new JXCLassPropertyAttribute("TEV_HESAP_KODU") { PropertyType = typeof(string) } },
                { "Olcubr", new JXCLassPropertyAttribute("OLCUBR") { PropertyType = typeof(int?) } },
                { "CEVRIM", new JXCLassPropertyAttribute("CEVRIM") { PropertyType = typeof(double?) } },
                { "YapKod", new JXCLassPropertyAttribute("YAPKOD") { PropertyType = typeof(string) } }
            };
        }

        /// <summary>
        /// TBLDEKOTRA satırını okur.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // The map is built on the first call only, and every later call and every other
            // instance reuses it.
            if (table.isNotAssigned())
            {
                table = TableColumns();
            }
            // TableColumns lists every key checked below, so each guard passes as the code stands.
            // Each guard only matters if an entry is dropped from TableColumns, and then that
            // property keeps its old value instead of the lookup throwing.
            if (table.ContainsKey("Sube_Kodu"))
            {
                Sube_Kodu = ModelCommon.GetValue(rs, table["Sube_Kodu"]);
            }
            if (table.ContainsKey("IncKeyNo"))
            {
                IncKeyNo = ModelCommon.GetValue(rs, table["IncKeyNo"]);
            }
            if (table.ContainsKey("Seri_No"))
            {
                Seri_No = ModelCommon.GetValue(rs, table["Seri_No"]);
            }
            if (table.ContainsKey("Dekont_No"))
            {
                Dekont_No = ModelCommon.GetValue(rs, table["Dekont_No"]);
            }
            if (table.ContainsKey("Sira_No"))
            {
                Sira_No = ModelCommon.GetValue(rs, table["Sira_No"]);
            }
            if (table.ContainsKey("Fisno"))
            {
                Fisno = ModelCommon.GetValue(rs, table["Fisno"]);
            }
            // Date columns get a try/catch: if GetValue throws, Tarih becomes null and reading
            // goes on. Non-date columns have no such guard. A failure there propagates, so
            // properties read earlier are already set and later ones keep their previous values.
            if (table.ContainsKey("Tarih"))
            {
                try
                {
                    Tarih = ModelCommon.GetValue(rs, table["Tarih"]);
                }
                catch
                {
                    Tarih = null;
                }
            }
            // Same handling as Tarih: any exception while reading VALORTRH turns the property into
            // null.
            if (table.ContainsKey("ValorTrh"))
            {
                try
                {
                    ValorTrh = ModelCommon.GetValue(rs, table["ValorTrh"]);
                }
                catch
                {
                    ValorTrh = null;
                }
            }
            // VALORGUN is unguarded, so an exception here ends the whole read.
            if (table.ContainsKey("ValorGun"))
            {
                ValorGun = ModelCommon.GetValue(rs, table["ValorGun"]);
            }
            if (table.ContainsKey("C_M"))
            {
                C_M = ModelCommon.GetValue(rs, table["C_M"]);
            }
            if (table.ContainsKey("Kod"))
            {
                Kod = ModelCommon.GetValue(rs, table["Kod"]);
            }
            if (table.ContainsKey("Referans"))
            {
                Referans = ModelCommon.GetValue(rs, table["Referans"]);
            }
            if (table.ContainsKey("CRapKod"))
            {
                CRapKod = ModelCommon.GetValue(rs, table["CRapKod"]);
            }
            if (table.ContainsKey("Plasiyer"))
            {
                Plasiyer = ModelCommon.GetValue(rs, table["Plasiyer"]);
            }
            if (table.ContainsKey("Aciklama1"))
            {
                Aciklama1 = ModelCommon.GetValue(rs, table["Aciklama1"]);
            }
            if (table.ContainsKey("Aciklama2"))
            {
                Aciklama2 = ModelCommon.GetValue(rs, table["Aciklama2"]);
            }
            // The key is upper-case here, unlike Aciklama1, 2 and 4, so it has to match the
            // "ACIKLAMA3" entry in TableColumns exactly.
            if (table.ContainsKey("ACIKLAMA3"))
            {
                ACIKLAMA3 = ModelCommon.GetValue(rs, table["ACIKLAMA3"]);
            }
            if (table.ContainsKey("Aciklama4"))
            {
                Aciklama4 = ModelCommon.GetValue(rs, table["Aciklama4"]);
            }
            if (table.ContainsKey("B_A"))
            {
                B_A = ModelCommon.GetValue(rs, table["B_A"]);
            }
            // TUTAR is mapped as double?, the same type used for the other amount and rate columns
            // such as KDV_ORAN, DOVTUT and TEV_TUTAR.
            if (table.ContainsKey("Tutar"))
            {
                Tutar = ModelCommon.GetValue(rs, table["Tutar"]);
            }
            if (table.ContainsKey("Kdv_Oran"))
            {
                Kdv_Oran = ModelCommon.GetValue(rs, table["Kdv_Oran"]);
            }
            if (table.ContainsKey("Kdv_Dahil"))
            {
                Kdv_Dahil = ModelCommon.GetValue(rs, table["Kdv_Dahil"]);
            }
            if (table.ContainsKey("Genel_KDV"))
            {
                Genel_KDV = ModelCommon.GetValue(rs, table["Genel_KDV"]);
            }
            if (table.ContainsKey("Miktar"))
            {
                Miktar = ModelCommon.GetValue(rs, table["Miktar"]);
            }
            if (table.ContainsKey("DovTL"))
            {
                DovTL = ModelCommon.GetValue(rs, table["DovTL"]);
            }
            // DOVTIP is typed int? in the map while DOVTUT is double?, so the two are converted
            // separately even though their names are alike.
            if (table.ContainsKey("DOVTIP"))
            {
                DOVTIP = ModelCommon.GetValue(rs, table["DOVTIP"]);
            }
            if (table.ContainsKey("DOVTUT"))
            {
                DOVTUT = ModelCommon.GetValue(rs, table["DOVTUT"]);
            }
            // The Yedek columns have mixed types. Per TableColumns, Yedek1, 2 and 6 are string, 3
            // to 5 are double?, 7 to 9 are int?, and Yedek10 is DateTime?. Changing one's type
            // means updating its entry there and its property together.
            if (table.ContainsKey("Yedek1"))
            {
                Yedek1 = ModelCommon.GetValue(rs, table["Yedek1"]);
            }
            if (table.ContainsKey("Yedek2"))
            {
                Yedek2 = ModelCommon.GetValue(rs, table["Yedek2"]);
            }
            if (table.ContainsKey("Yedek3"))
            {
                Yedek3 = ModelCommon.GetValue(rs, table["Yedek3"]);
            }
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
            // Yedek10 is the only Yedek column with a date type, so it alone gets the catch that
            // falls back to null.
            if (table.ContainsKey("Yedek10"))
            {
                try
                {
                    Yedek10 = ModelCommon.GetValue(rs, table["Yedek10"]);
                }
                catch
                {
                    Yedek10 = null;
                }
            }
            if (table.ContainsKey("Proje_Kodu"))
            {
                Proje_Kodu = ModelCommon.GetValue(rs, table["Proje_Kodu"]);
            }
            if (table.ContainsKey("EXPORTREFNO"))
            {
                EXPORTREFNO = ModelCommon.GetValue(rs, table["EXPORTREFNO"]);
            }
            if (table.ContainsKey("EXEXPENSETYPE"))
            {
                EXEXPENSETYPE = ModelCommon.GetValue(rs, table["EXEXPENSETYPE"]);
            }
            if (table.ContainsKey("CMISLENECEK"))
            {
                CMISLENECEK = ModelCommon.GetValue(rs, table["CMISLENECEK"]);
            }
            if (table.ContainsKey("SubeGirilecek"))
            {
                SubeGirilecek = ModelCommon.GetValue(rs, table["SubeGirilecek"]);
            }
            if (table.ContainsKey("KDVDOVIZ"))
            {
                KDVDOVIZ = ModelCommon.GetValue(rs, table["KDVDOVIZ"]);
            }
            if (table.ContainsKey("Entegrefkey"))
            {
                Entegrefkey = ModelCommon.GetValue(rs, table["Entegrefkey"]);
            }
            if (table.ContainsKey("Rapor_Kodu2"))
            {
                Rapor_Kodu2 = ModelCommon.GetValue(rs, table["Rapor_Kodu2"]);
            }
            if (table.ContainsKey("KayitYapanKul"))
            {
                KayitYapanKul = ModelCommon.GetValue(rs, table["KayitYapanKul"]);
            }
            // The record-creation date follows the same rule: a failed read leaves it null instead
            // of aborting the rest of the row.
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
            if (table.ContainsKey("DuzeltmeYapanKul"))
            {
                DuzeltmeYapanKul = ModelCommon.GetValue(rs, table["DuzeltmeYapanKul"]);
            }
            // Same catch-to-null handling for the correction date.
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
            if (table.ContainsKey("BFORMCARI_KODU"))
            {
                BFORMCARI_KODU = ModelCommon.GetValue(rs, table["BFORMCARI_KODU"]);
            }
            if (table.ContainsKey("DEPO_KODU"))
            {
                DEPO_KODU = ModelCommon.GetValue(rs, table["DEPO_KODU"]);
            }
            if (table.ContainsKey("OnayTipi"))
            {
                OnayTipi = ModelCommon.GetValue(rs, table["OnayTipi"]);
            }
            if (table.ContainsKey("OnayNum"))
            {
                OnayNum = ModelCommon.GetValue(rs, table["OnayNum"]);
            }
            if (table.ContainsKey("Belge_Tipi"))
            {
                Belge_Tipi = ModelCommon.GetValue(rs, table["Belge_Tipi"]);
            }
            if (table.ContainsKey("Odeme_Turu"))
            {
                Odeme_Turu = ModelCommon.GetValue(rs, table["Odeme_Turu"]);
            }
            if (table.ContainsKey("StopajKodu"))
            {
                StopajKodu = ModelCommon.GetValue(rs, table["StopajKodu"]);
            }
            if (table.ContainsKey("SsdfKodu"))
            {
                SsdfKodu = ModelCommon.GetValue(rs, table["SsdfKodu"]);
            }
            if (table.ContainsKey("StopajOran"))
            {
                StopajOran = ModelCommon.GetValue(rs, table["StopajOran"]);
            }
            if (table.ContainsKey("SsdfOran"))
            {
                SsdfOran = ModelCommon.GetValue(rs, table["SsdfOran"]);
            }
            if (table.ContainsKey("IndKDV"))
            {
                IndKDV = ModelCommon.GetValue(rs, table["IndKDV"]);
            }
            if (table.ContainsKey("TEV_KOD"))
            {
                TEV_KOD = ModelCommon.GetValue(rs, table["TEV_KOD"]);
            }
            if (table.ContainsKey("TEV_ORAN"))
            {
                TEV_ORAN = ModelCommon.GetValue(rs, table["TEV_ORAN"]);
            }
            if (table.ContainsKey("TEV_TUTAR"))
            {
                TEV_TUTAR = ModelCommon.GetValue(rs, table["TEV_TUTAR"]);
            }
            if (table.ContainsKey("TEV_HESAP_KODU"))
            {
                TEV_HESAP_KODU = ModelCommon.GetValue(rs, table["TEV_HESAP_KODU"]);
            }
            if (table.ContainsKey("Olcubr"))
            {
                Olcubr = ModelCommon.GetValue(rs, table["Olcubr"]);
            }
            if (table.ContainsKey("CEVRIM"))
            {
                CEVRIM = ModelCommon.GetValue(rs, table["CEVRIM"]);
            }
            // This is the last column read. TransactSupport and OtoVadeGunuGetir have no entry in
            // TableColumns, so a DataRow read never changes them.
            if (table.ContainsKey("YapKod"))
            {
                YapKod = ModelCommon.GetValue(rs, table["YapKod"]);
            }
        }

        /// <summary>
        /// Dekont kalemini NetOpenX50.Dekont nesnesine yazar (ToComUpdated ile aynı alanlar; dekont tipi BLL tarafından KalemEkle ile verilir).
        /// </summary>
        public void ToCom(ref NetOpenX50.Dekont dal)
        {
            // TransactSupport is not a table column. It reaches dal only from this model, when it
            // has a value.
            if (TransactSupport.HasValue)
            {
                dal.TransactSupport = TransactSupport.Value;
            }
            // Nullable numbers are written whenever they have a value, zero included. Sube_Kodu =
            // 0 sets dal.Sube_Kodu to 0, while null leaves dal's value as it was. The same rule
            // holds for every HasValue check below.
            if (Sube_Kodu.HasValue)
            {
                dal.Sube_Kodu = Sube_Kodu.Value;
            }
            if (IncKeyNo.HasValue)
            {
                dal.IncKeyNo = IncKeyNo.Value;
            }
            // A string is written only when isAssigned accepts it. Otherwise dal keeps the string
            // it already has. The same rule holds for every isAssigned check below.
            if (Seri_No.isAssigned())
            {
                dal.Seri_No = Seri_No;
            }
            if (Dekont_No.HasValue)
            {
                dal.Dekont_No = Dekont_No.Value;
            }
            if (Sira_No.HasValue)
            {
                dal.Sira_No = Sira_No.Value;
            }
            if (Fisno.isAssigned())
            {
                dal.Fisno = Fisno;
            }
            // If the COM setter rejects the date and throws, the exception is swallowed. dal.Tarih
            // keeps its earlier value, and this model's own Tarih is overwritten with
            // DateTime.MinValue. Any later use of this model therefore sees MinValue, not the date
            // that was sent.
            if (Tarih.HasValue)
            {
                try
                {
                    dal.Tarih = Tarih.Value;
                }
                catch
                {
                    Tarih = DateTime.MinValue;
                }
            }
            // Same handling as Tarih: a throwing setter leaves dal.ValorTrh unchanged and sets the
            // model's ValorTrh to DateTime.MinValue.
            if (ValorTrh.HasValue)
            {
                try
                {
                    dal.ValorTrh = ValorTrh.Value;
                }
                catch
                {
                    ValorTrh = DateTime.MinValue;
                }
            }
            if (ValorGun.HasValue)
            {
                dal.ValorGun = ValorGun.Value;
            }
            if (C_M.isAssigned())
            {
                dal.C_M = C_M;
            }
            if (Kod.isAssigned())
            {
                dal.Kod = Kod;
            }
            if (Referans.isAssigned())
            {
                dal.Referans = Referans;
            }
            if (CRapKod.isAssigned())
            {
                dal.CRapKod = CRapKod;
            }
            if (Plasiyer.isAssigned())
            {
                dal.Plasiyer = Plasiyer;
            }
            if (Aciklama1.isAssigned())
            {
                dal.Aciklama1 = Aciklama1;
            }
            if (Aciklama2.isAssigned())
            {
                dal.Aciklama2 = Aciklama2;
            }
            if (ACIKLAMA3.isAssigned())
            {
                dal.ACIKLAMA3 = ACIKLAMA3;
            }
            if (Aciklama4.isAssigned())
            {
                dal.Aciklama4 = Aciklama4;
            }
            if (B_A.isAssigned())
            {
                dal.B_A = B_A;
            }
            // Tutar = 0 is still sent to dal, because only null skips the assignment.
            if (Tutar.HasValue)
            {
                dal.Tutar = Tutar.Value;
            }
            if (Kdv_Oran.HasValue)
            {
                dal.Kdv_Oran = Kdv_Oran.Value;
            }
            if (Kdv_Dahil.isAssigned())
            {
                dal.Kdv_Dahil = Kdv_Dahil;
            }
            if (Genel_KDV.isAssigned())
            {
                dal.Genel_KDV = Genel_KDV;
            }
            if (Miktar.HasValue)
            {
                dal.Miktar = Miktar.Value;
            }
            if (DovTL.isAssigned())
            {
                dal.DovTL = DovTL;
            }
            // DOVTIP goes to dal as an int and DOVTUT as a double, each only when present.
            if (DOVTIP.HasValue)
            {
                dal.DOVTIP = DOVTIP.Value;
            }
            if (DOVTUT.HasValue)
            {
                dal.DOVTUT = DOVTUT.Value;
            }
            if (Yedek1.isAssigned())
            {
                dal.Yedek1 = Yedek1;
            }
            if (Yedek2.isAssigned())
            {
                dal.Yedek2 = Yedek2;
            }
            if (Yedek3.HasValue)
            {
                dal.Yedek3 = Yedek3.Value;
            }
            if (Yedek4.HasValue)
            {
                dal.Yedek4 = Yedek4.Value;
            }
            if (Yedek5.HasValue)
            {
                dal.Yedek5 = Yedek5.Value;
            }
            if (Yedek6.isAssigned())
            {
                dal.Yedek6 = Yedek6;
            }
            if (Yedek7.HasValue)
            {
                dal.Yedek7 = Yedek7.Value;
            }
            if (Yedek8.HasValue)
            {
                dal.Yedek8 = Yedek8.Value;
            }
            if (Yedek9.HasValue)
            {
                dal.Yedek9 = Yedek9.Value;
            }
            // Yedek10 uses the same catch as the other dates: a rejected value leaves dal.Yedek10
            // unchanged and sets the model's copy to DateTime.MinValue.
            if (Yedek10.HasValue)
            {
                try
                {
                    dal.Yedek10 = Yedek10.Value;
                }
                catch
                {
                    Yedek10 = DateTime.MinValue;
                }
            }
            if (Proje_Kodu.isAssigned())
            {
                dal.Proje_Kodu = Proje_Kodu;
            }
            if (EXPORTREFNO.isAssigned())
            {
                dal.EXPORTREFNO = EXPORTREFNO;
            }
            if (EXEXPENSETYPE.HasValue)
            {
                dal.EXEXPENSETYPE = EXEXPENSETYPE.Value;
            }
            if (CMISLENECEK.isAssigned())
            {
                dal.CMISLENECEK = CMISLENECEK;
            }
            if (SubeGirilecek.isAssigned())
            {
                dal.SubeGirilecek = SubeGirilecek;
            }
            if (KDVDOVIZ.HasValue)
            {
                dal.KDVDOVIZ = KDVDOVIZ.Value;
            }
            if (Entegrefkey.isAssigned())
            {
                dal.Entegrefkey = Entegrefkey;
            }
            if (Rapor_Kodu2.isAssigned())
            {
                dal.Rapor_Kodu2 = Rapor_Kodu2;
            }
            // OtoVadeGunuGetir, like TransactSupport, has no column in TableColumns. It reaches
            // dal only from this model.
            if (OtoVadeGunuGetir.HasValue)
            {
                dal.OtoVadeGunuGetir = OtoVadeGunuGetir.Value;
            }
            if (KayitYapanKul.isAssigned())
            {
                dal.KayitYapanKul = KayitYapanKul;
            }
            // If the setter throws, dal.KayitTarihi stays as it was and the model's KayitTarihi
            // becomes DateTime.MinValue.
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
            if (DuzeltmeYapanKul.isAssigned())
            {
                dal.DuzeltmeYapanKul = DuzeltmeYapanKul;
            }
            // Same catch for the correction date: dal keeps its value and the model's
            // DuzeltmeTarihi is set to DateTime.MinValue.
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
            if (BFORMCARI_KODU.isAssigned())
            {
                dal.BFORMCARI_KODU = BFORMCARI_KODU;
            }
            if (DEPO_KODU.HasValue)
            {
                dal.DEPO_KODU = DEPO_KODU.Value;
            }
            if (OnayTipi.isAssigned())
            {
                dal.OnayTipi = OnayTipi;
            }
            if (OnayNum.HasValue)
            {
                dal.OnayNum = OnayNum.Value;
            }
            if (Belge_Tipi.isAssigned())
            {
                dal.Belge_Tipi = Belge_Tipi;
            }
            if (Odeme_Turu.isAssigned())
            {
                dal.Odeme_Turu = Odeme_Turu;
            }
            if (StopajKodu.isAssigned())
            {
                dal.StopajKodu = StopajKodu;
            }
            if (SsdfKodu.isAssigned())
            {
                dal.SsdfKodu = SsdfKodu;
            }
            if (StopajOran.HasValue)
            {
                dal.StopajOran = StopajOran.Value;
            }
            if (SsdfOran.HasValue)
            {
                dal.SsdfOran = SsdfOran.Value;
            }
            if (IndKDV.isAssigned())
            {
                dal.IndKDV = IndKDV;
            }
            if (TEV_KOD.isAssigned())
            {
                dal.TEV_KOD = TEV_KOD;
            }
            if (TEV_ORAN.HasValue)
            {
                dal.TEV_ORAN = TEV_ORAN.Value;
            }
            if (TEV_TUTAR.HasValue)
            {
                dal.TEV_TUTAR = TEV_TUTAR.Value;
            }
            if (TEV_HESAP_KODU.isAssigned())
            {
                dal.TEV_HESAP_KODU = TEV_HESAP_KODU;
            }
            if (Olcubr.HasValue)
            {
                dal.Olcubr = Olcubr.Value;
            }
            if (CEVRIM.HasValue)
            {
                dal.CEVRIM = CEVRIM.Value;
            }
            // dal is changed in place and the ref parameter is never reassigned, so the caller's
            // object receives every write above.
            if (YapKod.isAssigned())
            {
                dal.YapKod = YapKod;
            }
        }

        /// <summary>
        /// Dekont kalemini NetOpenX50.Dekont nesnesinden okur.
        /// </summary>
        public void ToJson(NetOpenX50.Dekont dal)
        {
            // Unlike ToCom, every value is copied with no null or isAssigned check, so all earlier
            // contents of this model are replaced by dal's. Unlike ToJson(DataRow),
            // TransactSupport and OtoVadeGunuGetir are read here too.
            TransactSupport = dal.TransactSupport;
            Sube_Kodu = dal.Sube_Kodu;
            IncKeyNo = dal.IncKeyNo;
            Seri_No = dal.Seri_No;
            Dekont_No = dal.Dekont_No;
            Sira_No = dal.Sira_No;
            Fisno = dal.Fisno;
            // Reading dal.Tarih is wrapped in try/catch. If it throws, Tarih becomes null and
            // copying continues. Without the catch the exception would propagate and every
            // property after this one would keep its old value.
            try
            {
                Tarih = dal.Tarih;
            }
            catch
            {
                Tarih = null;
            }
            // Same guard for the value date: an exception while reading it gives null.
            try
            {
                ValorTrh = dal.ValorTrh;
            }
            catch
            {
                ValorTrh = null;
            }
            // Non-date values are copied unguarded, so an exception from any of these getters ends
            // the copy at that point.
            ValorGun = dal.ValorGun;
            C_M = dal.C_M;
            Kod = dal.Kod;
            Referans = dal.Referans;
            CRapKod = dal.CRapKod;
            Plasiyer = dal.Plasiyer;
            Aciklama1 = dal.Aciklama1;
            Aciklama2 = dal.Aciklama2;
            ACIKLAMA3 = dal.ACIKLAMA3;
            Aciklama4 = dal.Aciklama4;
            B_A = dal.B_A;
            Tutar = dal.Tutar;
            Kdv_Oran = dal.Kdv_Oran;
            Kdv_Dahil = dal.Kdv_Dahil;
            Genel_KDV = dal.Genel_KDV;
            Miktar = dal.Miktar;
            DovTL = dal.DovTL;
            DOVTIP = dal.DOVTIP;
            DOVTUT = dal.DOVTUT;
            Yedek1 = dal.Yedek1;
            Yedek2 = dal.Yedek2;
            Yedek3 = dal.Yedek3;
            Yedek4 = dal.Yedek4;
            Yedek5 = dal.Yedek5;
            Yedek6 = dal.Yedek6;
            Yedek7 = dal.Yedek7;
            Yedek8 = dal.Yedek8;
            Yedek9 = dal.Yedek9;
            // Yedek10 is the only Yedek value read under a catch, in line with its date type.
            try
            {
                Yedek10 = dal.Yedek10;
            }
            catch
            {
                Yedek10 = null;
            }
            Proje_Kodu = dal.Proje_Kodu;
            EXPORTREFNO = dal.EXPORTREFNO;
            EXEXPENSETYPE = dal.EXEXPENSETYPE;
            CMISLENECEK = dal.CMISLENECEK;
            SubeGirilecek = dal.SubeGirilecek;
            KDVDOVIZ = dal.KDVDOVIZ;
            Entegrefkey = dal.Entegrefkey;
            Rapor_Kodu2 = dal.Rapor_Kodu2;
            // The automatic due-day setting is copied back here, although the DataRow path never
            // sets it.
            OtoVadeGunuGetir = dal.OtoVadeGunuGetir;
            KayitYapanKul = dal.KayitYapanKul;
            // A throwing KayitTarihi getter yields null instead of stopping the copy.
            try
            {
                KayitTarihi = dal.KayitTarihi;
            }
            catch
            {
                KayitTarihi = null;
            }
            DuzeltmeYapanKul = dal.DuzeltmeYapanKul;
            // Same catch-to-null handling for the correction date.
            try
            {
                DuzeltmeTarihi = dal.DuzeltmeTarihi;
            }
            catch
            {
                DuzeltmeTarihi = null;
            }
            BFORMCARI_KODU = dal.BFORMCARI_KODU;
            DEPO_KODU = dal.DEPO_KODU;
            OnayTipi = dal.OnayTipi;
            OnayNum = dal.OnayNum;
            Belge_Tipi = dal.Belge_Tipi;
            Odeme_Turu = dal.Odeme_Turu;
            StopajKodu = dal.StopajKodu;
            SsdfKodu = dal.SsdfKodu;
            StopajOran = dal.StopajOran;
            SsdfOran = dal.SsdfOran;
            IndKDV = dal.IndKDV;
            TEV_KOD = dal.TEV_KOD;
            TEV_ORAN = dal.TEV_ORAN;
            TEV_TUTAR = dal.TEV_TUTAR;
            TEV_HESAP_KODU = dal.TEV_HESAP_KODU;
            Olcubr = dal.Olcubr;
            CEVRIM = dal.CEVRIM;
            // This is the final copy. After it, every property this method touches reflects dal,
            // apart from any date that fell back to null above.
            YapKod = dal.YapKod;
        }
    }
}
