/*
 * Moves invoice-header data between three forms: the nullable model properties, a
 * NetOpenX50.FatUst COM header object, and a DataRow. ToCom pushes only the model values that are
 * set onto the COM object, so unset properties leave whatever the COM side already holds.
 * ToJson(FatUst) reads each listed header field back from the COM object, turning a failed date or
 * enum read into null. ToJson(DataRow) copies only the properties whose names appear in a static
 * map, which is built from the type on its first use and then shared by every instance. Date
 * transfers in all three methods sit in their own try/catch, so one rejected date does not stop
 * the rest of the copy.
 */
using System;
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class ItemSlipsHeader
    {
        /// <summary>
        /// Maps a property name to its JXCLassPropertyAttribute for ToJson(DataRow). Being static,
        /// it is shared by every ItemSlipsHeader instance. It stays unset until the first DataRow
        /// read finds it unassigned and fills it from GetClassAllProperty; later reads reuse that
        /// same map.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// Copies the set model values onto the COM header. Nullable value properties are written
        /// only when HasValue is true, and strings only when isAssigned passes, so a property left
        /// null keeps the COM object's current value instead of clearing it. For example, with
        /// Sube_Kodu null and CariKod set, only dal.CariKod changes. Enum properties pass through
        /// ToJEnum and are then cast to the matching NetOpenX50 enum. Each assignment stands alone,
        /// so the order of the blocks carries no dependency. dal is never reassigned, so the
        /// caller's reference is unchanged.
        /// </summary>
        public void ToCom(ref NetOpenX50.FatUst dal)
        {
            // Sube_Kodu is an int-like nullable here: with no value, the COM header's branch stays
            // whatever it was when the caller passed it in.
            if (Sube_Kodu.HasValue)
            {
                dal.Sube_Kodu = Sube_Kodu.Value;
            }
            if (CariKod.isAssigned())
            {
                dal.CariKod = CariKod;
            }
            if (FATIRS_NO.isAssigned())
            {
                dal.FATIRS_NO = FATIRS_NO;
            }
            if (Tarih.HasValue)
            {
                // If the COM setter rejects the date, the exception is swallowed. dal.Tarih keeps
                // its previous value and the model's own Tarih is overwritten with
                // DateTime.MinValue, so the rejected date is gone from this object after the call.
                try
                {
                    dal.Tarih = Tarih.Value;
                }
                catch
                {
                    Tarih = DateTime.MinValue;
                }
            }
            if (Tip.HasValue)
            {
                // The model enum goes through ToJEnum and is then cast to TFaturaTip, so both
                // enums must line up value for value. This and the other enum writes in this
                // method have no try/catch: a conversion that throws ends ToCom, and every field
                // after it stays unwritten.
                dal.Tip = (NetOpenX50.TFaturaTip)(Tip.Value.ToJEnum());
            }
            if (KOD1.isAssigned())
            {
                dal.KOD1 = KOD1;
            }
            if (YEDEK.isAssigned())
            {
                dal.YEDEK = YEDEK;
            }
            if (KOD2.isAssigned())
            {
                dal.KOD2 = KOD2;
            }
            // TIPI is a separate property from Tip, with its own enum pair. The two are copied
            // independently, and nothing here checks that they agree.
            if (TIPI.HasValue)
            {
                dal.TIPI = (NetOpenX50.TFaturaTipi)(TIPI.Value.ToJEnum());
            }
            if (Aciklama.isAssigned())
            {
                dal.Aciklama = Aciklama;
            }
            // The amount fields from BRUTTUTAR through FAT_ALTM2 pass straight through. No total
            // is recomputed or checked against the others here, so a caller that sets only some of
            // them leaves the rest at the COM object's values.
            if (BRUTTUTAR.HasValue)
            {
                dal.BRUTTUTAR = BRUTTUTAR.Value;
            }
            if (KDV.HasValue)
            {
                dal.KDV = KDV.Value;
            }
            if (DovizTut.HasValue)
            {
                dal.DovizTut = DovizTut.Value;
            }
            if (SAT_ISKT.HasValue)
            {
                dal.SAT_ISKT = SAT_ISKT.Value;
            }
            if (GENELTOPLAM.HasValue)
            {
                dal.GENELTOPLAM = GENELTOPLAM.Value;
            }
            if (YUVARLAMA.HasValue)
            {
                dal.YUVARLAMA = YUVARLAMA.Value;
            }
            if (MFAZ_ISKT.HasValue)
            {
                dal.MFAZ_ISKT = MFAZ_ISKT.Value;
            }
            // The three GEN_ISK…O slots are written independently. Setting only GEN_ISK2O, for
            // example, leaves slots 1 and 3 at whatever the COM header already held.
            if (GEN_ISK1O.HasValue)
            {
                dal.GEN_ISK1O = GEN_ISK1O.Value;
            }
            if (GEN_ISK2O.HasValue)
            {
                dal.GEN_ISK2O = GEN_ISK2O.Value;
            }
            if (GEN_ISK3O.HasValue)
            {
                dal.GEN_ISK3O = GEN_ISK3O.Value;
            }
            if (FAT_ALTM1.HasValue)
            {
                dal.FAT_ALTM1 = FAT_ALTM1.Value;
            }
            if (FAT_ALTM2.HasValue)
            {
                dal.FAT_ALTM2 = FAT_ALTM2.Value;
            }
            if (KS_KODU.isAssigned())
            {
                dal.KS_KODU = KS_KODU;
            }
            if (SIPARIS_NUMARASI.isAssigned())
            {
                dal.SIPARIS_NUMARASI = SIPARIS_NUMARASI;
            }
            // ODEMEGUNU and ODEMETARIHI are copied separately. Both may be sent in one request,
            // and nothing in this method reconciles them.
            if (ODEMEGUNU.HasValue)
            {
                dal.ODEMEGUNU = ODEMEGUNU.Value;
            }
            if (ODEMETARIHI.HasValue)
            {
                // This is the same guarded write as for Tarih. On failure ODEMETARIHI becomes
                // DateTime.MinValue in the model, and the COM field is left as it was.
                try
                {
                    dal.ODEMETARIHI = ODEMETARIHI.Value;
                }
                catch
                {
                    ODEMETARIHI = DateTime.MinValue;
                }
            }
            if (ENTEGRE_TRH.HasValue)
            {
                // This is a guarded date write again. A rejected ENTEGRE_TRH is replaced locally
                // by DateTime.MinValue and does not abort the fields that follow.
                try
                {
                    dal.ENTEGRE_TRH = ENTEGRE_TRH.Value;
                }
                catch
                {
                    ENTEGRE_TRH = DateTime.MinValue;
                }
            }
            if (KDV_DAHILMI.HasValue)
            {
                dal.KDV_DAHILMI = KDV_DAHILMI.Value;
            }
            if (SIPARIS_TEST.HasValue)
            {
                // SIPARIS_TEST is a date and follows the same rule: a setter exception turns the
                // model value into DateTime.MinValue and leaves the COM side unchanged.
                try
                {
                    dal.SIPARIS_TEST = SIPARIS_TEST.Value;
                }
                catch
                {
                    SIPARIS_TEST = DateTime.MinValue;
                }
            }
            if (CARI_KOD2.isAssigned())
            {
                dal.CARI_KOD2 = CARI_KOD2;
            }
            if (PLA_KODU.isAssigned())
            {
                dal.PLA_KODU = PLA_KODU;
            }
            // SIRANO and DOVIZTIP are plain nullable values and are written only when present,
            // with no range check before they reach the COM object.
            if (SIRANO.HasValue)
            {
                dal.SIRANO = SIRANO.Value;
            }
            if (DOVIZTIP.HasValue)
            {
                dal.DOVIZTIP = DOVIZTIP.Value;
            }
            if (Proje_Kodu.isAssigned())
            {
                dal.Proje_Kodu = Proje_Kodu;
            }
            if (KOSULKODU.isAssigned())
            {
                dal.KOSULKODU = KOSULKODU;
            }
            if (FIYATTARIHI.HasValue)
            {
                // FIYATTARIHI and KOSULTARIHI each get their own try/catch. A failure on one
                // therefore does not prevent the other from being written.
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
            // Each GENISK…TIP value is copied on its own, separately from the matching GEN_ISK
            // amounts above. A type sent without its amount, or the reverse, is still passed
            // through as given.
            if (GENISK1TIP.HasValue)
            {
                dal.GENISK1TIP = GENISK1TIP.Value;
            }
            if (GENISK2TIP.HasValue)
            {
                dal.GENISK2TIP = GENISK2TIP.Value;
            }
            if (GENISK3TIP.HasValue)
            {
                dal.GENISK3TIP = GENISK3TIP.Value;
            }
            if (EXPORTTYPE.HasValue)
            {
                dal.EXPORTTYPE = EXPORTTYPE.Value;
            }
            if (EXGUMRUKNO.isAssigned())
            {
                dal.EXGUMRUKNO = EXGUMRUKNO;
            }
            if (EXGUMTARIH.HasValue)
            {
                // The export dates EXGUMTARIH and EXFIILITARIH are guarded in the same way as the
                // other dates. A rejected one is set to DateTime.MinValue in the model only.
                try
                {
                    dal.EXGUMTARIH = EXGUMTARIH.Value;
                }
                catch
                {
                    EXGUMTARIH = DateTime.MinValue;
                }
            }
            if (EXFIILITARIH.HasValue)
            {
                try
                {
                    dal.EXFIILITARIH = EXFIILITARIH.Value;
                }
                catch
                {
                    EXFIILITARIH = DateTime.MinValue;
                }
            }
            if (EXPORTREFNO.isAssigned())
            {
                dal.EXPORTREFNO = EXPORTREFNO;
            }
            if (AMBHARTUR.HasValue)
            {
                // AMBHARTUR is converted with ToJEnum and cast to TAmbarHarTur with no guard. An
                // unmappable value throws out of ToCom at this point.
                dal.AMBHARTUR = (NetOpenX50.TAmbarHarTur)(AMBHARTUR.Value.ToJEnum());
            }
            if (OnayTipi.isAssigned())
            {
                dal.OnayTipi = OnayTipi;
            }
            if (OnayNum.HasValue)
            {
                dal.OnayNum = OnayNum.Value;
            }
            if (GCKOD_GIRIS.HasValue)
            {
                dal.GCKOD_GIRIS = GCKOD_GIRIS.Value;
            }
            if (GCKOD_CIKIS.HasValue)
            {
                dal.GCKOD_CIKIS = GCKOD_CIKIS.Value;
            }
            // The sixteen EKACK text fields use the same isAssigned rule one by one, so any subset
            // of them can be sent without clearing the others on the COM header.
            if (EKACK1.isAssigned())
            {
                dal.EKACK1 = EKACK1;
            }
            if (EKACK2.isAssigned())
            {
                dal.EKACK2 = EKACK2;
            }
            if (EKACK3.isAssigned())
            {
                dal.EKACK3 = EKACK3;
            }
            if (EKACK4.isAssigned())
            {
                dal.EKACK4 = EKACK4;
            }
            if (EKACK5.isAssigned())
            {
                dal.EKACK5 = EKACK5;
            }
            if (EKACK6.isAssigned())
            {
                dal.EKACK6 = EKACK6;
            }
            if (EKACK7.isAssigned())
            {
                dal.EKACK7 = EKACK7;
            }
            if (EKACK8.isAssigned())
            {
                dal.EKACK8 = EKACK8;
            }
            if (EKACK9.isAssigned())
            {
                dal.EKACK9 = EKACK9;
            }
            if (EKACK10.isAssigned())
            {
                dal.EKACK10 = EKACK10;
            }
            if (EKACK11.isAssigned())
            {
                dal.EKACK11 = EKACK11;
            }
            if (EKACK12.isAssigned())
            {
                dal.EKACK12 = EKACK12;
            }
            if (EKACK13.isAssigned())
            {
                dal.EKACK13 = EKACK13;
            }
            if (EKACK14.isAssigned())
            {
                dal.EKACK14 = EKACK14;
            }
            if (EKACK15.isAssigned())
            {
                dal.EKACK15 = EKACK15;
            }
            if (EKACK16.isAssigned())
            {
                dal.EKACK16 = EKACK16;
            }
            // The GEN_ISK…T fields are copied independently of the GEN_ISK…O fields written
            // earlier. Sending one kind does not reset the other.
            if (GEN_ISK1T.HasValue)
            {
                dal.GEN_ISK1T = GEN_ISK1T.Value;
            }
            if (GEN_ISK2T.HasValue)
            {
                dal.GEN_ISK2T = GEN_ISK2T.Value;
            }
            if (GEN_ISK3T.HasValue)
            {
                dal.GEN_ISK3T = GEN_ISK3T.Value;
            }
            if (CikisYeri.HasValue)
            {
                // CikisYeri and Degissin are enum writes with no guard. Each goes through ToJEnum
                // before the cast to its NetOpenX50 type.
                dal.CikisYeri = (NetOpenX50.TCikisYeri)(CikisYeri.Value.ToJEnum());
            }
            if (Degissin.HasValue)
            {
                dal.Degissin = (NetOpenX50.TFatUstDegissin)(Degissin.Value.ToJEnum());
            }
            if (TopGirDepo.HasValue)
            {
                dal.TopGirDepo = TopGirDepo.Value;
            }
            if (TopDepo.HasValue)
            {
                dal.TopDepo = TopDepo.Value;
            }
            if (FiiliTarih.HasValue)
            {
                // This is a guarded date write: if FiiliTarih is rejected, the model keeps
                // DateTime.MinValue and dal.FiiliTarih keeps its old value.
                try
                {
                    dal.FiiliTarih = FiiliTarih.Value;
                }
                catch
                {
                    FiiliTarih = DateTime.MinValue;
                }
            }
            if (OdemeKodu.isAssigned())
            {
                dal.OdemeKodu = OdemeKodu;
            }
            if (KOSVADEGUNU.HasValue)
            {
                dal.KOSVADEGUNU = KOSVADEGUNU.Value;
            }
            if (BrMaliyet.HasValue)
            {
                dal.BrMaliyet = BrMaliyet.Value;
            }
            if (BOLGE_FARKI_ISK.HasValue)
            {
                dal.BOLGE_FARKI_ISK = BOLGE_FARKI_ISK.Value;
            }
            // Each KDV rate number from 1 to 5 has a T and an O field, written in a slightly
            // alternating order (1T before 1O, 2O before 2T). Because every assignment stands
            // alone, the order has no effect.
            if (KDV1T.HasValue)
            {
                dal.KDV1T = KDV1T.Value;
            }
            if (KDV1O.HasValue)
            {
                dal.KDV1O = KDV1O.Value;
            }
            if (KDV2O.HasValue)
            {
                dal.KDV2O = KDV2O.Value;
            }
            if (KDV2T.HasValue)
            {
                dal.KDV2T = KDV2T.Value;
            }
            if (KDV3O.HasValue)
            {
                dal.KDV3O = KDV3O.Value;
            }
            if (KDV3T.HasValue)
            {
                dal.KDV3T = KDV3T.Value;
            }
            if (KDV4O.HasValue)
            {
                dal.KDV4O = KDV4O.Value;
            }
            if (KDV4T.HasValue)
            {
                dal.KDV4T = KDV4T.Value;
            }
            if (KDV5O.HasValue)
            {
                dal.KDV5O = KDV5O.Value;
            }
            if (KDV5T.HasValue)
            {
                dal.KDV5T = KDV5T.Value;
            }
            if (GIB_FATIRS_NO.isAssigned())
            {
                dal.GIB_FATIRS_NO = GIB_FATIRS_NO;
            }
            if (BaglantiNo.HasValue)
            {
                dal.BaglantiNo = BaglantiNo.Value;
            }
            // EFatOzelKod is a nullable value, tested with HasValue. The related
            // EfatOzelKodAciklama at the end of the method is a string, tested with isAssigned.
            if (EFatOzelKod.HasValue)
            {
                dal.EFatOzelKod = EFatOzelKod.Value;
            }
            if (OKCSeriNo.isAssigned())
            {
                dal.OKCSeriNo = OKCSeriNo;
            }
            if (ZRaporNo.isAssigned())
            {
                dal.ZRaporNo = ZRaporNo;
            }
            if (OKCTarih.HasValue)
            {
                // This is a guarded write of OKCTarih. A failure resets only the model's copy to
                // DateTime.MinValue, and the remaining OKC fields are still copied after it.
                try
                {
                    dal.OKCTarih = OKCTarih.Value;
                }
                catch
                {
                    OKCTarih = DateTime.MinValue;
                }
            }
            if (OKCFisNo.isAssigned())
            {
                dal.OKCFisNo = OKCFisNo;
            }
            if (OKCFisTip.isAssigned())
            {
                dal.OKCFisTip = OKCFisTip;
            }
            if (OTV.HasValue)
            {
                dal.OTV = OTV.Value;
            }
            if (EIrsaliye.HasValue)
            {
                dal.EIrsaliye = EIrsaliye.Value;
            }
            if (HalFaturasi.HasValue)
            {
                // HalFaturasi is an enum write with no try/catch, cast to THalFatTipi after
                // ToJEnum.
                dal.HalFaturasi = (NetOpenX50.THalFatTipi)(HalFaturasi.Value.ToJEnum());
            }
            if (FAT_ALTM3.HasValue)
            {
                dal.FAT_ALTM3 = FAT_ALTM3.Value;
            }
            if (DovBazTarihi.HasValue)
            {
                // This is a guarded write of DovBazTarihi. On failure the model's value becomes
                // DateTime.MinValue and the COM field is untouched.
                try
                {
                    dal.DovBazTarihi = DovBazTarihi.Value;
                }
                catch
                {
                    DovBazTarihi = DateTime.MinValue;
                }
            }
            if (OTVTevTutar.HasValue)
            {
                dal.OTVTevTutar = OTVTevTutar.Value;
            }
            if (Bform.isAssigned())
            {
                dal.Bform = Bform;
            }
            if (EFatHarcamaBir.isAssigned())
            {
                dal.EFatHarcamaBir = EFatHarcamaBir;
            }
            if (Konaklama.HasValue)
            {
                dal.Konaklama = Konaklama.Value;
            }
            if (SarjFaturasi.HasValue)
            {
                // SarjFaturasi, IlacFaturasi and EBelgeSenaryo are the last enum writes. Each is
                // converted through ToJEnum and cast to its own NetOpenX50 type, and none is
                // guarded.
                dal.SarjFaturasi = (NetOpenX50.TSarjTip)(SarjFaturasi.Value.ToJEnum());
            }
            if (Faturalanmayacak.HasValue)
            {
                dal.Faturalanmayacak = Faturalanmayacak.Value;
            }
            if (IlacFaturasi.HasValue)
            {
                dal.IlacFaturasi = (NetOpenX50.TFaturaIlacTip)(IlacFaturasi.Value.ToJEnum());
            }
            if (EBelgeSenaryo.HasValue)
            {
                dal.EBelgeSenaryo = (NetOpenX50.TEBelgeSenaryo)(EBelgeSenaryo.Value.ToJEnum());
            }
            if (EfatOzelKodAciklama.isAssigned())
            {
                dal.EfatOzelKodAciklama = EfatOzelKodAciklama;
            }
        }

        /// <summary>
        /// Fills the model from the COM header. Unlike ToCom, every field listed here is read
        /// without a presence check, so each property is overwritten with whatever the COM getter
        /// returns. Only date and enum reads are wrapped: a read that throws leaves that property
        /// null. An exception from any other read escapes and stops the copy partway, with the
        /// earlier properties already replaced.
        /// </summary>
        public void ToJson(NetOpenX50.FatUst dal)
        {
            // Plain fields are assigned straight from the COM getters, so value-type results
            // arrive as non-null values in the nullable properties. A later ToCom on this same
            // object would then write them all back.
            Sube_Kodu = dal.Sube_Kodu;
            CariKod = dal.CariKod;
            FATIRS_NO = dal.FATIRS_NO;
            // If reading dal.Tarih throws, Tarih becomes null and the method moves on to the next
            // field.
            try
            {
                Tarih = dal.Tarih;
            }
            catch
            {
                Tarih = null;
            }
            try
            {
                // This is the reverse of the cast in ToCom: the COM enum goes through ToJEnum and
                // is cast to JTFaturaTip?. A Tip only survives a round trip if the mapping works
                // in both directions; otherwise the catch leaves it null.
                Tip = (JTFaturaTip?)(dal.Tip).ToJEnum();
            }
            catch
            {
                Tip = null;
            }
            KOD1 = dal.KOD1;
            YEDEK = dal.YEDEK;
            KOD2 = dal.KOD2;
            try
            {
                // TIPI is converted separately from Tip, so one can come back null while the other
                // holds a value.
                TIPI = (JTFaturaTipi?)(dal.TIPI).ToJEnum();
            }
            catch
            {
                TIPI = null;
            }
            Aciklama = dal.Aciklama;
            // The amounts are taken as the COM object reports them. No rounding or cross-check
            // between the totals happens here.
            BRUTTUTAR = dal.BRUTTUTAR;
            KDV = dal.KDV;
            DovizTut = dal.DovizTut;
            SAT_ISKT = dal.SAT_ISKT;
            GENELTOPLAM = dal.GENELTOPLAM;
            YUVARLAMA = dal.YUVARLAMA;
            MFAZ_ISKT = dal.MFAZ_ISKT;
            GEN_ISK1O = dal.GEN_ISK1O;
            GEN_ISK2O = dal.GEN_ISK2O;
            GEN_ISK3O = dal.GEN_ISK3O;
            FAT_ALTM1 = dal.FAT_ALTM1;
            FAT_ALTM2 = dal.FAT_ALTM2;
            KS_KODU = dal.KS_KODU;
            SIPARIS_NUMARASI = dal.SIPARIS_NUMARASI;
            ODEMEGUNU = dal.ODEMEGUNU;
            // ODEMETARIHI, ENTEGRE_TRH and SIPARIS_TEST each have their own try/catch, so a
            // failure on one still lets the others be read.
            try
            {
                ODEMETARIHI = dal.ODEMETARIHI;
            }
            catch
            {
                ODEMETARIHI = null;
            }
            try
            {
                ENTEGRE_TRH = dal.ENTEGRE_TRH;
            }
            catch
            {
                ENTEGRE_TRH = null;
            }
            KDV_DAHILMI = dal.KDV_DAHILMI;
            try
            {
                SIPARIS_TEST = dal.SIPARIS_TEST;
            }
            catch
            {
                SIPARIS_TEST = null;
            }
            CARI_KOD2 = dal.CARI_KOD2;
            PLA_KODU = dal.PLA_KODU;
            SIRANO = dal.SIRANO;
            DOVIZTIP = dal.DOVIZTIP;
            Proje_Kodu = dal.Proje_Kodu;
            KOSULKODU = dal.KOSULKODU;
            // A throwing price-date or condition-date read is turned into null for that property
            // only.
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
            GENISK1TIP = dal.GENISK1TIP;
            GENISK2TIP = dal.GENISK2TIP;
            GENISK3TIP = dal.GENISK3TIP;
            EXPORTTYPE = dal.EXPORTTYPE;
            EXGUMRUKNO = dal.EXGUMRUKNO;
            // The export dates are read under separate guards, and each falls back to null on its
            // own.
            try
            {
                EXGUMTARIH = dal.EXGUMTARIH;
            }
            catch
            {
                EXGUMTARIH = null;
            }
            try
            {
                EXFIILITARIH = dal.EXFIILITARIH;
            }
            catch
            {
                EXFIILITARIH = null;
            }
            EXPORTREFNO = dal.EXPORTREFNO;
            try
            {
                // AMBHARTUR is read back through ToJEnum into JTAmbarHarTur?. A value that cannot
                // be converted leaves it null instead of stopping the copy.
                AMBHARTUR = (JTAmbarHarTur?)(dal.AMBHARTUR).ToJEnum();
            }
            catch
            {
                AMBHARTUR = null;
            }
            OnayTipi = dal.OnayTipi;
            OnayNum = dal.OnayNum;
            GCKOD_GIRIS = dal.GCKOD_GIRIS;
            GCKOD_CIKIS = dal.GCKOD_CIKIS;
            // All sixteen EKACK fields are read back, so properties that were never sent to ToCom
            // are still filled from the COM header.
            EKACK1 = dal.EKACK1;
            EKACK2 = dal.EKACK2;
            EKACK3 = dal.EKACK3;
            EKACK4 = dal.EKACK4;
            EKACK5 = dal.EKACK5;
            EKACK6 = dal.EKACK6;
            EKACK7 = dal.EKACK7;
            EKACK8 = dal.EKACK8;
            EKACK9 = dal.EKACK9;
            EKACK10 = dal.EKACK10;
            EKACK11 = dal.EKACK11;
            EKACK12 = dal.EKACK12;
            EKACK13 = dal.EKACK13;
            EKACK14 = dal.EKACK14;
            EKACK15 = dal.EKACK15;
            EKACK16 = dal.EKACK16;
            GEN_ISK1T = dal.GEN_ISK1T;
            GEN_ISK2T = dal.GEN_ISK2T;
            GEN_ISK3T = dal.GEN_ISK3T;
            try
            {
                // CikisYeri and Degissin are converted under separate guards. A failure on either
                // one yields null for that property alone.
                CikisYeri = (JTCikisYeri?)(dal.CikisYeri).ToJEnum();
            }
            catch
            {
                CikisYeri = null;
            }
            try
            {
                Degissin = (JTFatUstDegissin?)(dal.Degissin).ToJEnum();
            }
            catch
            {
                Degissin = null;
            }
            TopGirDepo = dal.TopGirDepo;
            TopDepo = dal.TopDepo;
            // FiiliTarih falls back to null if the COM read throws.
            try
            {
                FiiliTarih = dal.FiiliTarih;
            }
            catch
            {
                FiiliTarih = null;
            }
            OdemeKodu = dal.OdemeKodu;
            KOSVADEGUNU = dal.KOSVADEGUNU;
            BrMaliyet = dal.BrMaliyet;
            BOLGE_FARKI_ISK = dal.BOLGE_FARKI_ISK;
            // The KDV fields are read in the same alternating T/O order used by ToCom. The order
            // has no effect on the result.
            KDV1T = dal.KDV1T;
            KDV1O = dal.KDV1O;
            KDV2O = dal.KDV2O;
            KDV2T = dal.KDV2T;
            KDV3O = dal.KDV3O;
            KDV3T = dal.KDV3T;
            KDV4O = dal.KDV4O;
            KDV4T = dal.KDV4T;
            KDV5O = dal.KDV5O;
            KDV5T = dal.KDV5T;
            GIB_FATIRS_NO = dal.GIB_FATIRS_NO;
            BaglantiNo = dal.BaglantiNo;
            EFatOzelKod = dal.EFatOzelKod;
            OKCSeriNo = dal.OKCSeriNo;
            ZRaporNo = dal.ZRaporNo;
            try
            {
                // OKCTarih is the only guarded read among the OKC fields. An exception from
                // OKCSeriNo, ZRaporNo, OKCFisNo or OKCFisTip would escape this method.
                OKCTarih = dal.OKCTarih;
            }
            catch
            {
                OKCTarih = null;
            }
            OKCFisNo = dal.OKCFisNo;
            OKCFisTip = dal.OKCFisTip;
            OTV = dal.OTV;
            EIrsaliye = dal.EIrsaliye;
            try
            {
                // HalFaturasi is mapped back through ToJEnum into JTHalFatTipi?, with null as the
                // fallback.
                HalFaturasi = (JTHalFatTipi?)(dal.HalFaturasi).ToJEnum();
            }
            catch
            {
                HalFaturasi = null;
            }
            FAT_ALTM3 = dal.FAT_ALTM3;
            try
            {
                // DovBazTarihi is set to null when the COM read throws.
                DovBazTarihi = dal.DovBazTarihi;
            }
            catch
            {
                DovBazTarihi = null;
            }
            OTVTevTutar = dal.OTVTevTutar;
            Bform = dal.Bform;
            EFatHarcamaBir = dal.EFatHarcamaBir;
            Konaklama = dal.Konaklama;
            try
            {
                // SarjFaturasi, IlacFaturasi and EBelgeSenaryo are each read under their own
                // guard. A failed conversion leaves only that property null.
                SarjFaturasi = (JTSarjTip?)(dal.SarjFaturasi).ToJEnum();
            }
            catch
            {
                SarjFaturasi = null;
            }
            Faturalanmayacak = dal.Faturalanmayacak;
            try
            {
                IlacFaturasi = (JTFaturaIlacTip?)(dal.IlacFaturasi).ToJEnum();
            }
            catch
            {
                IlacFaturasi = null;
            }
            try
            {
                EBelgeSenaryo = (JTEBelgeSenaryo?)(dal.EBelgeSenaryo).ToJEnum();
            }
            catch
            {
                EBelgeSenaryo = null;
            }
            // This is the last assignment; by this point every property handled in this method has
            // been overwritten from dal.
            EfatOzelKodAciklama = dal.EfatOzelKodAciklama;
        }

        /// <summary>
        /// Fills the model from one DataRow, using the static table map. A property is touched only
        /// when its name is a key in the map, so properties absent from it keep their current
        /// values. Each value comes from ModelCommon.GetValue with that property's attribute and is
        /// converted to the property's type on assignment. Dates fall back to null on failure. Enum
        /// columns are cast to string and parsed by ModelExtentions helpers with no guard, so a
        /// failure there stops the copy.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // The map is built only on the first call that finds it unassigned. Every later call,
            // on any instance, reuses it, so the set of readable properties is fixed by that first
            // build.
            if (table.isNotAssigned())
            {
                table = GetType().GetClassAllProperty();
            }
            // The string keys in these checks must match the keys GetClassAllProperty produces. If
            // a property is renamed but its literal here is not, ContainsKey fails and that
            // property is silently left unset.
            if (table.ContainsKey("Sube_Kodu"))
            {
                Sube_Kodu = ModelCommon.GetValue(rs, table["Sube_Kodu"]);
            }
            if (table.ContainsKey("CariKod"))
            {
                CariKod = ModelCommon.GetValue(rs, table["CariKod"]);
            }
            if (table.ContainsKey("FATIRS_NO"))
            {
                FATIRS_NO = ModelCommon.GetValue(rs, table["FATIRS_NO"]);
            }
            if (table.ContainsKey("Tarih"))
            {
                try
                {
                    // When the column value cannot be turned into a date, Tarih becomes null and
                    // the copy continues with the other columns.
                    Tarih = ModelCommon.GetValue(rs, table["Tarih"]);
                }
                catch
                {
                    Tarih = null;
                }
            }
            if (table.ContainsKey("Tip"))
            {
                // The cell value is cast to string and parsed with JTFaturaTipValue instead of
                // ToJEnum, so the row is expected to hold text here. A non-string value makes the
                // cast throw out of this method.
                Tip = ModelExtentions.JTFaturaTipValue((string)ModelCommon.GetValue(rs, table["Tip"]));
            }
            if (table.ContainsKey("KOD1"))
            {
                KOD1 = ModelCommon.GetValue(rs, table["KOD1"]);
            }
            if (table.ContainsKey("YEDEK"))
            {
                YEDEK = ModelCommon.GetValue(rs, table["YEDEK"]);
            }
            if (table.ContainsKey("KOD2"))
            {
                KOD2 = ModelCommon.GetValue(rs, table["KOD2"]);
            }
            if (table.ContainsKey("TIPI"))
            {
                // TIPI is parsed from its own column with JTFaturaTipiValue, under the same
                // unguarded string cast as Tip.
                TIPI = ModelExtentions.JTFaturaTipiValue((string)ModelCommon.GetValue(rs, table["TIPI"]));
            }
            if (table.ContainsKey("Aciklama"))
            {
                Aciklama = ModelCommon.GetValue(rs, table["Aciklama"]);
            }
            if (table.ContainsKey("BRUTTUTAR"))
            {
                // Amount columns are assigned without a guard. A GetValue or conversion failure on
                // any of them ends the method, with the earlier properties already set.
                BRUTTUTAR = ModelCommon.GetValue(rs, table["BRUTTUTAR"]);
            }
            if (table.ContainsKey("KDV"))
            {
                KDV = ModelCommon.GetValue(rs, table["KDV"]);
            }
            if (table.ContainsKey("DovizTut"))
            {
                DovizTut = ModelCommon.GetValue(rs, table["DovizTut"]);
            }
            if (table.ContainsKey("SAT_ISKT"))
            {
                SAT_ISKT = ModelCommon.GetValue(rs, table["SAT_ISKT"]);
            }
            if (table.ContainsKey("GENELTOPLAM"))
            {
                GENELTOPLAM = ModelCommon.GetValue(rs, table["GENELTOPLAM"]);
            }
            if (table.ContainsKey("YUVARLAMA"))
            {
                YUVARLAMA = ModelCommon.GetValue(rs, table["YUVARLAMA"]);
            }
            if (table.ContainsKey("MFAZ_ISKT"))
            {
                MFAZ_ISKT = ModelCommon.GetValue(rs, table["MFAZ_ISKT"]);
            }
            if (table.ContainsKey("GEN_ISK1O"))
            {
                GEN_ISK1O = ModelCommon.GetValue(rs, table["GEN_ISK1O"]);
            }
            if (table.ContainsKey("GEN_ISK2O"))
            {
                GEN_ISK2O = ModelCommon.GetValue(rs, table["GEN_ISK2O"]);
            }
            if (table.ContainsKey("GEN_ISK3O"))
            {
                GEN_ISK3O = ModelCommon.GetValue(rs, table["GEN_ISK3O"]);
            }
            if (table.ContainsKey("FAT_ALTM1"))
            {
                FAT_ALTM1 = ModelCommon.GetValue(rs, table["FAT_ALTM1"]);
            }
            if (table.ContainsKey("FAT_ALTM2"))
            {
                FAT_ALTM2 = ModelCommon.GetValue(rs, table["FAT_ALTM2"]);
            }
            if (table.ContainsKey("KS_KODU"))
            {
                KS_KODU = ModelCommon.GetValue(rs, table["KS_KODU"]);
            }
            if (table.ContainsKey("SIPARIS_NUMARASI"))
            {
                SIPARIS_NUMARASI = ModelCommon.GetValue(rs, table["SIPARIS_NUMARASI"]);
            }
            if (table.ContainsKey("ODEMEGUNU"))
            {
                ODEMEGUNU = ModelCommon.GetValue(rs, table["ODEMEGUNU"]);
            }
            if (table.ContainsKey("ODEMETARIHI"))
            {
                // The payment, integration and order-test dates each have their own guard, so one
                // bad cell nulls only its own property.
                try
                {
                    ODEMETARIHI = ModelCommon.GetValue(rs, table["ODEMETARIHI"]);
                }
                catch
                {
                    ODEMETARIHI = null;
                }
            }
            if (table.ContainsKey("ENTEGRE_TRH"))
            {
                try
                {
                    ENTEGRE_TRH = ModelCommon.GetValue(rs, table["ENTEGRE_TRH"]);
                }
                catch
                {
                    ENTEGRE_TRH = null;
                }
            }
            if (table.ContainsKey("KDV_DAHILMI"))
            {
                KDV_DAHILMI = ModelCommon.GetValue(rs, table["KDV_DAHILMI"]);
            }
            if (table.ContainsKey("SIPARIS_TEST"))
            {
                try
                {
                    SIPARIS_TEST = ModelCommon.GetValue(rs, table["SIPARIS_TEST"]);
                }
                catch
                {
                    SIPARIS_TEST = null;
                }
            }
            if (table.ContainsKey("CARI_KOD2"))
            {
                CARI_KOD2 = ModelCommon.GetValue(rs, table["CARI_KOD2"]);
            }
            if (table.ContainsKey("PLA_KODU"))
            {
                PLA_KODU = ModelCommon.GetValue(rs, table["PLA_KODU"]);
            }
            if (table.ContainsKey("SIRANO"))
            {
                // SIRANO and DOVIZTIP are taken from the row as numbers with no range check.
                SIRANO = ModelCommon.GetValue(rs, table["SIRANO"]);
            }
            if (table.ContainsKey("DOVIZTIP"))
            {
                DOVIZTIP = ModelCommon.GetValue(rs, table["DOVIZTIP"]);
            }
            if (table.ContainsKey("Proje_Kodu"))
            {
                Proje_Kodu = ModelCommon.GetValue(rs, table["Proje_Kodu"]);
            }
            if (table.ContainsKey("KOSULKODU"))
            {
                KOSULKODU = ModelCommon.GetValue(rs, table["KOSULKODU"]);
            }
            if (table.ContainsKey("FIYATTARIHI"))
            {
                // FIYATTARIHI and KOSULTARIHI fall back to null separately when their cells cannot
                // be read as dates.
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
            if (table.ContainsKey("GENISK1TIP"))
            {
                // The GENISK…TIP columns are read independently of the GEN_ISK amounts. A row may
                // fill one kind and not the other.
                GENISK1TIP = ModelCommon.GetValue(rs, table["GENISK1TIP"]);
            }
            if (table.ContainsKey("GENISK2TIP"))
            {
                GENISK2TIP = ModelCommon.GetValue(rs, table["GENISK2TIP"]);
            }
            if (table.ContainsKey("GENISK3TIP"))
            {
                GENISK3TIP = ModelCommon.GetValue(rs, table["GENISK3TIP"]);
            }
            if (table.ContainsKey("EXPORTTYPE"))
            {
                EXPORTTYPE = ModelCommon.GetValue(rs, table["EXPORTTYPE"]);
            }
            if (table.ContainsKey("EXGUMRUKNO"))
            {
                EXGUMRUKNO = ModelCommon.GetValue(rs, table["EXGUMRUKNO"]);
            }
            if (table.ContainsKey("EXGUMTARIH"))
            {
                // The export dates are guarded individually, and each falls back to null.
                try
                {
                    EXGUMTARIH = ModelCommon.GetValue(rs, table["EXGUMTARIH"]);
                }
                catch
                {
                    EXGUMTARIH = null;
                }
            }
            if (table.ContainsKey("EXFIILITARIH"))
            {
                try
                {
                    EXFIILITARIH = ModelCommon.GetValue(rs, table["EXFIILITARIH"]);
                }
                catch
                {
                    EXFIILITARIH = null;
                }
            }
            if (table.ContainsKey("EXPORTREFNO"))
            {
                EXPORTREFNO = ModelCommon.GetValue(rs, table["EXPORTREFNO"]);
            }
            if (table.ContainsKey("AMBHARTUR"))
            {
                // AMBHARTUR is parsed from text with JTAmbarHarTurValue after an unguarded string
                // cast.
                AMBHARTUR = ModelExtentions.JTAmbarHarTurValue((string)ModelCommon.GetValue(rs, table["AMBHARTUR"]));
            }
            if (table.ContainsKey("OnayTipi"))
            {
                OnayTipi = ModelCommon.GetValue(rs, table["OnayTipi"]);
            }
            if (table.ContainsKey("OnayNum"))
            {
                OnayNum = ModelCommon.GetValue(rs, table["OnayNum"]);
            }
            if (table.ContainsKey("GCKOD_GIRIS"))
            {
                GCKOD_GIRIS = ModelCommon.GetValue(rs, table["GCKOD_GIRIS"]);
            }
            if (table.ContainsKey("GCKOD_CIKIS"))
            {
                GCKOD_CIKIS = ModelCommon.GetValue(rs, table["GCKOD_CIKIS"]);
            }
            if (table.ContainsKey("EKACK1"))
            {
                // The sixteen EKACK columns are each gated by their own key check. A row map that
                // covers only some of them fills only those.
                EKACK1 = ModelCommon.GetValue(rs, table["EKACK1"]);
            }
            if (table.ContainsKey("EKACK2"))
            {
                EKACK2 = ModelCommon.GetValue(rs, table["EKACK2"]);
            }
            if (table.ContainsKey("EKACK3"))
            {
                EKACK3 = ModelCommon.GetValue(rs, table["EKACK3"]);
            }
            if (table.ContainsKey("EKACK4"))
            {
                EKACK4 = ModelCommon.GetValue(rs, table["EKACK4"]);
            }
            if (table.ContainsKey("EKACK5"))
            {
                EKACK5 = ModelCommon.GetValue(rs, table["EKACK5"]);
            }
            if (table.ContainsKey("EKACK6"))
            {
                EKACK6 = ModelCommon.GetValue(rs, table["EKACK6"]);
            }
            if (table.ContainsKey("EKACK7"))
            {
                EKACK7 = ModelCommon.GetValue(rs, table["EKACK7"]);
            }
            if (table.ContainsKey("EKACK8"))
            {
                EKACK8 = ModelCommon.GetValue(rs, table["EKACK8"]);
            }
            if (table.ContainsKey("EKACK9"))
            {
                EKACK9 = ModelCommon.GetValue(rs, table["EKACK9"]);
            }
            if (table.ContainsKey("EKACK10"))
            {
                EKACK10 = ModelCommon.GetValue(rs, table["EKACK10"]);
            }
            if (table.ContainsKey("EKACK11"))
            {
                EKACK11 = ModelCommon.GetValue(rs, table["EKACK11"]);
            }
            if (table.ContainsKey("EKACK12"))
            {
                EKACK12 = ModelCommon.GetValue(rs, table["EKACK12"]);
            }
            if (table.ContainsKey("EKACK13"))
            {
                EKACK13 = ModelCommon.GetValue(rs, table["EKACK13"]);
            }
            if (table.ContainsKey("EKACK14"))
            {
                EKACK14 = ModelCommon.GetValue(rs, table["EKACK14"]);
            }
            if (table.ContainsKey("EKACK15"))
            {
                EKACK15 = ModelCommon.GetValue(rs, table["EKACK15"]);
            }
            if (table.ContainsKey("EKACK16"))
            {
                EKACK16 = ModelCommon.GetValue(rs, table["EKACK16"]);
            }
            if (table.ContainsKey("GEN_ISK1T"))
            {
                GEN_ISK1T = ModelCommon.GetValue(rs, table["GEN_ISK1T"]);
            }
            if (table.ContainsKey("GEN_ISK2T"))
            {
                GEN_ISK2T = ModelCommon.GetValue(rs, table["GEN_ISK2T"]);
            }
            if (table.ContainsKey("GEN_ISK3T"))
            {
                GEN_ISK3T = ModelCommon.GetValue(rs, table["GEN_ISK3T"]);
            }
            if (table.ContainsKey("CikisYeri"))
            {
                // CikisYeri and Degissin are parsed from text by their own ModelExtentions
                // helpers. Neither parse is guarded.
                CikisYeri = ModelExtentions.JTCikisYeriValue((string)ModelCommon.GetValue(rs, table["CikisYeri"]));
            }
            if (table.ContainsKey("Degissin"))
            {
                Degissin = ModelExtentions.JTFatUstDegissinValue((string)ModelCommon.GetValue(rs, table["Degissin"]));
            }
            if (table.ContainsKey("TopGirDepo"))
            {
                TopGirDepo = ModelCommon.GetValue(rs, table["TopGirDepo"]);
            }
            if (table.ContainsKey("TopDepo"))
            {
                TopDepo = ModelCommon.GetValue(rs, table["TopDepo"]);
            }
            if (table.ContainsKey("FiiliTarih"))
            {
                // FiiliTarih becomes null when its cell fails to convert.
                try
                {
                    FiiliTarih = ModelCommon.GetValue(rs, table["FiiliTarih"]);
                }
                catch
                {
                    FiiliTarih = null;
                }
            }
            if (table.ContainsKey("OdemeKodu"))
            {
                OdemeKodu = ModelCommon.GetValue(rs, table["OdemeKodu"]);
            }
            if (table.ContainsKey("KOSVADEGUNU"))
            {
                KOSVADEGUNU = ModelCommon.GetValue(rs, table["KOSVADEGUNU"]);
            }
            if (table.ContainsKey("BrMaliyet"))
            {
                BrMaliyet = ModelCommon.GetValue(rs, table["BrMaliyet"]);
            }
            if (table.ContainsKey("BOLGE_FARKI_ISK"))
            {
                BOLGE_FARKI_ISK = ModelCommon.GetValue(rs, table["BOLGE_FARKI_ISK"]);
            }
            if (table.ContainsKey("KDV1T"))
            {
                // The KDV columns follow the same alternating T/O order as the other two methods.
                // Each is independent of the others.
                KDV1T = ModelCommon.GetValue(rs, table["KDV1T"]);
            }
            if (table.ContainsKey("KDV1O"))
            {
                KDV1O = ModelCommon.GetValue(rs, table["KDV1O"]);
            }
            if (table.ContainsKey("KDV2O"))
            {
                KDV2O = ModelCommon.GetValue(rs, table["KDV2O"]);
            }
            if (table.ContainsKey("KDV2T"))
            {
                KDV2T = ModelCommon.GetValue(rs, table["KDV2T"]);
            }
            if (table.ContainsKey("KDV3O"))
            {
                KDV3O = ModelCommon.GetValue(rs, table["KDV3O"]);
            }
            if (table.ContainsKey("KDV3T"))
            {
                KDV3T = ModelCommon.GetValue(rs, table["KDV3T"]);
            }
            if (table.ContainsKey("KDV4O"))
            {
                KDV4O = ModelCommon.GetValue(rs, table["KDV4O"]);
            }
            if (table.ContainsKey("KDV4T"))
            {
                KDV4T = ModelCommon.GetValue(rs, table["KDV4T"]);
            }
            if (table.ContainsKey("KDV5O"))
            {
                KDV5O = ModelCommon.GetValue(rs, table["KDV5O"]);
            }
            if (table.ContainsKey("KDV5T"))
            {
                KDV5T = ModelCommon.GetValue(rs, table["KDV5T"]);
            }
            if (table.ContainsKey("GIB_FATIRS_NO"))
            {
                GIB_FATIRS_NO = ModelCommon.GetValue(rs, table["GIB_FATIRS_NO"]);
            }
            if (table.ContainsKey("BaglantiNo"))
            {
                BaglantiNo = ModelCommon.GetValue(rs, table["BaglantiNo"]);
            }
            if (table.ContainsKey("EFatOzelKod"))
            {
                EFatOzelKod = ModelCommon.GetValue(rs, table["EFatOzelKod"]);
            }
            if (table.ContainsKey("OKCSeriNo"))
            {
                OKCSeriNo = ModelCommon.GetValue(rs, table["OKCSeriNo"]);
            }
            if (table.ContainsKey("ZRaporNo"))
            {
                ZRaporNo = ModelCommon.GetValue(rs, table["ZRaporNo"]);
            }
            if (table.ContainsKey("OKCTarih"))
            {
                try
                {
                    // OKCTarih is guarded like the other dates, while the OKC text columns around
                    // it are not.
                    OKCTarih = ModelCommon.GetValue(rs, table["OKCTarih"]);
                }
                catch
                {
                    OKCTarih = null;
                }
            }
            if (table.ContainsKey("OKCFisNo"))
            {
                OKCFisNo = ModelCommon.GetValue(rs, table["OKCFisNo"]);
            }
            if (table.ContainsKey("OKCFisTip"))
            {
                OKCFisTip = ModelCommon.GetValue(rs, table["OKCFisTip"]);
            }
            if (table.ContainsKey("OTV"))
            {
                OTV = ModelCommon.GetValue(rs, table["OTV"]);
            }
            if (table.ContainsKey("EIrsaliye"))
            {
                EIrsaliye = ModelCommon.GetValue(rs, table["EIrsaliye"]);
            }
            if (table.ContainsKey("HalFaturasi"))
            {
                // HalFaturasi is parsed from the row's text with JTHalFatTipiValue.
                HalFaturasi = ModelExtentions.JTHalFatTipiValue((string)ModelCommon.GetValue(rs, table["HalFaturasi"]));
            }
            if (table.ContainsKey("FAT_ALTM3"))
            {
                FAT_ALTM3 = ModelCommon.GetValue(rs, table["FAT_ALTM3"]);
            }
            if (table.ContainsKey("DovBazTarihi"))
            {
                try
                {
                    // DovBazTarihi becomes null when its cell cannot be read as a date.
                    DovBazTarihi = ModelCommon.GetValue(rs, table["DovBazTarihi"]);
                }
                catch
                {
                    DovBazTarihi = null;
                }
            }
            if (table.ContainsKey("OTVTevTutar"))
            {
                OTVTevTutar = ModelCommon.GetValue(rs, table["OTVTevTutar"]);
            }
            if (table.ContainsKey("Bform"))
            {
                Bform = ModelCommon.GetValue(rs, table["Bform"]);
            }
            if (table.ContainsKey("EFatHarcamaBir"))
            {
                EFatHarcamaBir = ModelCommon.GetValue(rs, table["EFatHarcamaBir"]);
            }
            if (table.ContainsKey("Konaklama"))
            {
                Konaklama = ModelCommon.GetValue(rs, table["Konaklama"]);
            }
            if (table.ContainsKey("SarjFaturasi"))
            {
                // SarjFaturasi, IlacFaturasi and EBelgeSenaryo are the last enum columns. Each is
                // cast to string and parsed by its matching ModelExtentions helper, without a
                // guard.
                SarjFaturasi = ModelExtentions.JTSarjTipValue((string)ModelCommon.GetValue(rs, table["SarjFaturasi"]));
            }
            if (table.ContainsKey("Faturalanmayacak"))
            {
                Faturalanmayacak = ModelCommon.GetValue(rs, table["Faturalanmayacak"]);
            }
            if (table.ContainsKey("IlacFaturasi"))
            {
                IlacFaturasi = ModelExtentions.JTFaturaIlacTipValue((string)ModelCommon.GetValue(rs, table["IlacFaturasi"]));
            }
            if (table.ContainsKey("EBelgeSenaryo"))
            {
                EBelgeSenaryo = ModelExtentions.JTEBelgeSenaryoValue((string)ModelCommon.GetValue(rs, table["EBelgeSenaryo"]));
            }
            if (table.ContainsKey("EfatOzelKodAciklama"))
            {
                // This is the final assignment. Properties whose keys were missing from table keep
                // whatever values they held before the call.
                EfatOzelKodAciklama = ModelCommon.GetValue(rs, table["EfatOzelKodAciklama"]);
            }
        }
    }
}
