/*
 * Fills an ItemSlipLines model either from a NetOpenX50.FatKalem COM line or from a DataRow, and
 * both readers visit the same properties in the same order. The COM reader copies each getter
 * straight into the matching property. The DataRow reader looks up each property name in a
 * metadata table that is built once and cached in a static field shared by all instances. A few
 * reads are wrapped so that a failure stores null and reading goes on. Any other failing read
 * stops the method; properties before it are already filled and the rest keep their old values.
 */
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class ItemSlipLines
    {
        /// <summary>
        /// Maps property names to attributes and is used only by ToJson(DataRow). Because it is
        /// static, every ItemSlipLines instance shares it and it persists between calls. It stays
        /// null until the first row is read. GLAccountsSuppInfo keeps its own field of the same
        /// shape, so the two classes never share a table.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// ToCom(ref FatKalem) tarafından yazılan alanları NetOpenX50.FatKalem nesnesinden okur
        /// (KalemSeri, SatirBaziAciks ve döviz bilgileri BLL tarafından doldurulur).
        /// </summary>
        public void ToJson(NetOpenX50.FatKalem dal)
        {
            // There is no null check on dal, so a null line throws here before any property is
            // set. From here on each getter is read once and assigned directly. A getter that
            // throws outside the try blocks below ends the method, with the earlier properties
            // already copied.
            StokKodu = dal.StokKodu;
            Sira = dal.Sira;
            STra_FATIRSNO = dal.STra_FATIRSNO;
            STra_GCMIK = dal.STra_GCMIK;
            STra_GCMIK2 = dal.STra_GCMIK2;
            // CEVRIM is stored exactly as the getter returns it. No conversion links it to
            // STra_GCMIK or STra_GCMIK2, which are also copied raw.
            CEVRIM = dal.CEVRIM;
            // STra_TAR is the first guarded read. The catch takes any exception from the getter or
            // the assignment, not one specific type. Example: if reading dal.STra_TAR throws,
            // STra_TAR ends up null, StokKodu through CEVRIM keep the values just copied, and
            // reading goes on at STra_NF.
            try
            {
                STra_TAR = dal.STra_TAR;
            }
            catch
            {
                // The exception is neither logged nor rethrown, so null is the only sign the
                // caller gets that this getter failed.
                STra_TAR = null;
            }
            STra_NF = dal.STra_NF;
            STra_BF = dal.STra_BF;
            STra_IAF = dal.STra_IAF;
            STra_KDV = dal.STra_KDV;
            // STra_SatIsk and STra_SatIsk2 are read here. STra_SatIsk3 comes only after
            // Stra_Exportmik, and STra_SatIsk4 to 6 only after Otvtut. The order follows neither
            // numbering nor grouping, and the DataRow reader repeats it exactly.
            STra_SatIsk = dal.STra_SatIsk;
            STra_SatIsk2 = dal.STra_SatIsk2;
            STra_MALFISK = dal.STra_MALFISK;
            STra_HTUR = dal.STra_HTUR;
            // STra_DOVTIP is a separate property from DOVTIP and DOVIZ_TURU, which are copied much
            // later. Each comes from its own getter and none is derived from another.
            STra_DOVTIP = dal.STra_DOVTIP;
            PROMASYON_KODU = dal.PROMASYON_KODU;
            STra_DOVFIAT = dal.STra_DOVFIAT;
            STra_ODEGUN = dal.STra_ODEGUN;
            STra_KOD1 = dal.STra_KOD1;
            STra_KOD2 = dal.STra_KOD2;
            STra_SIPNUM = dal.STra_SIPNUM;
            STra_SIP_TURU = dal.STra_SIP_TURU;
            Plasiyer_Kodu = dal.Plasiyer_Kodu;
            Ekalanneden = dal.Ekalanneden;
            Ekalan = dal.Ekalan;
            Ekalan1 = dal.Ekalan1;
            Stra_Otv = dal.Stra_Otv;
            Redneden = dal.Redneden;
            STra_SIPKONT = dal.STra_SIPKONT;
            Ambarkabulno = dal.Ambarkabulno;
            // Firmadovtip, Firmadovtut and Firmadovmal are three independent copies; no arithmetic
            // links them in this method.
            Firmadovtip = dal.Firmadovtip;
            Firmadovtut = dal.Firmadovtut;
            Firmadovmal = dal.Firmadovmal;
            Update_Kodu = dal.Update_Kodu;
            Irsaliyeno = dal.Irsaliyeno;
            // Irsaliyetar is guarded like STra_TAR: a throwing getter leaves it null and
            // Stra_KosulK is still read. Irsaliyeno just above is not guarded, so a failure there
            // ends the method before this point.
            try
            {
                Irsaliyetar = dal.Irsaliyetar;
            }
            catch
            {
                Irsaliyetar = null;
            }
            Stra_KosulK = dal.Stra_KosulK;
            Ecza_fat_tip = dal.Ecza_fat_tip;
            // STra_testar has its own try block; if it fails it becomes null, and Olcubr and
            // everything after it are still copied.
            try
            {
                STra_testar = dal.STra_testar;
            }
            catch
            {
                STra_testar = null;
            }
            Olcubr = dal.Olcubr;
            try
            {
                Vadetar = dal.Vadetar;
            }
            catch
            {
                Vadetar = null;
            }
            Listeno = dal.Listeno;
            BaglantiNo = dal.BaglantiNo;
            // BrCevrim1 and BrCevrim2 are copied as separate values; neither is combined with
            // CEVRIM here.
            BrCevrim1 = dal.BrCevrim1;
            BrCevrim2 = dal.BrCevrim2;
            Yed_Bf = dal.Yed_Bf;
            STra_BGTIP = dal.STra_BGTIP;
            MuhasebeKodu = dal.MuhasebeKodu;
            ReferansKodu = dal.ReferansKodu;
            C_Yedek6 = dal.C_Yedek6;
            ProjeKodu = dal.ProjeKodu;
            STra_FTIRSIP = dal.STra_FTIRSIP;
            STra_CARI_KOD = dal.STra_CARI_KOD;
            STra_GC = dal.STra_GC;
            DEPO_KODU = dal.DEPO_KODU;
            Gir_Depo_Kodu = dal.Gir_Depo_Kodu;
            STra_ACIK = dal.STra_ACIK;
            Stra_OnayTipi = dal.Stra_OnayTipi;
            Stra_OnayNum = dal.Stra_OnayNum;
            Stra_SubeKodu = dal.Stra_SubeKodu;
            Stok_IsletmeKod = dal.Stok_IsletmeKod;
            Stok_SubeKod = dal.Stok_SubeKod;
            Stra_Exporttype = dal.Stra_Exporttype;
            // IncKeyNo and IncKeyNo2 come from the COM line like any other field. This method
            // neither checks them nor bases any decision on them, so they hold whatever the
            // getters return.
            IncKeyNo = dal.IncKeyNo;
            IncKeyNo2 = dal.IncKeyNo2;
            TesMik = dal.TesMik;
            TesMFMik = dal.TesMFMik;
            MALADI = dal.MALADI;
            SATREF_KOD = dal.SATREF_KOD;
            STOK_GRKOD = dal.STOK_GRKOD;
            STOK_FIYATKODU = dal.STOK_FIYATKODU;
            STMUHDKOD = dal.STMUHDKOD;
            SONGIRBFIAT = dal.SONGIRBFIAT;
            // OBR1, OBR2 and OBR3 are read one after another without a guard, and none is derived
            // from Olcubr.
            OBR1 = dal.OBR1;
            OBR2 = dal.OBR2;
            OBR3 = dal.OBR3;
            SabitDepKod = dal.SabitDepKod;
            DOVTIP = dal.DOVTIP;
            DOVIZ_TURU = dal.DOVIZ_TURU;
            // Fiyatlar1 through Fiyatlar7 are seven separate getters read in order. A failure in
            // any of them stops the method and leaves the later ones unread.
            Fiyatlar1 = dal.Fiyatlar1;
            Fiyatlar2 = dal.Fiyatlar2;
            Fiyatlar3 = dal.Fiyatlar3;
            Fiyatlar4 = dal.Fiyatlar4;
            Fiyatlar5 = dal.Fiyatlar5;
            Fiyatlar6 = dal.Fiyatlar6;
            Fiyatlar7 = dal.Fiyatlar7;
            Kilit = dal.Kilit;
            SatisKDVOran = dal.SatisKDVOran;
            AlisKDVOran = dal.AlisKDVOran;
            // Isk_Flag is the only guarded read here that also converts its value. The raw
            // dal.Isk_Flag goes through ToJEnum and is then cast to the nullable
            // JTFatKalemIskTipi. If the getter, ToJEnum or the cast throws, Isk_Flag becomes null
            // and SipTesKont is still read.
            try
            {
                Isk_Flag = (JTFatKalemIskTipi?)(dal.Isk_Flag).ToJEnum();
            }
            catch
            {
                Isk_Flag = null;
            }
            SipTesKont = dal.SipTesKont;
            Mamulmu = dal.Mamulmu;
            SeriTakibi = dal.SeriTakibi;
            Stra_Exportmik = dal.Stra_Exportmik;
            STra_SatIsk3 = dal.STra_SatIsk3;
            // Stra_KosTar and Stra_FiyatTar each have their own try, so one failure does not null
            // the other. For example, if only Stra_KosTar throws, Stra_FiyatTar is still read and
            // kept.
            try
            {
                Stra_KosTar = dal.Stra_KosTar;
            }
            catch
            {
                Stra_KosTar = null;
            }
            try
            {
                Stra_FiyatTar = dal.Stra_FiyatTar;
            }
            catch
            {
                Stra_FiyatTar = null;
            }
            S_Yedek2 = dal.S_Yedek2;
            Kul_Mik = dal.Kul_Mik;
            Fiat_birimi = dal.Fiat_birimi;
            Satici_Kodu = dal.Satici_Kodu;
            // Sat_IskTipleri1 to 3 are read here, while Sat_IskTipleri4 to 6 come only after
            // D_YEDEK10.
            Sat_IskTipleri1 = dal.Sat_IskTipleri1;
            Sat_IskTipleri2 = dal.Sat_IskTipleri2;
            Sat_IskTipleri3 = dal.Sat_IskTipleri3;
            Koli_Inc = dal.Koli_Inc;
            KoliStok = dal.KoliStok;
            Tur = dal.Tur;
            // Stra_FiiliTar is guarded; on failure it becomes null, and BirimPuan and the rest are
            // still copied.
            try
            {
                Stra_FiiliTar = dal.Stra_FiiliTar;
            }
            catch
            {
                Stra_FiiliTar = null;
            }
            BirimPuan = dal.BirimPuan;
            PuanDeger = dal.PuanDeger;
            // KalemGenIskOran1 to 3 are three independent copies; no total or combined rate is
            // computed from them.
            KalemGenIskOran1 = dal.KalemGenIskOran1;
            KalemGenIskOran2 = dal.KalemGenIskOran2;
            KalemGenIskOran3 = dal.KalemGenIskOran3;
            OtvFlag = dal.OtvFlag;
            Otvtut = dal.Otvtut;
            STra_SatIsk4 = dal.STra_SatIsk4;
            STra_SatIsk5 = dal.STra_SatIsk5;
            STra_SatIsk6 = dal.STra_SatIsk6;
            Kull1S = dal.Kull1S;
            KKMalF = dal.KKMalF;
            Stra_FiyatBirimi = dal.Stra_FiyatBirimi;
            Stra_IrsKont = dal.Stra_IrsKont;
            SatisKilit = dal.SatisKilit;
            Payda_1 = dal.Payda_1;
            // D_YEDEK10 is guarded like the other wrapped reads. S_Yedek2 and C_Yedek6 earlier in
            // the method are plain copies.
            try
            {
                D_YEDEK10 = dal.D_YEDEK10;
            }
            catch
            {
                D_YEDEK10 = null;
            }
            Sat_IskTipleri4 = dal.Sat_IskTipleri4;
            Sat_IskTipleri5 = dal.Sat_IskTipleri5;
            Sat_IskTipleri6 = dal.Sat_IskTipleri6;
            // YapKod is a plain copy; whatever the getter returns is stored without any check.
            YapKod = dal.YapKod;
            Stra_OTVFiat = dal.Stra_OTVFiat;
            BolgeFark = dal.BolgeFark;
            KunyeNo = dal.KunyeNo;
            MalSahibi = dal.MalSahibi;
            MalSahibiTCKNO = dal.MalSahibiTCKNO;
            GEKAPTutar = dal.GEKAPTutar;
            GEKAPAmbTutar = dal.GEKAPAmbTutar;
            KalemStopajOran = dal.KalemStopajOran;
            SevkSubeDepo = dal.SevkSubeDepo;
            MusteriyeSevk = dal.MusteriyeSevk;
            SarjSeri = dal.SarjSeri;
            IadeFaturaNo = dal.IadeFaturaNo;
            // IadeFaturaTarihi is the last guarded read. IadeFaturaNo just above is not guarded,
            // so a failure reading the number stops the whole method, while a failure reading this
            // property only nulls it.
            try
            {
                IadeFaturaTarihi = dal.IadeFaturaTarihi;
            }
            catch
            {
                IadeFaturaTarihi = null;
            }
            // Last copy. The method returns nothing and reports no status, so if an unguarded
            // getter fails, the only sign is the exception escaping the method.
            KonaklamaVergiOran = dal.KonaklamaVergiOran;
        }

        /// <summary>
        /// Reads the same properties from a DataRow. For each name the cached table is checked
        /// first; when the key is present, ModelCommon.GetValue reads the row using the attribute
        /// stored under that name. Example: if the table holds StokKodu but not Sira, StokKodu is
        /// set from the row and Sira keeps whatever it held before the call.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // The first call on any instance builds the table. Later calls, from this or any other
            // ItemSlipLines, reuse it, so each row costs only dictionary lookups.
            if (table.isNotAssigned())
            {
                // GetType() returns the runtime type of the instance making the first call. If
                // that instance is of a derived class, the table built from it is cached and used
                // by every later instance as well.
                table = GetType().GetClassAllProperty();
            }
            // Keys are C# property names written as string literals. If a property is renamed
            // without updating its string here, ContainsKey fails and the property is silently
            // left unread.
            if (table.ContainsKey("StokKodu"))
            {
                StokKodu = ModelCommon.GetValue(rs, table["StokKodu"]);
            }
            if (table.ContainsKey("Sira"))
            {
                Sira = ModelCommon.GetValue(rs, table["Sira"]);
            }
            if (table.ContainsKey("STra_FATIRSNO"))
            {
                STra_FATIRSNO = ModelCommon.GetValue(rs, table["STra_FATIRSNO"]);
            }
            if (table.ContainsKey("STra_GCMIK"))
            {
                STra_GCMIK = ModelCommon.GetValue(rs, table["STra_GCMIK"]);
            }
            if (table.ContainsKey("STra_GCMIK2"))
            {
                STra_GCMIK2 = ModelCommon.GetValue(rs, table["STra_GCMIK2"]);
            }
            if (table.ContainsKey("CEVRIM"))
            {
                CEVRIM = ModelCommon.GetValue(rs, table["CEVRIM"]);
            }
            // Each property guarded in the COM reader is guarded here as well, inside its own
            // ContainsKey check. Isk_Flag is the one exception: it is guarded there but not here.
            if (table.ContainsKey("STra_TAR"))
            {
                try
                {
                    STra_TAR = ModelCommon.GetValue(rs, table["STra_TAR"]);
                }
                catch
                {
                    // On failure STra_TAR is set to null, overwriting any value it held before. An
                    // absent key, by contrast, leaves the old value in place.
                    STra_TAR = null;
                }
            }
            if (table.ContainsKey("STra_NF"))
            {
                STra_NF = ModelCommon.GetValue(rs, table["STra_NF"]);
            }
            if (table.ContainsKey("STra_BF"))
            {
                STra_BF = ModelCommon.GetValue(rs, table["STra_BF"]);
            }
            if (table.ContainsKey("STra_IAF"))
            {
                STra_IAF = ModelCommon.GetValue(rs, table["STra_IAF"]);
            }
            if (table.ContainsKey("STra_KDV"))
            {
                STra_KDV = ModelCommon.GetValue(rs, table["STra_KDV"]);
            }
            if (table.ContainsKey("STra_SatIsk"))
            {
                STra_SatIsk = ModelCommon.GetValue(rs, table["STra_SatIsk"]);
            }
            if (table.ContainsKey("STra_SatIsk2"))
            {
                STra_SatIsk2 = ModelCommon.GetValue(rs, table["STra_SatIsk2"]);
            }
            if (table.ContainsKey("STra_MALFISK"))
            {
                STra_MALFISK = ModelCommon.GetValue(rs, table["STra_MALFISK"]);
            }
            if (table.ContainsKey("STra_HTUR"))
            {
                STra_HTUR = ModelCommon.GetValue(rs, table["STra_HTUR"]);
            }
            if (table.ContainsKey("STra_DOVTIP"))
            {
                // STra_DOVTIP here and DOVTIP and DOVIZ_TURU further down are looked up under
                // separate keys, so each can be present or absent independently.
                STra_DOVTIP = ModelCommon.GetValue(rs, table["STra_DOVTIP"]);
            }
            if (table.ContainsKey("PROMASYON_KODU"))
            {
                PROMASYON_KODU = ModelCommon.GetValue(rs, table["PROMASYON_KODU"]);
            }
            if (table.ContainsKey("STra_DOVFIAT"))
            {
                STra_DOVFIAT = ModelCommon.GetValue(rs, table["STra_DOVFIAT"]);
            }
            if (table.ContainsKey("STra_ODEGUN"))
            {
                STra_ODEGUN = ModelCommon.GetValue(rs, table["STra_ODEGUN"]);
            }
            if (table.ContainsKey("STra_KOD1"))
            {
                STra_KOD1 = ModelCommon.GetValue(rs, table["STra_KOD1"]);
            }
            if (table.ContainsKey("STra_KOD2"))
            {
                STra_KOD2 = ModelCommon.GetValue(rs, table["STra_KOD2"]);
            }
            if (table.ContainsKey("STra_SIPNUM"))
            {
                STra_SIPNUM = ModelCommon.GetValue(rs, table["STra_SIPNUM"]);
            }
            if (table.ContainsKey("STra_SIP_TURU"))
            {
                STra_SIP_TURU = ModelCommon.GetValue(rs, table["STra_SIP_TURU"]);
            }
            if (table.ContainsKey("Plasiyer_Kodu"))
            {
                Plasiyer_Kodu = ModelCommon.GetValue(rs, table["Plasiyer_Kodu"]);
            }
            if (table.ContainsKey("Ekalanneden"))
            {
                Ekalanneden = ModelCommon.GetValue(rs, table["Ekalanneden"]);
            }
            if (table.ContainsKey("Ekalan"))
            {
                Ekalan = ModelCommon.GetValue(rs, table["Ekalan"]);
            }
            if (table.ContainsKey("Ekalan1"))
            {
                Ekalan1 = ModelCommon.GetValue(rs, table["Ekalan1"]);
            }
            if (table.ContainsKey("Stra_Otv"))
            {
                Stra_Otv = ModelCommon.GetValue(rs, table["Stra_Otv"]);
            }
            if (table.ContainsKey("Redneden"))
            {
                Redneden = ModelCommon.GetValue(rs, table["Redneden"]);
            }
            if (table.ContainsKey("STra_SIPKONT"))
            {
                STra_SIPKONT = ModelCommon.GetValue(rs, table["STra_SIPKONT"]);
            }
            if (table.ContainsKey("Ambarkabulno"))
            {
                Ambarkabulno = ModelCommon.GetValue(rs, table["Ambarkabulno"]);
            }
            if (table.ContainsKey("Firmadovtip"))
            {
                Firmadovtip = ModelCommon.GetValue(rs, table["Firmadovtip"]);
            }
            if (table.ContainsKey("Firmadovtut"))
            {
                Firmadovtut = ModelCommon.GetValue(rs, table["Firmadovtut"]);
            }
            if (table.ContainsKey("Firmadovmal"))
            {
                Firmadovmal = ModelCommon.GetValue(rs, table["Firmadovmal"]);
            }
            if (table.ContainsKey("Update_Kodu"))
            {
                Update_Kodu = ModelCommon.GetValue(rs, table["Update_Kodu"]);
            }
            if (table.ContainsKey("Irsaliyeno"))
            {
                Irsaliyeno = ModelCommon.GetValue(rs, table["Irsaliyeno"]);
            }
            // For Irsaliyetar, a present key with a failing read gives null, and Stra_KosulK is
            // still read.
            if (table.ContainsKey("Irsaliyetar"))
            {
                try
                {
                    Irsaliyetar = ModelCommon.GetValue(rs, table["Irsaliyetar"]);
                }
                catch
                {
                    Irsaliyetar = null;
                }
            }
            if (table.ContainsKey("Stra_KosulK"))
            {
                Stra_KosulK = ModelCommon.GetValue(rs, table["Stra_KosulK"]);
            }
            if (table.ContainsKey("Ecza_fat_tip"))
            {
                Ecza_fat_tip = ModelCommon.GetValue(rs, table["Ecza_fat_tip"]);
            }
            // STra_testar uses the same guarded pattern; a failing read gives null without
            // stopping the method.
            if (table.ContainsKey("STra_testar"))
            {
                try
                {
                    STra_testar = ModelCommon.GetValue(rs, table["STra_testar"]);
                }
                catch
                {
                    STra_testar = null;
                }
            }
            if (table.ContainsKey("Olcubr"))
            {
                Olcubr = ModelCommon.GetValue(rs, table["Olcubr"]);
            }
            // Vadetar gets null on a failed read, and Listeno is still processed next.
            if (table.ContainsKey("Vadetar"))
            {
                try
                {
                    Vadetar = ModelCommon.GetValue(rs, table["Vadetar"]);
                }
                catch
                {
                    Vadetar = null;
                }
            }
            if (table.ContainsKey("Listeno"))
            {
                Listeno = ModelCommon.GetValue(rs, table["Listeno"]);
            }
            if (table.ContainsKey("BaglantiNo"))
            {
                BaglantiNo = ModelCommon.GetValue(rs, table["BaglantiNo"]);
            }
            if (table.ContainsKey("BrCevrim1"))
            {
                BrCevrim1 = ModelCommon.GetValue(rs, table["BrCevrim1"]);
            }
            if (table.ContainsKey("BrCevrim2"))
            {
                BrCevrim2 = ModelCommon.GetValue(rs, table["BrCevrim2"]);
            }
            if (table.ContainsKey("Yed_Bf"))
            {
                Yed_Bf = ModelCommon.GetValue(rs, table["Yed_Bf"]);
            }
            if (table.ContainsKey("STra_BGTIP"))
            {
                STra_BGTIP = ModelCommon.GetValue(rs, table["STra_BGTIP"]);
            }
            if (table.ContainsKey("MuhasebeKodu"))
            {
                MuhasebeKodu = ModelCommon.GetValue(rs, table["MuhasebeKodu"]);
            }
            if (table.ContainsKey("ReferansKodu"))
            {
                ReferansKodu = ModelCommon.GetValue(rs, table["ReferansKodu"]);
            }
            if (table.ContainsKey("C_Yedek6"))
            {
                C_Yedek6 = ModelCommon.GetValue(rs, table["C_Yedek6"]);
            }
            if (table.ContainsKey("ProjeKodu"))
            {
                ProjeKodu = ModelCommon.GetValue(rs, table["ProjeKodu"]);
            }
            if (table.ContainsKey("STra_FTIRSIP"))
            {
                STra_FTIRSIP = ModelCommon.GetValue(rs, table["STra_FTIRSIP"]);
            }
            if (table.ContainsKey("STra_CARI_KOD"))
            {
                STra_CARI_KOD = ModelCommon.GetValue(rs, table["STra_CARI_KOD"]);
            }
            if (table.ContainsKey("STra_GC"))
            {
                STra_GC = ModelCommon.GetValue(rs, table["STra_GC"]);
            }
            if (table.ContainsKey("DEPO_KODU"))
            {
                DEPO_KODU = ModelCommon.GetValue(rs, table["DEPO_KODU"]);
            }
            if (table.ContainsKey("Gir_Depo_Kodu"))
            {
                Gir_Depo_Kodu = ModelCommon.GetValue(rs, table["Gir_Depo_Kodu"]);
            }
            if (table.ContainsKey("STra_ACIK"))
            {
                STra_ACIK = ModelCommon.GetValue(rs, table["STra_ACIK"]);
            }
            if (table.ContainsKey("Stra_OnayTipi"))
            {
                Stra_OnayTipi = ModelCommon.GetValue(rs, table["Stra_OnayTipi"]);
            }
            if (table.ContainsKey("Stra_OnayNum"))
            {
                Stra_OnayNum = ModelCommon.GetValue(rs, table["Stra_OnayNum"]);
            }
            if (table.ContainsKey("Stra_SubeKodu"))
            {
                Stra_SubeKodu = ModelCommon.GetValue(rs, table["Stra_SubeKodu"]);
            }
            if (table.ContainsKey("Stok_IsletmeKod"))
            {
                Stok_IsletmeKod = ModelCommon.GetValue(rs, table["Stok_IsletmeKod"]);
            }
            if (table.ContainsKey("Stok_SubeKod"))
            {
                Stok_SubeKod = ModelCommon.GetValue(rs, table["Stok_SubeKod"]);
            }
            if (table.ContainsKey("Stra_Exporttype"))
            {
                Stra_Exporttype = ModelCommon.GetValue(rs, table["Stra_Exporttype"]);
            }
            // IncKeyNo and IncKeyNo2 are read only if the table has them. If a key is absent, the
            // value left by an earlier ToJson call on the same instance, whether COM or DataRow,
            // carries over into this result.
            if (table.ContainsKey("IncKeyNo"))
            {
                IncKeyNo = ModelCommon.GetValue(rs, table["IncKeyNo"]);
            }
            if (table.ContainsKey("IncKeyNo2"))
            {
                IncKeyNo2 = ModelCommon.GetValue(rs, table["IncKeyNo2"]);
            }
            if (table.ContainsKey("TesMik"))
            {
                TesMik = ModelCommon.GetValue(rs, table["TesMik"]);
            }
            if (table.ContainsKey("TesMFMik"))
            {
                TesMFMik = ModelCommon.GetValue(rs, table["TesMFMik"]);
            }
            if (table.ContainsKey("MALADI"))
            {
                MALADI = ModelCommon.GetValue(rs, table["MALADI"]);
            }
            if (table.ContainsKey("SATREF_KOD"))
            {
                SATREF_KOD = ModelCommon.GetValue(rs, table["SATREF_KOD"]);
            }
            if (table.ContainsKey("STOK_GRKOD"))
            {
                STOK_GRKOD = ModelCommon.GetValue(rs, table["STOK_GRKOD"]);
            }
            if (table.ContainsKey("STOK_FIYATKODU"))
            {
                STOK_FIYATKODU = ModelCommon.GetValue(rs, table["STOK_FIYATKODU"]);
            }
            if (table.ContainsKey("STMUHDKOD"))
            {
                STMUHDKOD = ModelCommon.GetValue(rs, table["STMUHDKOD"]);
            }
            if (table.ContainsKey("SONGIRBFIAT"))
            {
                SONGIRBFIAT = ModelCommon.GetValue(rs, table["SONGIRBFIAT"]);
            }
            if (table.ContainsKey("OBR1"))
            {
                OBR1 = ModelCommon.GetValue(rs, table["OBR1"]);
            }
            if (table.ContainsKey("OBR2"))
            {
                OBR2 = ModelCommon.GetValue(rs, table["OBR2"]);
            }
            if (table.ContainsKey("OBR3"))
            {
                OBR3 = ModelCommon.GetValue(rs, table["OBR3"]);
            }
            if (table.ContainsKey("SabitDepKod"))
            {
                SabitDepKod = ModelCommon.GetValue(rs, table["SabitDepKod"]);
            }
            if (table.ContainsKey("DOVTIP"))
            {
                DOVTIP = ModelCommon.GetValue(rs, table["DOVTIP"]);
            }
            if (table.ContainsKey("DOVIZ_TURU"))
            {
                DOVIZ_TURU = ModelCommon.GetValue(rs, table["DOVIZ_TURU"]);
            }
            // Fiyatlar1 to Fiyatlar7 each need their own key; a table holding only some of them
            // fills only those.
            if (table.ContainsKey("Fiyatlar1"))
            {
                Fiyatlar1 = ModelCommon.GetValue(rs, table["Fiyatlar1"]);
            }
            if (table.ContainsKey("Fiyatlar2"))
            {
                Fiyatlar2 = ModelCommon.GetValue(rs, table["Fiyatlar2"]);
            }
            if (table.ContainsKey("Fiyatlar3"))
            {
                Fiyatlar3 = ModelCommon.GetValue(rs, table["Fiyatlar3"]);
            }
            if (table.ContainsKey("Fiyatlar4"))
            {
                Fiyatlar4 = ModelCommon.GetValue(rs, table["Fiyatlar4"]);
            }
            if (table.ContainsKey("Fiyatlar5"))
            {
                Fiyatlar5 = ModelCommon.GetValue(rs, table["Fiyatlar5"]);
            }
            if (table.ContainsKey("Fiyatlar6"))
            {
                Fiyatlar6 = ModelCommon.GetValue(rs, table["Fiyatlar6"]);
            }
            if (table.ContainsKey("Fiyatlar7"))
            {
                Fiyatlar7 = ModelCommon.GetValue(rs, table["Fiyatlar7"]);
            }
            if (table.ContainsKey("Kilit"))
            {
                Kilit = ModelCommon.GetValue(rs, table["Kilit"]);
            }
            if (table.ContainsKey("SatisKDVOran"))
            {
                SatisKDVOran = ModelCommon.GetValue(rs, table["SatisKDVOran"]);
            }
            if (table.ContainsKey("AlisKDVOran"))
            {
                AlisKDVOran = ModelCommon.GetValue(rs, table["AlisKDVOran"]);
            }
            // Isk_Flag is read differently from the COM path. The row value is cast to string and
            // passed to ModelExtentions.JTFatKalemIskTipiValue rather than ToJEnum. This block is
            // not inside a try, so an exception from GetValue, the string cast or the conversion
            // leaves the method. Every property before Isk_Flag is then already set, and the ones
            // after it keep their old values.
            if (table.ContainsKey("Isk_Flag"))
            {
                Isk_Flag = ModelExtentions.JTFatKalemIskTipiValue((string)ModelCommon.GetValue(rs, table["Isk_Flag"]));
            }
            if (table.ContainsKey("SipTesKont"))
            {
                SipTesKont = ModelCommon.GetValue(rs, table["SipTesKont"]);
            }
            if (table.ContainsKey("Mamulmu"))
            {
                Mamulmu = ModelCommon.GetValue(rs, table["Mamulmu"]);
            }
            if (table.ContainsKey("SeriTakibi"))
            {
                SeriTakibi = ModelCommon.GetValue(rs, table["SeriTakibi"]);
            }
            if (table.ContainsKey("Stra_Exportmik"))
            {
                Stra_Exportmik = ModelCommon.GetValue(rs, table["Stra_Exportmik"]);
            }
            if (table.ContainsKey("STra_SatIsk3"))
            {
                STra_SatIsk3 = ModelCommon.GetValue(rs, table["STra_SatIsk3"]);
            }
            // Stra_KosTar and Stra_FiyatTar sit in separate try blocks, so one failing read nulls
            // only its own property.
            if (table.ContainsKey("Stra_KosTar"))
            {
                try
                {
                    Stra_KosTar = ModelCommon.GetValue(rs, table["Stra_KosTar"]);
                }
                catch
                {
                    Stra_KosTar = null;
                }
            }
            if (table.ContainsKey("Stra_FiyatTar"))
            {
                try
                {
                    Stra_FiyatTar = ModelCommon.GetValue(rs, table["Stra_FiyatTar"]);
                }
                catch
                {
                    Stra_FiyatTar = null;
                }
            }
            if (table.ContainsKey("S_Yedek2"))
            {
                S_Yedek2 = ModelCommon.GetValue(rs, table["S_Yedek2"]);
            }
            if (table.ContainsKey("Kul_Mik"))
            {
                Kul_Mik = ModelCommon.GetValue(rs, table["Kul_Mik"]);
            }
            if (table.ContainsKey("Fiat_birimi"))
            {
                Fiat_birimi = ModelCommon.GetValue(rs, table["Fiat_birimi"]);
            }
            if (table.ContainsKey("Satici_Kodu"))
            {
                Satici_Kodu = ModelCommon.GetValue(rs, table["Satici_Kodu"]);
            }
            // Sat_IskTipleri1 to 3 are read here and 4 to 6 only after D_YEDEK10, the same split
            // as in the COM reader.
            if (table.ContainsKey("Sat_IskTipleri1"))
            {
                Sat_IskTipleri1 = ModelCommon.GetValue(rs, table["Sat_IskTipleri1"]);
            }
            if (table.ContainsKey("Sat_IskTipleri2"))
            {
                Sat_IskTipleri2 = ModelCommon.GetValue(rs, table["Sat_IskTipleri2"]);
            }
            if (table.ContainsKey("Sat_IskTipleri3"))
            {
                Sat_IskTipleri3 = ModelCommon.GetValue(rs, table["Sat_IskTipleri3"]);
            }
            if (table.ContainsKey("Koli_Inc"))
            {
                Koli_Inc = ModelCommon.GetValue(rs, table["Koli_Inc"]);
            }
            if (table.ContainsKey("KoliStok"))
            {
                KoliStok = ModelCommon.GetValue(rs, table["KoliStok"]);
            }
            if (table.ContainsKey("Tur"))
            {
                Tur = ModelCommon.GetValue(rs, table["Tur"]);
            }
            // Stra_FiiliTar is guarded; on failure it becomes null and BirimPuan is still read.
            if (table.ContainsKey("Stra_FiiliTar"))
            {
                try
                {
                    Stra_FiiliTar = ModelCommon.GetValue(rs, table["Stra_FiiliTar"]);
                }
                catch
                {
                    Stra_FiiliTar = null;
                }
            }
            if (table.ContainsKey("BirimPuan"))
            {
                BirimPuan = ModelCommon.GetValue(rs, table["BirimPuan"]);
            }
            if (table.ContainsKey("PuanDeger"))
            {
                PuanDeger = ModelCommon.GetValue(rs, table["PuanDeger"]);
            }
            if (table.ContainsKey("KalemGenIskOran1"))
            {
                KalemGenIskOran1 = ModelCommon.GetValue(rs, table["KalemGenIskOran1"]);
            }
            if (table.ContainsKey("KalemGenIskOran2"))
            {
                KalemGenIskOran2 = ModelCommon.GetValue(rs, table["KalemGenIskOran2"]);
            }
            if (table.ContainsKey("KalemGenIskOran3"))
            {
                KalemGenIskOran3 = ModelCommon.GetValue(rs, table["KalemGenIskOran3"]);
            }
            if (table.ContainsKey("OtvFlag"))
            {
                OtvFlag = ModelCommon.GetValue(rs, table["OtvFlag"]);
            }
            if (table.ContainsKey("Otvtut"))
            {
                Otvtut = ModelCommon.GetValue(rs, table["Otvtut"]);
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
            if (table.ContainsKey("Kull1S"))
            {
                Kull1S = ModelCommon.GetValue(rs, table["Kull1S"]);
            }
            if (table.ContainsKey("KKMalF"))
            {
                KKMalF = ModelCommon.GetValue(rs, table["KKMalF"]);
            }
            if (table.ContainsKey("Stra_FiyatBirimi"))
            {
                Stra_FiyatBirimi = ModelCommon.GetValue(rs, table["Stra_FiyatBirimi"]);
            }
            if (table.ContainsKey("Stra_IrsKont"))
            {
                Stra_IrsKont = ModelCommon.GetValue(rs, table["Stra_IrsKont"]);
            }
            if (table.ContainsKey("SatisKilit"))
            {
                SatisKilit = ModelCommon.GetValue(rs, table["SatisKilit"]);
            }
            if (table.ContainsKey("Payda_1"))
            {
                Payda_1 = ModelCommon.GetValue(rs, table["Payda_1"]);
            }
            // D_YEDEK10 is guarded, while S_Yedek2 and C_Yedek6 are plain reads that stop the
            // method if GetValue throws.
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
            if (table.ContainsKey("Sat_IskTipleri4"))
            {
                Sat_IskTipleri4 = ModelCommon.GetValue(rs, table["Sat_IskTipleri4"]);
            }
            if (table.ContainsKey("Sat_IskTipleri5"))
            {
                Sat_IskTipleri5 = ModelCommon.GetValue(rs, table["Sat_IskTipleri5"]);
            }
            if (table.ContainsKey("Sat_IskTipleri6"))
            {
                Sat_IskTipleri6 = ModelCommon.GetValue(rs, table["Sat_IskTipleri6"]);
            }
            // YapKod is a plain read. As with the other unguarded reads, a failing GetValue here
            // propagates and the properties after it are not read.
            if (table.ContainsKey("YapKod"))
            {
                YapKod = ModelCommon.GetValue(rs, table["YapKod"]);
            }
            if (table.ContainsKey("Stra_OTVFiat"))
            {
                Stra_OTVFiat = ModelCommon.GetValue(rs, table["Stra_OTVFiat"]);
            }
            if (table.ContainsKey("BolgeFark"))
            {
                BolgeFark = ModelCommon.GetValue(rs, table["BolgeFark"]);
            }
            if (table.ContainsKey("KunyeNo"))
            {
                KunyeNo = ModelCommon.GetValue(rs, table["KunyeNo"]);
            }
            if (table.ContainsKey("MalSahibi"))
            {
                MalSahibi = ModelCommon.GetValue(rs, table["MalSahibi"]);
            }
            if (table.ContainsKey("MalSahibiTCKNO"))
            {
                MalSahibiTCKNO = ModelCommon.GetValue(rs, table["MalSahibiTCKNO"]);
            }
            if (table.ContainsKey("GEKAPTutar"))
            {
                GEKAPTutar = ModelCommon.GetValue(rs, table["GEKAPTutar"]);
            }
            if (table.ContainsKey("GEKAPAmbTutar"))
            {
                GEKAPAmbTutar = ModelCommon.GetValue(rs, table["GEKAPAmbTutar"]);
            }
            if (table.ContainsKey("KalemStopajOran"))
            {
                KalemStopajOran = ModelCommon.GetValue(rs, table["KalemStopajOran"]);
            }
            if (table.ContainsKey("SevkSubeDepo"))
            {
                SevkSubeDepo = ModelCommon.GetValue(rs, table["SevkSubeDepo"]);
            }
            if (table.ContainsKey("MusteriyeSevk"))
            {
                MusteriyeSevk = ModelCommon.GetValue(rs, table["MusteriyeSevk"]);
            }
            if (table.ContainsKey("SarjSeri"))
            {
                SarjSeri = ModelCommon.GetValue(rs, table["SarjSeri"]);
            }
            if (table.ContainsKey("IadeFaturaNo"))
            {
                IadeFaturaNo = ModelCommon.GetValue(rs, table["IadeFaturaNo"]);
            }
            // IadeFaturaTarihi is the last guarded read; IadeFaturaNo just above is not guarded.
            if (table.ContainsKey("IadeFaturaTarihi"))
            {
                try
                {
                    IadeFaturaTarihi = ModelCommon.GetValue(rs, table["IadeFaturaTarihi"]);
                }
                catch
                {
                    IadeFaturaTarihi = null;
                }
            }
            // Last property; KonaklamaVergiOran is read only if its key exists. Nothing in this
            // method resets the cached table, so later rows reuse it unchanged.
            if (table.ContainsKey("KonaklamaVergiOran"))
            {
                KonaklamaVergiOran = ModelCommon.GetValue(rs, table["KonaklamaVergiOran"]);
            }
        }
    }
}
