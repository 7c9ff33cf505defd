/*
 * Copies a planning record's fields between three shapes: this REST model, a
 * NetOpenX50.PlanlamaKayitlari object, and a DataRow from the table named in the class attribute,
 * whose key columns are CARI_KOD, Stok_Kodu, YapKod and BASTAR. ToCom pushes into the COM object
 * only the model fields that hold a value, so fields the caller left empty keep whatever the
 * object already had. ToJson(PlanlamaKayitlari) pulls every field back without conditions and
 * overwrites the whole model. ToJson(DataRow) reads only the properties found in a static map from
 * property name to attribute, which it builds on first use and then shares across all instances.
 * The three date fields are wrapped in try/catch in each of the three methods, so a failing date
 * read or write falls back to a default instead of aborting the copy.
 */
using System;
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// PlanlamaKayitlariBll, GenerateSelectQuery(typeof(PlanningRecord)) ile bu öznitelikten SQL üretir.
    /// BLL'in SQL'i tablo adı vermez: ERP'nin planlama kayıtları tablosu kullanıldı; anahtar, BLL'in Id'sindeki
    /// alanlardır (CARI_KOD;Stok_Kodu;YapKod;BASTAR).
    /// </summary>
    [JXCLass("TBLSTOKPLAN", "CARI_KOD,Stok_Kodu,YapKod,BASTAR")]
    public partial class PlanningRecord
    {
        /// <summary>
        /// Map from property name to its JXCLassPropertyAttribute. ToJson(DataRow) fills it lazily
        /// from GetClassAllProperty, and because the field is static, every PlanningRecord reuses
        /// it after that. Only ToJson(DataRow) reads or writes it; ToCom and
        /// ToJson(PlanlamaKayitlari) never touch it.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// Planlama kaydını NetOpenX50.PlanlamaKayitlari nesnesine yazar (ToComUpdated ile aynı alanlar).
        /// </summary>
        public void ToCom(ref NetOpenX50.PlanlamaKayitlari dal)
        {
            // Every field follows the same rule: nullable value fields are copied only when
            // HasValue is true, and string fields only when isAssigned reports them as assigned. A
            // model that sets just Stok_Kodu and Lot_Size therefore changes just those two
            // properties on dal, and every other dal property keeps the value it held before the
            // call. TransactSupport is written before any other field.
            if (TransactSupport.HasValue)
            {
                dal.TransactSupport = TransactSupport.Value;
            }
            // String fields go through isAssigned rather than a plain null check, so that helper
            // decides what counts as empty. A string it rejects is skipped entirely rather than
            // written to dal as null or empty.
            if (Stok_Kodu.isAssigned())
            {
                dal.Stok_Kodu = Stok_Kodu;
            }
            if (CARI_KOD.isAssigned())
            {
                dal.CARI_KOD = CARI_KOD;
            }
            if (CARISTOK_KODU.isAssigned())
            {
                dal.CARISTOK_KODU = CARISTOK_KODU;
            }
            if (CARISTOKISMI.isAssigned())
            {
                dal.CARISTOKISMI = CARISTOKISMI;
            }
            if (OLCU_BR.isAssigned())
            {
                dal.OLCU_BR = OLCU_BR;
            }
            // Numeric fields are unwrapped with .Value only inside the HasValue test, so a null
            // never reaches the COM property. For example, Lot_Size = null leaves dal.Lot_Size as
            // it was, while Lot_Size = 0 writes 0.
            if (Lot_Size.HasValue)
            {
                dal.Lot_Size = Lot_Size.Value;
            }
            if (TEDARIK_SURESI.HasValue)
            {
                dal.TEDARIK_SURESI = TEDARIK_SURESI.Value;
            }
            if (MINSIPARISMIKTARI.HasValue)
            {
                dal.MINSIPARISMIKTARI = MINSIPARISMIKTARI.Value;
            }
            if (Kilit.isAssigned())
            {
                dal.Kilit = Kilit;
            }
            if (YUKLEME_PERIYOD_TIPI.isAssigned())
            {
                dal.YUKLEME_PERIYOD_TIPI = YUKLEME_PERIYOD_TIPI;
            }
            if (YUKLEME_GUNU.HasValue)
            {
                dal.YUKLEME_GUNU = YUKLEME_GUNU.Value;
            }
            if (NAKLIYE_SURESI.HasValue)
            {
                dal.NAKLIYE_SURESI = NAKLIYE_SURESI.Value;
            }
            if (KESINLESME_PERIYOD_TIPI.isAssigned())
            {
                dal.KESINLESME_PERIYOD_TIPI = KESINLESME_PERIYOD_TIPI;
            }
            if (KESINLESME_SURESI.HasValue)
            {
                dal.KESINLESME_SURESI = KESINLESME_SURESI.Value;
            }
            if (HABER_PERIYOD_TIPI.isAssigned())
            {
                dal.HABER_PERIYOD_TIPI = HABER_PERIYOD_TIPI;
            }
            if (PLAN_HAFTA_SAYISI.HasValue)
            {
                dal.PLAN_HAFTA_SAYISI = PLAN_HAFTA_SAYISI.Value;
            }
            if (PLAN_AY_SAYISI.HasValue)
            {
                dal.PLAN_AY_SAYISI = PLAN_AY_SAYISI.Value;
            }
            if (DAGITIM_ORANI.HasValue)
            {
                dal.DAGITIM_ORANI = DAGITIM_ORANI.Value;
            }
            if (SIPARIS_POLITIKA.isAssigned())
            {
                dal.SIPARIS_POLITIKA = SIPARIS_POLITIKA;
            }
            if (Yedek1.isAssigned())
            {
                dal.Yedek1 = Yedek1;
            }
            if (Yedek2.isAssigned())
            {
                dal.Yedek2 = Yedek2;
            }
            if (FAZTESORAN.HasValue)
            {
                dal.FAZTESORAN = FAZTESORAN.Value;
            }
            if (KayitYapanKul.isAssigned())
            {
                dal.KayitYapanKul = KayitYapanKul;
            }
            // The date setters are the only assignments in this method guarded by try/catch. The
            // bare catch swallows any exception from the setter, so one rejected date does not
            // stop the remaining fields from being copied.
            if (KayitTarihi.HasValue)
            {
                try
                {
                    dal.KayitTarihi = KayitTarihi.Value;
                }
                catch
                {
                    // The fallback changes the model, not dal. After a failed write, KayitTarihi
                    // on this object holds DateTime.MinValue and dal.KayitTarihi keeps its earlier
                    // value, so a caller reading the model after ToCom sees MinValue instead of
                    // the date it supplied.
                    KayitTarihi = DateTime.MinValue;
                }
            }
            if (DuzeltmeYapanKul.isAssigned())
            {
                dal.DuzeltmeYapanKul = DuzeltmeYapanKul;
            }
            // This uses the same guarded pattern as KayitTarihi: if the setter throws, the model's
            // DuzeltmeTarihi becomes DateTime.MinValue and dal is left unchanged.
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
            if (SATISKDVORANI.HasValue)
            {
                dal.SATISKDVORANI = SATISKDVORANI.Value;
            }
            if (ALISKDVORANI.HasValue)
            {
                dal.ALISKDVORANI = ALISKDVORANI.Value;
            }
            if (FAZLAURORAN.HasValue)
            {
                dal.FAZLAURORAN = FAZLAURORAN.Value;
            }
            if (ABCKODU.isAssigned())
            {
                dal.ABCKODU = ABCKODU;
            }
            if (PERFORMANSKODU.isAssigned())
            {
                dal.PERFORMANSKODU = PERFORMANSKODU;
            }
            if (Azami_Stok.HasValue)
            {
                dal.Azami_Stok = Azami_Stok.Value;
            }
            if (Asgari_Stok.HasValue)
            {
                dal.Asgari_Stok = Asgari_Stok.Value;
            }
            if (Kul_Mik.HasValue)
            {
                dal.Kul_Mik = Kul_Mik.Value;
            }
            // YapKod is one of the four key columns named in the class attribute, along with
            // CARI_KOD, Stok_Kodu and BASTAR. Like the other key parts, it is written only when
            // assigned, so an unassigned key part leaves dal's own key value in place.
            if (YapKod.isAssigned())
            {
                dal.YapKod = YapKod;
            }
            // Sube_Kodu is copied only when it has a value, like the other numbers. In
            // ToJson(DataRow) it is one of the fields passed through Convert.ToInt64 before
            // assignment, whereas ISLETME_KODU is assigned directly there.
            if (Sube_Kodu.HasValue)
            {
                dal.Sube_Kodu = Sube_Kodu.Value;
            }
            if (ISLETME_KODU.HasValue)
            {
                dal.ISLETME_KODU = ISLETME_KODU.Value;
            }
            if (Kull1N.HasValue)
            {
                dal.Kull1N = Kull1N.Value;
            }
            if (Kull2N.HasValue)
            {
                dal.Kull2N = Kull2N.Value;
            }
            if (Kull3N.HasValue)
            {
                dal.Kull3N = Kull3N.Value;
            }
            if (Kull4N.HasValue)
            {
                dal.Kull4N = Kull4N.Value;
            }
            if (Kull5N.HasValue)
            {
                dal.Kull5N = Kull5N.Value;
            }
            if (Kull6N.HasValue)
            {
                dal.Kull6N = Kull6N.Value;
            }
            if (Kull7N.HasValue)
            {
                dal.Kull7N = Kull7N.Value;
            }
            if (Kull8N.HasValue)
            {
                dal.Kull8N = Kull8N.Value;
            }
            if (Kull1S.isAssigned())
            {
                dal.Kull1S = Kull1S;
            }
            if (Kull2S.isAssigned())
            {
                dal.Kull2S = Kull2S;
            }
            if (Kull3S.isAssigned())
            {
                dal.Kull3S = Kull3S;
            }
            if (Kull4S.isAssigned())
            {
                dal.Kull4S = Kull4S;
            }
            if (Kull5S.isAssigned())
            {
                dal.Kull5S = Kull5S;
            }
            if (Kull6S.isAssigned())
            {
                dal.Kull6S = Kull6S;
            }
            if (Kull7S.isAssigned())
            {
                dal.Kull7S = Kull7S;
            }
            if (Kull8S.isAssigned())
            {
                dal.Kull8S = Kull8S;
            }
            if (EXTRAINFO.isAssigned())
            {
                dal.EXTRAINFO = EXTRAINFO;
            }
            // BASTAR is the date part of the record key. If its setter throws, the model's BASTAR
            // is replaced with DateTime.MinValue while dal.BASTAR stays as it was, so the model no
            // longer holds the key date the caller supplied.
            if (BASTAR.HasValue)
            {
                try
                {
                    dal.BASTAR = BASTAR.Value;
                }
                catch
                {
                    BASTAR = DateTime.MinValue;
                }
            }
            // Oncelik and the fields after it follow the same HasValue / isAssigned rule without
            // try/catch. An exception from any of these setters propagates out of ToCom and leaves
            // dal partly written: the fields before it are already set and the fields after it are
            // not.
            if (Oncelik.HasValue)
            {
                dal.Oncelik = Oncelik.Value;
            }
            if (SIPARISKARSILAMA.isAssigned())
            {
                dal.SIPARISKARSILAMA = SIPARISKARSILAMA;
            }
            if (SIPARISTAKIP.isAssigned())
            {
                dal.SIPARISTAKIP = SIPARISTAKIP;
            }
            if (PlanlamaTipi.isAssigned())
            {
                dal.PlanlamaTipi = PlanlamaTipi;
            }
            if (MAXSIPARISMIKTARI.HasValue)
            {
                dal.MAXSIPARISMIKTARI = MAXSIPARISMIKTARI.Value;
            }
            if (ZAMANSKALASI.HasValue)
            {
                dal.ZAMANSKALASI = ZAMANSKALASI.Value;
            }
            if (TEDARIKCITERCIH.isAssigned())
            {
                dal.TEDARIKCITERCIH = TEDARIKCITERCIH;
            }
            if (AUPSIPARISBAK.isAssigned())
            {
                dal.AUPSIPARISBAK = AUPSIPARISBAK;
            }
            if (MALIYET.HasValue)
            {
                dal.MALIYET = MALIYET.Value;
            }
            if (KAPASITEPERYOTTIPI.isAssigned())
            {
                dal.KAPASITEPERYOTTIPI = KAPASITEPERYOTTIPI;
            }
            // KAPASITE is a nullable number written only when HasValue is true.
            // KAPASITEPERYOTTIPI, just above it, is a string checked through isAssigned, so either
            // one can be sent without the other.
            if (KAPASITE.HasValue)
            {
                dal.KAPASITE = KAPASITE.Value;
            }
            if (TEDARIK_MIKTARI.HasValue)
            {
                dal.TEDARIK_MIKTARI = TEDARIK_MIKTARI.Value;
            }
            if (FASON.isAssigned())
            {
                dal.FASON = FASON;
            }
            if (SAT_SIP_YONTEM.isAssigned())
            {
                dal.SAT_SIP_YONTEM = SAT_SIP_YONTEM;
            }
            if (ISEMRI_YONTEM.isAssigned())
            {
                dal.ISEMRI_YONTEM = ISEMRI_YONTEM;
            }
            if (ORANLAMA_DONEMI.HasValue)
            {
                dal.ORANLAMA_DONEMI = ORANLAMA_DONEMI.Value;
            }
            if (FASON_ISEMRI.isAssigned())
            {
                dal.FASON_ISEMRI = FASON_ISEMRI;
            }
            if (KABULYUZDESI.HasValue)
            {
                dal.KABULYUZDESI = KABULYUZDESI.Value;
            }
            if (REZERV_BAK_TAKIP.isAssigned())
            {
                dal.REZERV_BAK_TAKIP = REZERV_BAK_TAKIP;
            }
            if (ONEMSIZ_STOK.isAssigned())
            {
                dal.ONEMSIZ_STOK = ONEMSIZ_STOK;
            }
            if (KESINLESEN_GUNCELLENMESIN.isAssigned())
            {
                dal.KESINLESEN_GUNCELLENMESIN = KESINLESEN_GUNCELLENMESIN;
            }
            if (SIPARIS_ONAYLI.isAssigned())
            {
                dal.SIPARIS_ONAYLI = SIPARIS_ONAYLI;
            }
            if (REC_ISEM_OLUS.isAssigned())
            {
                dal.REC_ISEM_OLUS = REC_ISEM_OLUS;
            }
            if (URET_GIRIS_DEPO.HasValue)
            {
                dal.URET_GIRIS_DEPO = URET_GIRIS_DEPO.Value;
            }
            if (URET_CIKIS_DEPO.HasValue)
            {
                dal.URET_CIKIS_DEPO = URET_CIKIS_DEPO.Value;
            }
            // This is the last field written. A new model field needs its own block here and in
            // both ToJson overloads, because each of the three methods names every property
            // explicitly rather than discovering properties at run time.
            if (URETIM_TRANSFER_SURESI.HasValue)
            {
                dal.URETIM_TRANSFER_SURESI = URETIM_TRANSFER_SURESI.Value;
            }
        }

        /// <summary>
        /// Planlama kaydını NetOpenX50.PlanlamaKayitlari nesnesinden okur.
        /// </summary>
        public void ToJson(NetOpenX50.PlanlamaKayitlari dal)
        {
            // Unlike ToCom, every assignment here is unconditional. Each model property is
            // overwritten with whatever the dal getter returns, so values set on the model before
            // the call are lost. TransactSupport is read back here, although ToJson(DataRow) never
            // sets it.
            TransactSupport = dal.TransactSupport;
            Stok_Kodu = dal.Stok_Kodu;
            CARI_KOD = dal.CARI_KOD;
            CARISTOK_KODU = dal.CARISTOK_KODU;
            CARISTOKISMI = dal.CARISTOKISMI;
            OLCU_BR = dal.OLCU_BR;
            Lot_Size = dal.Lot_Size;
            TEDARIK_SURESI = dal.TEDARIK_SURESI;
            MINSIPARISMIKTARI = dal.MINSIPARISMIKTARI;
            Kilit = dal.Kilit;
            YUKLEME_PERIYOD_TIPI = dal.YUKLEME_PERIYOD_TIPI;
            YUKLEME_GUNU = dal.YUKLEME_GUNU;
            NAKLIYE_SURESI = dal.NAKLIYE_SURESI;
            KESINLESME_PERIYOD_TIPI = dal.KESINLESME_PERIYOD_TIPI;
            KESINLESME_SURESI = dal.KESINLESME_SURESI;
            HABER_PERIYOD_TIPI = dal.HABER_PERIYOD_TIPI;
            PLAN_HAFTA_SAYISI = dal.PLAN_HAFTA_SAYISI;
            PLAN_AY_SAYISI = dal.PLAN_AY_SAYISI;
            DAGITIM_ORANI = dal.DAGITIM_ORANI;
            SIPARIS_POLITIKA = dal.SIPARIS_POLITIKA;
            Yedek1 = dal.Yedek1;
            Yedek2 = dal.Yedek2;
            FAZTESORAN = dal.FAZTESORAN;
            KayitYapanKul = dal.KayitYapanKul;
            // Only the three date reads are guarded. If the KayitTarihi getter throws, the
            // property is set to null and reading continues with DuzeltmeYapanKul.
            try
            {
                KayitTarihi = dal.KayitTarihi;
            }
            catch
            {
                // The fallback when reading is null, whereas ToCom's fallback when writing is
                // DateTime.MinValue, so the same kind of failure leaves a different model value
                // depending on the direction of the copy.
                KayitTarihi = null;
            }
            DuzeltmeYapanKul = dal.DuzeltmeYapanKul;
            try
            {
                DuzeltmeTarihi = dal.DuzeltmeTarihi;
            }
            catch
            {
                DuzeltmeTarihi = null;
            }
            // SATISKDVORANI and the fields after it are copied without guards. An exception from
            // any of these getters ends the method with the earlier properties already updated and
            // the later ones still holding their old values.
            SATISKDVORANI = dal.SATISKDVORANI;
            ALISKDVORANI = dal.ALISKDVORANI;
            FAZLAURORAN = dal.FAZLAURORAN;
            ABCKODU = dal.ABCKODU;
            PERFORMANSKODU = dal.PERFORMANSKODU;
            Azami_Stok = dal.Azami_Stok;
            Asgari_Stok = dal.Asgari_Stok;
            Kul_Mik = dal.Kul_Mik;
            YapKod = dal.YapKod;
            Sube_Kodu = dal.Sube_Kodu;
            ISLETME_KODU = dal.ISLETME_KODU;
            // The eight numeric Kull fields and the eight string Kull fields are copied one to one
            // with no conversion, in the same order ToCom writes them.
            Kull1N = dal.Kull1N;
            Kull2N = dal.Kull2N;
            Kull3N = dal.Kull3N;
            Kull4N = dal.Kull4N;
            Kull5N = dal.Kull5N;
            Kull6N = dal.Kull6N;
            Kull7N = dal.Kull7N;
            Kull8N = dal.Kull8N;
            Kull1S = dal.Kull1S;
            Kull2S = dal.Kull2S;
            Kull3S = dal.Kull3S;
            Kull4S = dal.Kull4S;
            Kull5S = dal.Kull5S;
            Kull6S = dal.Kull6S;
            Kull7S = dal.Kull7S;
            Kull8S = dal.Kull8S;
            EXTRAINFO = dal.EXTRAINFO;
            try
            {
                // BASTAR, a key column, gets the same guard. If the read fails, the model ends up
                // with a null key date, which ToCom would then skip because HasValue is false.
                BASTAR = dal.BASTAR;
            }
            catch
            {
                BASTAR = null;
            }
            Oncelik = dal.Oncelik;
            SIPARISKARSILAMA = dal.SIPARISKARSILAMA;
            SIPARISTAKIP = dal.SIPARISTAKIP;
            PlanlamaTipi = dal.PlanlamaTipi;
            MAXSIPARISMIKTARI = dal.MAXSIPARISMIKTARI;
            ZAMANSKALASI = dal.ZAMANSKALASI;
            TEDARIKCITERCIH = dal.TEDARIKCITERCIH;
            AUPSIPARISBAK = dal.AUPSIPARISBAK;
            MALIYET = dal.MALIYET;
            KAPASITEPERYOTTIPI = dal.KAPASITEPERYOTTIPI;
            KAPASITE = dal.KAPASITE;
            TEDARIK_MIKTARI = dal.TEDARIK_MIKTARI;
            FASON = dal.FASON;
            SAT_SIP_YONTEM = dal.SAT_SIP_YONTEM;
            ISEMRI_YONTEM = dal.ISEMRI_YONTEM;
            ORANLAMA_DONEMI = dal.ORANLAMA_DONEMI;
            FASON_ISEMRI = dal.FASON_ISEMRI;
            KABULYUZDESI = dal.KABULYUZDESI;
            REZERV_BAK_TAKIP = dal.REZERV_BAK_TAKIP;
            ONEMSIZ_STOK = dal.ONEMSIZ_STOK;
            KESINLESEN_GUNCELLENMESIN = dal.KESINLESEN_GUNCELLENMESIN;
            SIPARIS_ONAYLI = dal.SIPARIS_ONAYLI;
            REC_ISEM_OLUS = dal.REC_ISEM_OLUS;
            URET_GIRIS_DEPO = dal.URET_GIRIS_DEPO;
            URET_CIKIS_DEPO = dal.URET_CIKIS_DEPO;
            // This is the last property copied. The order of assignments matters only when a
            // getter throws, because it decides which properties have already been updated at that
            // point.
            URETIM_TRANSFER_SURESI = dal.URETIM_TRANSFER_SURESI;
        }

        /// <summary>
        /// Planlama kaydı tablosunun satırını okur.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // The static map is built only on the first call; later calls, on any instance, reuse
            // it. It is built from GetType() and keyed by property name, which is the form the
            // string lookups below rely on.
            if (table.isNotAssigned())
            {
                // GetClassAllProperty supplies the attribute for each property, and later code
                // passes that attribute together with the row to ModelCommon.GetValue to obtain
                // the column value.
                table = GetType().GetClassAllProperty();
            }
            // Each property is read only if the map has an entry for it, so a missing key leaves
            // that property untouched instead of throwing KeyNotFoundException from the indexer.
            // TransactSupport has no block here, so it keeps its current value after a row is
            // read.
            if (table.ContainsKey("Stok_Kodu"))
            {
                Stok_Kodu = ModelCommon.GetValue(rs, table["Stok_Kodu"]);
            }
            if (table.ContainsKey("CARI_KOD"))
            {
                CARI_KOD = ModelCommon.GetValue(rs, table["CARI_KOD"]);
            }
            if (table.ContainsKey("CARISTOK_KODU"))
            {
                CARISTOK_KODU = ModelCommon.GetValue(rs, table["CARISTOK_KODU"]);
            }
            if (table.ContainsKey("CARISTOKISMI"))
            {
                CARISTOKISMI = ModelCommon.GetValue(rs, table["CARISTOKISMI"]);
            }
            if (table.ContainsKey("OLCU_BR"))
            {
                OLCU_BR = ModelCommon.GetValue(rs, table["OLCU_BR"]);
            }
            if (table.ContainsKey("Lot_Size"))
            {
                Lot_Size = ModelCommon.GetValue(rs, table["Lot_Size"]);
            }
            // Six properties take this path instead of direct assignment: TEDARIK_SURESI,
            // NAKLIYE_SURESI, KESINLESME_SURESI, Kul_Mik, Sube_Kodu and URETIM_TRANSFER_SURESI.
            // Each stores the column value in an object local and then converts it with
            // Convert.ToInt64 before it reaches the property.
            if (table.ContainsKey("TEDARIK_SURESI"))
            {
                object value = ModelCommon.GetValue(rs, table["TEDARIK_SURESI"]);
                // Only a null from GetValue maps to null, and any other value is converted. For
                // example, an int 14 becomes 14, and a decimal 2.5 becomes 2 because
                // Convert.ToInt64 rounds halves to the nearest even number. A value that Convert
                // cannot handle throws and stops the rest of the row from being read.
                TEDARIK_SURESI = value != null ? Convert.ToInt64(value) : null;
            }
            if (table.ContainsKey("MINSIPARISMIKTARI"))
            {
                MINSIPARISMIKTARI = ModelCommon.GetValue(rs, table["MINSIPARISMIKTARI"]);
            }
            if (table.ContainsKey("Kilit"))
            {
                Kilit = ModelCommon.GetValue(rs, table["Kilit"]);
            }
            if (table.ContainsKey("YUKLEME_PERIYOD_TIPI"))
            {
                YUKLEME_PERIYOD_TIPI = ModelCommon.GetValue(rs, table["YUKLEME_PERIYOD_TIPI"]);
            }
            if (table.ContainsKey("YUKLEME_GUNU"))
            {
                YUKLEME_GUNU = ModelCommon.GetValue(rs, table["YUKLEME_GUNU"]);
            }
            if (table.ContainsKey("NAKLIYE_SURESI"))
            {
                object value = ModelCommon.GetValue(rs, table["NAKLIYE_SURESI"]);
                // NAKLIYE_SURESI uses the same null-or-Convert.ToInt64 step as TEDARIK_SURESI, so
                // a stored 7.0 becomes 7 and a null stays null.
                NAKLIYE_SURESI = value != null ? Convert.ToInt64(value) : null;
            }
            if (table.ContainsKey("KESINLESME_PERIYOD_TIPI"))
            {
                KESINLESME_PERIYOD_TIPI = ModelCommon.GetValue(rs, table["KESINLESME_PERIYOD_TIPI"]);
            }
            if (table.ContainsKey("KESINLESME_SURESI"))
            {
                object value = ModelCommon.GetValue(rs, table["KESINLESME_SURESI"]);
                KESINLESME_SURESI = value != null ? Convert.ToInt64(value) : null;
            }
            if (table.ContainsKey("HABER_PERIYOD_TIPI"))
            {
                HABER_PERIYOD_TIPI = ModelCommon.GetValue(rs, table["HABER_PERIYOD_TIPI"]);
            }
            if (table.ContainsKey("PLAN_HAFTA_SAYISI"))
            {
                PLAN_HAFTA_SAYISI = ModelCommon.GetValue(rs, table["PLAN_HAFTA_SAYISI"]);
            }
            if (table.ContainsKey("PLAN_AY_SAYISI"))
            {
                PLAN_AY_SAYISI = ModelCommon.GetValue(rs, table["PLAN_AY_SAYISI"]);
            }
            if (table.ContainsKey("DAGITIM_ORANI"))
            {
                DAGITIM_ORANI = ModelCommon.GetValue(rs, table["DAGITIM_ORANI"]);
            }
            if (table.ContainsKey("SIPARIS_POLITIKA"))
            {
                SIPARIS_POLITIKA = ModelCommon.GetValue(rs, table["SIPARIS_POLITIKA"]);
            }
            if (table.ContainsKey("Yedek1"))
            {
                Yedek1 = ModelCommon.GetValue(rs, table["Yedek1"]);
            }
            if (table.ContainsKey("Yedek2"))
            {
                Yedek2 = ModelCommon.GetValue(rs, table["Yedek2"]);
            }
            if (table.ContainsKey("FAZTESORAN"))
            {
                FAZTESORAN = ModelCommon.GetValue(rs, table["FAZTESORAN"]);
            }
            if (table.ContainsKey("KayitYapanKul"))
            {
                KayitYapanKul = ModelCommon.GetValue(rs, table["KayitYapanKul"]);
            }
            // Date columns are read inside try/catch, so a value that cannot be assigned to
            // KayitTarihi yields null and the remaining columns are still read. The other columns
            // have no such guard.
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
            if (table.ContainsKey("SATISKDVORANI"))
            {
                SATISKDVORANI = ModelCommon.GetValue(rs, table["SATISKDVORANI"]);
            }
            if (table.ContainsKey("ALISKDVORANI"))
            {
                ALISKDVORANI = ModelCommon.GetValue(rs, table["ALISKDVORANI"]);
            }
            if (table.ContainsKey("FAZLAURORAN"))
            {
                FAZLAURORAN = ModelCommon.GetValue(rs, table["FAZLAURORAN"]);
            }
            if (table.ContainsKey("ABCKODU"))
            {
                ABCKODU = ModelCommon.GetValue(rs, table["ABCKODU"]);
            }
            if (table.ContainsKey("PERFORMANSKODU"))
            {
                PERFORMANSKODU = ModelCommon.GetValue(rs, table["PERFORMANSKODU"]);
            }
            if (table.ContainsKey("Azami_Stok"))
            {
                Azami_Stok = ModelCommon.GetValue(rs, table["Azami_Stok"]);
            }
            if (table.ContainsKey("Asgari_Stok"))
            {
                Asgari_Stok = ModelCommon.GetValue(rs, table["Asgari_Stok"]);
            }
            if (table.ContainsKey("Kul_Mik"))
            {
                object value = ModelCommon.GetValue(rs, table["Kul_Mik"]);
                // Kul_Mik uses the same conversion as TEDARIK_SURESI; a stored 3.5 becomes 4,
                // because the tie rounds to the even neighbour.
                Kul_Mik = value != null ? Convert.ToInt64(value) : null;
            }
            if (table.ContainsKey("YapKod"))
            {
                YapKod = ModelCommon.GetValue(rs, table["YapKod"]);
            }
            if (table.ContainsKey("Sube_Kodu"))
            {
                object value = ModelCommon.GetValue(rs, table["Sube_Kodu"]);
                // Sube_Kodu is also normalised through Convert.ToInt64, so a stored decimal 12.0
                // becomes 12 before assignment.
                Sube_Kodu = value != null ? Convert.ToInt64(value) : null;
            }
            if (table.ContainsKey("ISLETME_KODU"))
            {
                ISLETME_KODU = ModelCommon.GetValue(rs, table["ISLETME_KODU"]);
            }
            // The Kull fields are assigned straight from GetValue with no conversion, unlike the
            // six fields above. Their correct typing therefore depends on what GetValue returns
            // for those columns and on the assignment itself.
            if (table.ContainsKey("Kull1N"))
            {
                Kull1N = ModelCommon.GetValue(rs, table["Kull1N"]);
            }
            if (table.ContainsKey("Kull2N"))
            {
                Kull2N = ModelCommon.GetValue(rs, table["Kull2N"]);
            }
            if (table.ContainsKey("Kull3N"))
            {
                Kull3N = ModelCommon.GetValue(rs, table["Kull3N"]);
            }
            if (table.ContainsKey("Kull4N"))
            {
                Kull4N = ModelCommon.GetValue(rs, table["Kull4N"]);
            }
            if (table.ContainsKey("Kull5N"))
            {
                Kull5N = ModelCommon.GetValue(rs, table["Kull5N"]);
            }
            if (table.ContainsKey("Kull6N"))
            {
                Kull6N = ModelCommon.GetValue(rs, table["Kull6N"]);
            }
            if (table.ContainsKey("Kull7N"))
            {
                Kull7N = ModelCommon.GetValue(rs, table["Kull7N"]);
            }
            if (table.ContainsKey("Kull8N"))
            {
                Kull8N = ModelCommon.GetValue(rs, table["Kull8N"]);
            }
            if (table.ContainsKey("Kull1S"))
            {
                Kull1S = ModelCommon.GetValue(rs, table["Kull1S"]);
            }
            if (table.ContainsKey("Kull2S"))
            {
                Kull2S = ModelCommon.GetValue(rs, table["Kull2S"]);
            }
            if (table.ContainsKey("Kull3S"))
            {
                Kull3S = ModelCommon.GetValue(rs, table["Kull3S"]);
            }
            if (table.ContainsKey("Kull4S"))
            {
                Kull4S = ModelCommon.GetValue(rs, table["Kull4S"]);
            }
            if (table.ContainsKey("Kull5S"))
            {
                Kull5S = ModelCommon.GetValue(rs, table["Kull5S"]);
            }
            if (table.ContainsKey("Kull6S"))
            {
                Kull6S = ModelCommon.GetValue(rs, table["Kull6S"]);
            }
            if (table.ContainsKey("Kull7S"))
            {
                Kull7S = ModelCommon.GetValue(rs, table["Kull7S"]);
            }
            if (table.ContainsKey("Kull8S"))
            {
                Kull8S = ModelCommon.GetValue(rs, table["Kull8S"]);
            }
            if (table.ContainsKey("EXTRAINFO"))
            {
                EXTRAINFO = ModelCommon.GetValue(rs, table["EXTRAINFO"]);
            }
            // BASTAR, part of the record key, is guarded like the other dates. If the read fails,
            // the property is null, which ToCom treats as unset and skips.
            if (table.ContainsKey("BASTAR"))
            {
                try
                {
                    BASTAR = ModelCommon.GetValue(rs, table["BASTAR"]);
                }
                catch
                {
                    BASTAR = null;
                }
            }
            if (table.ContainsKey("Oncelik"))
            {
                Oncelik = ModelCommon.GetValue(rs, table["Oncelik"]);
            }
            if (table.ContainsKey("SIPARISKARSILAMA"))
            {
                SIPARISKARSILAMA = ModelCommon.GetValue(rs, table["SIPARISKARSILAMA"]);
            }
            if (table.ContainsKey("SIPARISTAKIP"))
            {
                SIPARISTAKIP = ModelCommon.GetValue(rs, table["SIPARISTAKIP"]);
            }
            if (table.ContainsKey("PlanlamaTipi"))
            {
                PlanlamaTipi = ModelCommon.GetValue(rs, table["PlanlamaTipi"]);
            }
            if (table.ContainsKey("MAXSIPARISMIKTARI"))
            {
                MAXSIPARISMIKTARI = ModelCommon.GetValue(rs, table["MAXSIPARISMIKTARI"]);
            }
            if (table.ContainsKey("ZAMANSKALASI"))
            {
                ZAMANSKALASI = ModelCommon.GetValue(rs, table["ZAMANSKALASI"]);
            }
            if (table.ContainsKey("TEDARIKCITERCIH"))
            {
                TEDARIKCITERCIH = ModelCommon.GetValue(rs, table["TEDARIKCITERCIH"]);
            }
            if (table.ContainsKey("AUPSIPARISBAK"))
            {
                AUPSIPARISBAK = ModelCommon.GetValue(rs, table["AUPSIPARISBAK"]);
            }
            if (table.ContainsKey("MALIYET"))
            {
                MALIYET = ModelCommon.GetValue(rs, table["MALIYET"]);
            }
            if (table.ContainsKey("KAPASITEPERYOTTIPI"))
            {
                KAPASITEPERYOTTIPI = ModelCommon.GetValue(rs, table["KAPASITEPERYOTTIPI"]);
            }
            if (table.ContainsKey("KAPASITE"))
            {
                KAPASITE = ModelCommon.GetValue(rs, table["KAPASITE"]);
            }
            if (table.ContainsKey("TEDARIK_MIKTARI"))
            {
                TEDARIK_MIKTARI = ModelCommon.GetValue(rs, table["TEDARIK_MIKTARI"]);
            }
            if (table.ContainsKey("FASON"))
            {
                FASON = ModelCommon.GetValue(rs, table["FASON"]);
            }
            if (table.ContainsKey("SAT_SIP_YONTEM"))
            {
                SAT_SIP_YONTEM = ModelCommon.GetValue(rs, table["SAT_SIP_YONTEM"]);
            }
            if (table.ContainsKey("ISEMRI_YONTEM"))
            {
                ISEMRI_YONTEM = ModelCommon.GetValue(rs, table["ISEMRI_YONTEM"]);
            }
            if (table.ContainsKey("ORANLAMA_DONEMI"))
            {
                ORANLAMA_DONEMI = ModelCommon.GetValue(rs, table["ORANLAMA_DONEMI"]);
            }
            if (table.ContainsKey("FASON_ISEMRI"))
            {
                FASON_ISEMRI = ModelCommon.GetValue(rs, table["FASON_ISEMRI"]);
            }
            if (table.ContainsKey("KABULYUZDESI"))
            {
                KABULYUZDESI = ModelCommon.GetValue(rs, table["KABULYUZDESI"]);
            }
            if (table.ContainsKey("REZERV_BAK_TAKIP"))
            {
                REZERV_BAK_TAKIP = ModelCommon.GetValue(rs, table["REZERV_BAK_TAKIP"]);
            }
            if (table.ContainsKey("ONEMSIZ_STOK"))
            {
                ONEMSIZ_STOK = ModelCommon.GetValue(rs, table["ONEMSIZ_STOK"]);
            }
            if (table.ContainsKey("KESINLESEN_GUNCELLENMESIN"))
            {
                KESINLESEN_GUNCELLENMESIN = ModelCommon.GetValue(rs, table["KESINLESEN_GUNCELLENMESIN"]);
            }
            if (table.ContainsKey("SIPARIS_ONAYLI"))
            {
                SIPARIS_ONAYLI = ModelCommon.GetValue(rs, table["SIPARIS_ONAYLI"]);
            }
            if (table.ContainsKey("REC_ISEM_OLUS"))
            {
                REC_ISEM_OLUS = ModelCommon.GetValue(rs, table["REC_ISEM_OLUS"]);
            }
            // URET_GIRIS_DEPO and URET_CIKIS_DEPO are assigned directly, while
            // URETIM_TRANSFER_SURESI just below goes through Convert.ToInt64.
            if (table.ContainsKey("URET_GIRIS_DEPO"))
            {
                URET_GIRIS_DEPO = ModelCommon.GetValue(rs, table["URET_GIRIS_DEPO"]);
            }
            if (table.ContainsKey("URET_CIKIS_DEPO"))
            {
                URET_CIKIS_DEPO = ModelCommon.GetValue(rs, table["URET_CIKIS_DEPO"]);
            }
            // This is the last column read. As with the other converted fields, a null from
            // GetValue leaves URETIM_TRANSFER_SURESI null rather than 0, and a value of 4.5 would
            // be stored as 4.
            if (table.ContainsKey("URETIM_TRANSFER_SURESI"))
            {
                object value = ModelCommon.GetValue(rs, table["URETIM_TRANSFER_SURESI"]);
                URETIM_TRANSFER_SURESI = value != null ? Convert.ToInt64(value) : null;
            }
        }
    }
}
