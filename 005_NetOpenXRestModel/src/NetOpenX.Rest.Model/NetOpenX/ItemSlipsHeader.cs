/*
 * Copies the header fields of an item slip from this REST model onto a FatUst object, writing only
 * the values the caller supplied. ToComUpdated walks the fields in a fixed order. Nullable values
 * are used when HasValue is true, and strings when isAssigned() accepts them. Enum-typed values
 * are translated with ToJEnum() and cast to the matching FatUst enum type. Each write is skipped
 * when dal already holds an equal value, so unchanged fields get no setter call, and date fields
 * are wrapped in their own error handling, which can reset a date on this model to
 * DateTime.MinValue instead of failing the copy.
 */
using NetOpenX50;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Utils;
using System;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class ItemSlipsHeader : global::NetOpenX.Rest.Core.Interface.IModel
    {
        /// <summary>
        /// Applies a partial update: a field left null or unassigned on this model keeps whatever
        /// value dal already has. Only dal's properties are written; the reference itself is never
        /// replaced. Statements run top to bottom and only the date fields catch exceptions. A
        /// throw from any other property stops the copy, with every earlier field already written
        /// to dal.
        /// </summary>
        public void ToComUpdated(ref FatUst dal)
        {
        	 // Nullable pattern used by most fields below. With Sube_Kodu = 5 and dal.Sube_Kodu =
        	 // 3, dal becomes 5. With Sube_Kodu = 3, no setter is called. With Sube_Kodu null, dal
        	 // keeps 3.
        	 if (Sube_Kodu.HasValue) { if (Sube_Kodu.Value != dal.Sube_Kodu) { dal.Sube_Kodu = Sube_Kodu.Value; } }
			 // String pattern: the value is copied only when isAssigned() accepts it and it
			 // differs from dal's current string under C# ordinal string equality.
			 if (CariKod.isAssigned() && CariKod != dal.CariKod) { dal.CariKod = CariKod; }
			 if (FATIRS_NO.isAssigned() && FATIRS_NO != dal.FATIRS_NO) { dal.FATIRS_NO = FATIRS_NO; }
			 // Date pattern, repeated for every DateTime field. The compare-and-assign runs inside
			 // try. If it throws with the message "Not a legal OleAut date.", the value is written
			 // once more without reading dal.Tarih first. If that retry throws, or the first
			 // exception has any other message, the exception is swallowed and this model's Tarih
			 // is set to DateTime.MinValue. The match is on exact message text, so a differently
			 // worded message takes the MinValue branch.
			 if (Tarih.HasValue) {  try { if (Tarih.Value != dal.Tarih) { dal.Tarih = Tarih.Value; } } catch (Exception d) { if (d.Message == "Not a legal OleAut date.") { try { dal.Tarih = Tarih.Value; } catch { Tarih = DateTime.MinValue; } } else { Tarih = DateTime.MinValue; } } }
			 // Enum pattern: ToJEnum() converts the model's value before the cast to TFaturaTip.
			 // The conversion is evaluated twice, once for the comparison and once for the
			 // assignment.
			 if (Tip.HasValue) { if ((TFaturaTip)Tip.Value.ToJEnum() != dal.Tip) { dal.Tip = (TFaturaTip)Tip.Value.ToJEnum(); } }
			 if (KOD1.isAssigned() && KOD1 != dal.KOD1) { dal.KOD1 = KOD1; }
			 if (YEDEK.isAssigned() && YEDEK != dal.YEDEK) { dal.YEDEK = YEDEK; }
			 if (KOD2.isAssigned() && KOD2 != dal.KOD2) { dal.KOD2 = KOD2; }
			 // TIPI is separate from Tip and is cast to TFaturaTipi rather than TFaturaTip; each
			 // is copied on its own.
			 if (TIPI.HasValue) { if ((TFaturaTipi)TIPI.Value.ToJEnum() != dal.TIPI) { dal.TIPI = (TFaturaTipi)TIPI.Value.ToJEnum(); } }
			 if (Aciklama.isAssigned() && Aciklama != dal.Aciklama) { dal.Aciklama = Aciklama; }
			 // Amount fields use the plain nullable pattern. Equality is the type's own == on the
			 // raw values with no rounding or tolerance, so any difference at all triggers a
			 // write.
			 if (BRUTTUTAR.HasValue) { if (BRUTTUTAR.Value != dal.BRUTTUTAR) { dal.BRUTTUTAR = BRUTTUTAR.Value; } }
			 if (KDV.HasValue) { if (KDV.Value != dal.KDV) { dal.KDV = KDV.Value; } }
			 if (DovizTut.HasValue) { if (DovizTut.Value != dal.DovizTut) { dal.DovizTut = DovizTut.Value; } }
			 if (SAT_ISKT.HasValue) { if (SAT_ISKT.Value != dal.SAT_ISKT) { dal.SAT_ISKT = SAT_ISKT.Value; } }
			 if (GENELTOPLAM.HasValue) { if (GENELTOPLAM.Value != dal.GENELTOPLAM) { dal.GENELTOPLAM = GENELTOPLAM.Value; } }
			 if (YUVARLAMA.HasValue) { if (YUVARLAMA.Value != dal.YUVARLAMA) { dal.YUVARLAMA = YUVARLAMA.Value; } }
			 if (MFAZ_ISKT.HasValue) { if (MFAZ_ISKT.Value != dal.MFAZ_ISKT) { dal.MFAZ_ISKT = MFAZ_ISKT.Value; } }
			 if (GEN_ISK1O.HasValue) { if (GEN_ISK1O.Value != dal.GEN_ISK1O) { dal.GEN_ISK1O = GEN_ISK1O.Value; } }
			 if (GEN_ISK2O.HasValue) { if (GEN_ISK2O.Value != dal.GEN_ISK2O) { dal.GEN_ISK2O = GEN_ISK2O.Value; } }
			 if (GEN_ISK3O.HasValue) { if (GEN_ISK3O.Value != dal.GEN_ISK3O) { dal.GEN_ISK3O = GEN_ISK3O.Value; } }
			 if (FAT_ALTM1.HasValue) { if (FAT_ALTM1.Value != dal.FAT_ALTM1) { dal.FAT_ALTM1 = FAT_ALTM1.Value; } }
			 if (FAT_ALTM2.HasValue) { if (FAT_ALTM2.Value != dal.FAT_ALTM2) { dal.FAT_ALTM2 = FAT_ALTM2.Value; } }
			 if (KS_KODU.isAssigned() && KS_KODU != dal.KS_KODU) { dal.KS_KODU = KS_KODU; }
			 if (SIPARIS_NUMARASI.isAssigned() && SIPARIS_NUMARASI != dal.SIPARIS_NUMARASI) { dal.SIPARIS_NUMARASI = SIPARIS_NUMARASI; }
			 if (ODEMEGUNU.HasValue) { if (ODEMEGUNU.Value != dal.ODEMEGUNU) { dal.ODEMEGUNU = ODEMEGUNU.Value; } }
			 // Same date handling as Tarih. A failure here resets only ODEMETARIHI on this model,
			 // whatever happened to ODEMEGUNU just above.
			 if (ODEMETARIHI.HasValue) {  try { if (ODEMETARIHI.Value != dal.ODEMETARIHI) { dal.ODEMETARIHI = ODEMETARIHI.Value; } } catch (Exception d) { if (d.Message == "Not a legal OleAut date.") { try { dal.ODEMETARIHI = ODEMETARIHI.Value; } catch { ODEMETARIHI = DateTime.MinValue; } } else { ODEMETARIHI = DateTime.MinValue; } } }
			 if (ENTEGRE_TRH.HasValue) {  try { if (ENTEGRE_TRH.Value != dal.ENTEGRE_TRH) { dal.ENTEGRE_TRH = ENTEGRE_TRH.Value; } } catch (Exception d) { if (d.Message == "Not a legal OleAut date.") { try { dal.ENTEGRE_TRH = ENTEGRE_TRH.Value; } catch { ENTEGRE_TRH = DateTime.MinValue; } } else { ENTEGRE_TRH = DateTime.MinValue; } } }
			 if (KDV_DAHILMI.HasValue) { if (KDV_DAHILMI.Value != dal.KDV_DAHILMI) { dal.KDV_DAHILMI = KDV_DAHILMI.Value; } }
			 if (SIPARIS_TEST.HasValue) {  try { if (SIPARIS_TEST.Value != dal.SIPARIS_TEST) { dal.SIPARIS_TEST = SIPARIS_TEST.Value; } } catch (Exception d) { if (d.Message == "Not a legal OleAut date.") { try { dal.SIPARIS_TEST = SIPARIS_TEST.Value; } catch { SIPARIS_TEST = DateTime.MinValue; } } else { SIPARIS_TEST = DateTime.MinValue; } } }
			 if (CARI_KOD2.isAssigned() && CARI_KOD2 != dal.CARI_KOD2) { dal.CARI_KOD2 = CARI_KOD2; }
			 if (PLA_KODU.isAssigned() && PLA_KODU != dal.PLA_KODU) { dal.PLA_KODU = PLA_KODU; }
			 if (SIRANO.HasValue) { if (SIRANO.Value != dal.SIRANO) { dal.SIRANO = SIRANO.Value; } }
			 if (DOVIZTIP.HasValue) { if (DOVIZTIP.Value != dal.DOVIZTIP) { dal.DOVIZTIP = DOVIZTIP.Value; } }
			 if (Proje_Kodu.isAssigned() && Proje_Kodu != dal.Proje_Kodu) { dal.Proje_Kodu = Proje_Kodu; }
			 if (KOSULKODU.isAssigned() && KOSULKODU != dal.KOSULKODU) { dal.KOSULKODU = KOSULKODU; }
			 if (FIYATTARIHI.HasValue) {  try { if (FIYATTARIHI.Value != dal.FIYATTARIHI) { dal.FIYATTARIHI = FIYATTARIHI.Value; } } catch (Exception d) { if (d.Message == "Not a legal OleAut date.") { try { dal.FIYATTARIHI = FIYATTARIHI.Value; } catch { FIYATTARIHI = DateTime.MinValue; } } else { FIYATTARIHI = DateTime.MinValue; } } }
			 if (KOSULTARIHI.HasValue) {  try { if (KOSULTARIHI.Value != dal.KOSULTARIHI) { dal.KOSULTARIHI = KOSULTARIHI.Value; } } catch (Exception d) { if (d.Message == "Not a legal OleAut date.") { try { dal.KOSULTARIHI = KOSULTARIHI.Value; } catch { KOSULTARIHI = DateTime.MinValue; } } else { KOSULTARIHI = DateTime.MinValue; } } }
			 if (GENISK1TIP.HasValue) { if (GENISK1TIP.Value != dal.GENISK1TIP) { dal.GENISK1TIP = GENISK1TIP.Value; } }
			 if (GENISK2TIP.HasValue) { if (GENISK2TIP.Value != dal.GENISK2TIP) { dal.GENISK2TIP = GENISK2TIP.Value; } }
			 if (GENISK3TIP.HasValue) { if (GENISK3TIP.Value != dal.GENISK3TIP) { dal.GENISK3TIP = GENISK3TIP.Value; } }
			 if (EXPORTTYPE.HasValue) { if (EXPORTTYPE.Value != dal.EXPORTTYPE) { dal.EXPORTTYPE = EXPORTTYPE.Value; } }
			 if (EXGUMRUKNO.isAssigned() && EXGUMRUKNO != dal.EXGUMRUKNO) { dal.EXGUMRUKNO = EXGUMRUKNO; }
			 if (EXGUMTARIH.HasValue) {  try { if (EXGUMTARIH.Value != dal.EXGUMTARIH) { dal.EXGUMTARIH = EXGUMTARIH.Value; } } catch (Exception d) { if (d.Message == "Not a legal OleAut date.") { try { dal.EXGUMTARIH = EXGUMTARIH.Value; } catch { EXGUMTARIH = DateTime.MinValue; } } else { EXGUMTARIH = DateTime.MinValue; } } }
			 if (EXFIILITARIH.HasValue) {  try { if (EXFIILITARIH.Value != dal.EXFIILITARIH) { dal.EXFIILITARIH = EXFIILITARIH.Value; } } catch (Exception d) { if (d.Message == "Not a legal OleAut date.") { try { dal.EXFIILITARIH = EXFIILITARIH.Value; } catch { EXFIILITARIH = DateTime.MinValue; } } else { EXFIILITARIH = DateTime.MinValue; } } }
			 if (EXPORTREFNO.isAssigned() && EXPORTREFNO != dal.EXPORTREFNO) { dal.EXPORTREFNO = EXPORTREFNO; }
			 // AMBHARTUR is converted with ToJEnum() and cast to TAmbarHarTur, like the other enum
			 // fields.
			 if (AMBHARTUR.HasValue) { if ((TAmbarHarTur)AMBHARTUR.Value.ToJEnum() != dal.AMBHARTUR) { dal.AMBHARTUR = (TAmbarHarTur)AMBHARTUR.Value.ToJEnum(); } }
			 if (OnayTipi.isAssigned() && OnayTipi != dal.OnayTipi) { dal.OnayTipi = OnayTipi; }
			 if (OnayNum.HasValue) { if (OnayNum.Value != dal.OnayNum) { dal.OnayNum = OnayNum.Value; } }
			 if (GCKOD_GIRIS.HasValue) { if (GCKOD_GIRIS.Value != dal.GCKOD_GIRIS) { dal.GCKOD_GIRIS = GCKOD_GIRIS.Value; } }
			 if (GCKOD_CIKIS.HasValue) { if (GCKOD_CIKIS.Value != dal.GCKOD_CIKIS) { dal.GCKOD_CIKIS = GCKOD_CIKIS.Value; } }
			 // The sixteen EKACK fields are independent strings, each copied only if assigned. A
			 // caller can set EKACK3 alone and leave the other fifteen on dal as they were.
			 if (EKACK1.isAssigned() && EKACK1 != dal.EKACK1) { dal.EKACK1 = EKACK1; }
			 if (EKACK2.isAssigned() && EKACK2 != dal.EKACK2) { dal.EKACK2 = EKACK2; }
			 if (EKACK3.isAssigned() && EKACK3 != dal.EKACK3) { dal.EKACK3 = EKACK3; }
			 if (EKACK4.isAssigned() && EKACK4 != dal.EKACK4) { dal.EKACK4 = EKACK4; }
			 if (EKACK5.isAssigned() && EKACK5 != dal.EKACK5) { dal.EKACK5 = EKACK5; }
			 if (EKACK6.isAssigned() && EKACK6 != dal.EKACK6) { dal.EKACK6 = EKACK6; }
			 if (EKACK7.isAssigned() && EKACK7 != dal.EKACK7) { dal.EKACK7 = EKACK7; }
			 if (EKACK8.isAssigned() && EKACK8 != dal.EKACK8) { dal.EKACK8 = EKACK8; }
			 if (EKACK9.isAssigned() && EKACK9 != dal.EKACK9) { dal.EKACK9 = EKACK9; }
			 if (EKACK10.isAssigned() && EKACK10 != dal.EKACK10) { dal.EKACK10 = EKACK10; }
			 if (EKACK11.isAssigned() && EKACK11 != dal.EKACK11) { dal.EKACK11 = EKACK11; }
			 if (EKACK12.isAssigned() && EKACK12 != dal.EKACK12) { dal.EKACK12 = EKACK12; }
			 if (EKACK13.isAssigned() && EKACK13 != dal.EKACK13) { dal.EKACK13 = EKACK13; }
			 if (EKACK14.isAssigned() && EKACK14 != dal.EKACK14) { dal.EKACK14 = EKACK14; }
			 if (EKACK15.isAssigned() && EKACK15 != dal.EKACK15) { dal.EKACK15 = EKACK15; }
			 if (EKACK16.isAssigned() && EKACK16 != dal.EKACK16) { dal.EKACK16 = EKACK16; }
			 // GEN_ISK1T to GEN_ISK3T are separate from GEN_ISK1O to GEN_ISK3O copied earlier.
			 // Neither set is computed from the other here, so the caller supplies each value it
			 // wants changed.
			 if (GEN_ISK1T.HasValue) { if (GEN_ISK1T.Value != dal.GEN_ISK1T) { dal.GEN_ISK1T = GEN_ISK1T.Value; } }
			 if (GEN_ISK2T.HasValue) { if (GEN_ISK2T.Value != dal.GEN_ISK2T) { dal.GEN_ISK2T = GEN_ISK2T.Value; } }
			 if (GEN_ISK3T.HasValue) { if (GEN_ISK3T.Value != dal.GEN_ISK3T) { dal.GEN_ISK3T = GEN_ISK3T.Value; } }
			 // CikisYeri and Degissin use the enum pattern, cast to TCikisYeri and TFatUstDegissin
			 // respectively.
			 if (CikisYeri.HasValue) { if ((TCikisYeri)CikisYeri.Value.ToJEnum() != dal.CikisYeri) { dal.CikisYeri = (TCikisYeri)CikisYeri.Value.ToJEnum(); } }
			 if (Degissin.HasValue) { if ((TFatUstDegissin)Degissin.Value.ToJEnum() != dal.Degissin) { dal.Degissin = (TFatUstDegissin)Degissin.Value.ToJEnum(); } }
			 if (TopGirDepo.HasValue) { if (TopGirDepo.Value != dal.TopGirDepo) { dal.TopGirDepo = TopGirDepo.Value; } }
			 if (TopDepo.HasValue) { if (TopDepo.Value != dal.TopDepo) { dal.TopDepo = TopDepo.Value; } }
			 // FiiliTarih gets the same try/catch date handling, resetting only this model's
			 // FiiliTarih on failure.
			 if (FiiliTarih.HasValue) {  try { if (FiiliTarih.Value != dal.FiiliTarih) { dal.FiiliTarih = FiiliTarih.Value; } } catch (Exception d) { if (d.Message == "Not a legal OleAut date.") { try { dal.FiiliTarih = FiiliTarih.Value; } catch { FiiliTarih = DateTime.MinValue; } } else { FiiliTarih = DateTime.MinValue; } } }
			 if (OdemeKodu.isAssigned() && OdemeKodu != dal.OdemeKodu) { dal.OdemeKodu = OdemeKodu; }
			 if (KOSVADEGUNU.HasValue) { if (KOSVADEGUNU.Value != dal.KOSVADEGUNU) { dal.KOSVADEGUNU = KOSVADEGUNU.Value; } }
			 if (BrMaliyet.HasValue) { if (BrMaliyet.Value != dal.BrMaliyet) { dal.BrMaliyet = BrMaliyet.Value; } }
			 if (BOLGE_FARKI_ISK.HasValue) { if (BOLGE_FARKI_ISK.Value != dal.BOLGE_FARKI_ISK) { dal.BOLGE_FARKI_ISK = BOLGE_FARKI_ISK.Value; } }
			 // The per-rate KDV1T to KDV5T and KDV1O to KDV5O values are copied one by one.
			 // Nothing here recomputes or checks KDV against them.
			 if (KDV1T.HasValue) { if (KDV1T.Value != dal.KDV1T) { dal.KDV1T = KDV1T.Value; } }
			 if (KDV1O.HasValue) { if (KDV1O.Value != dal.KDV1O) { dal.KDV1O = KDV1O.Value; } }
			 if (KDV2O.HasValue) { if (KDV2O.Value != dal.KDV2O) { dal.KDV2O = KDV2O.Value; } }
			 if (KDV2T.HasValue) { if (KDV2T.Value != dal.KDV2T) { dal.KDV2T = KDV2T.Value; } }
			 if (KDV3O.HasValue) { if (KDV3O.Value != dal.KDV3O) { dal.KDV3O = KDV3O.Value; } }
			 if (KDV3T.HasValue) { if (KDV3T.Value != dal.KDV3T) { dal.KDV3T = KDV3T.Value; } }
			 if (KDV4O.HasValue) { if (KDV4O.Value != dal.KDV4O) { dal.KDV4O = KDV4O.Value; } }
			 if (KDV4T.HasValue) { if (KDV4T.Value != dal.KDV4T) { dal.KDV4T = KDV4T.Value; } }
			 if (KDV5O.HasValue) { if (KDV5O.Value != dal.KDV5O) { dal.KDV5O = KDV5O.Value; } }
			 if (KDV5T.HasValue) { if (KDV5T.Value != dal.KDV5T) { dal.KDV5T = KDV5T.Value; } }
			 if (GIB_FATIRS_NO.isAssigned() && GIB_FATIRS_NO != dal.GIB_FATIRS_NO) { dal.GIB_FATIRS_NO = GIB_FATIRS_NO; }
			 if (BaglantiNo.HasValue) { if (BaglantiNo.Value != dal.BaglantiNo) { dal.BaglantiNo = BaglantiNo.Value; } }
			 if (EFatOzelKod.HasValue) { if (EFatOzelKod.Value != dal.EFatOzelKod) { dal.EFatOzelKod = EFatOzelKod.Value; } }
			 if (OKCSeriNo.isAssigned() && OKCSeriNo != dal.OKCSeriNo) { dal.OKCSeriNo = OKCSeriNo; }
			 if (ZRaporNo.isAssigned() && ZRaporNo != dal.ZRaporNo) { dal.ZRaporNo = ZRaporNo; }
			 // OKCTarih uses the date handling described at Tarih.
			 if (OKCTarih.HasValue) {  try { if (OKCTarih.Value != dal.OKCTarih) { dal.OKCTarih = OKCTarih.Value; } } catch (Exception d) { if (d.Message == "Not a legal OleAut date.") { try { dal.OKCTarih = OKCTarih.Value; } catch { OKCTarih = DateTime.MinValue; } } else { OKCTarih = DateTime.MinValue; } } }
			 if (OKCFisNo.isAssigned() && OKCFisNo != dal.OKCFisNo) { dal.OKCFisNo = OKCFisNo; }
			 if (OKCFisTip.isAssigned() && OKCFisTip != dal.OKCFisTip) { dal.OKCFisTip = OKCFisTip; }
			 if (OTV.HasValue) { if (OTV.Value != dal.OTV) { dal.OTV = OTV.Value; } }
			 if (EIrsaliye.HasValue) { if (EIrsaliye.Value != dal.EIrsaliye) { dal.EIrsaliye = EIrsaliye.Value; } }
			 // HalFaturasi is converted with ToJEnum() and cast to THalFatTipi before comparing.
			 if (HalFaturasi.HasValue) { if ((THalFatTipi)HalFaturasi.Value.ToJEnum() != dal.HalFaturasi) { dal.HalFaturasi = (THalFatTipi)HalFaturasi.Value.ToJEnum(); } }
			 if (FAT_ALTM3.HasValue) { if (FAT_ALTM3.Value != dal.FAT_ALTM3) { dal.FAT_ALTM3 = FAT_ALTM3.Value; } }
			 // DovBazTarihi uses the same date handling, falling back to DateTime.MinValue on this
			 // model.
			 if (DovBazTarihi.HasValue) {  try { if (DovBazTarihi.Value != dal.DovBazTarihi) { dal.DovBazTarihi = DovBazTarihi.Value; } } catch (Exception d) { if (d.Message == "Not a legal OleAut date.") { try { dal.DovBazTarihi = DovBazTarihi.Value; } catch { DovBazTarihi = DateTime.MinValue; } } else { DovBazTarihi = DateTime.MinValue; } } }
			 if (OTVTevTutar.HasValue) { if (OTVTevTutar.Value != dal.OTVTevTutar) { dal.OTVTevTutar = OTVTevTutar.Value; } }
			 if (Bform.isAssigned() && Bform != dal.Bform) { dal.Bform = Bform; }
			 if (EFatHarcamaBir.isAssigned() && EFatHarcamaBir != dal.EFatHarcamaBir) { dal.EFatHarcamaBir = EFatHarcamaBir; }
			 if (Konaklama.HasValue) { if (Konaklama.Value != dal.Konaklama) { dal.Konaklama = Konaklama.Value; } }
			 // SarjFaturasi, IlacFaturasi and EBelgeSenaryo are the last enum fields, cast to
			 // TSarjTip, TFaturaIlacTip and TEBelgeSenaryo after ToJEnum().
			 if (SarjFaturasi.HasValue) { if ((TSarjTip)SarjFaturasi.Value.ToJEnum() != dal.SarjFaturasi) { dal.SarjFaturasi = (TSarjTip)SarjFaturasi.Value.ToJEnum(); } }
			 if (Faturalanmayacak.HasValue) { if (Faturalanmayacak.Value != dal.Faturalanmayacak) { dal.Faturalanmayacak = Faturalanmayacak.Value; } }
			 if (IlacFaturasi.HasValue) { if ((TFaturaIlacTip)IlacFaturasi.Value.ToJEnum() != dal.IlacFaturasi) { dal.IlacFaturasi = (TFaturaIlacTip)IlacFaturasi.Value.ToJEnum(); } }
			 if (EBelgeSenaryo.HasValue) { if ((TEBelgeSenaryo)EBelgeSenaryo.Value.ToJEnum() != dal.EBelgeSenaryo) { dal.EBelgeSenaryo = (TEBelgeSenaryo)EBelgeSenaryo.Value.ToJEnum(); } }
			 // The method ends after this field without calling any save or post method on dal;
			 // any such step is left to the caller.
			 if (EfatOzelKodAciklama.isAssigned() && EfatOzelKodAciklama != dal.EfatOzelKodAciklama) { dal.EfatOzelKodAciklama = EfatOzelKodAciklama; }
        }
    }
}
