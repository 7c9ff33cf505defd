/*
 * Copies the values of an item slip line model onto a NetOpenX FatKalem line object, and writes
 * only the fields the caller actually supplied. Each property is checked in turn. String fields
 * must pass isAssigned(), and nullable fields must be non-null. The setter runs only when the new
 * value differs from what the FatKalem already holds, so fields that were not supplied keep their
 * current values. Each date field has its own try/catch. When a date cannot be written, the
 * model's own field is reset to DateTime.MinValue and the rest of the update continues.
 */
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Interface;
using NetOpenX50;
using NetOpenX.Rest.Core.Models.Attributes;
using Newtonsoft.Json;
using NetOpenX.Rest.Utils;
using System;


namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class ItemSlipLines : IModel
    {

        /// <summary>
        /// Applies a partial update to dal, which must not be null because every line reads its
        /// current value before writing. Fields are handled one by one in the listed order. Only
        /// the date blocks catch exceptions. If any other getter or setter throws, the method stops
        /// there: fields above that line are already written and fields below it are untouched.
        /// Nothing is created, validated or saved here.
        /// </summary>
        public void ToComUpdated(ref FatKalem dal)
        {

            #region UniRefStructCreator

           

            // A string is written only when isAssigned() accepts the model value and the value
            // differs from dal's. If isAssigned() rejects the value, the FatKalem keeps its
            // existing text. A string field therefore cannot be set to a value that isAssigned()
            // rejects.
            if (StokKodu.isAssigned() && StokKodu != dal.StokKodu) dal.StokKodu = StokKodu; 
            // For nullable fields, null means "not supplied". The lifted != compares the model
            // value with the current one. Example: Sira = null leaves dal.Sira as it is. Sira = 5
            // while dal.Sira is already 5 skips the setter. Sira = 7 while dal.Sira is 5 writes 7.
            if (Sira != null && Sira != dal.Sira) dal.Sira = Sira.Value; 
            if (STra_FATIRSNO.isAssigned() && STra_FATIRSNO != dal.STra_FATIRSNO) dal.STra_FATIRSNO = STra_FATIRSNO; 
            if (STra_GCMIK != null && STra_GCMIK != dal.STra_GCMIK) dal.STra_GCMIK = STra_GCMIK.Value;
            if (STra_GCMIK2 != null && STra_GCMIK2 != dal.STra_GCMIK2) dal.STra_GCMIK2 = STra_GCMIK2.Value;
            // CEVRIM is copied as a plain value. No related quantity such as STra_GCMIK2 is
            // recalculated here, so the caller must supply both fields if both should change.
            if (CEVRIM != null && CEVRIM != dal.CEVRIM) dal.CEVRIM = CEVRIM.Value;
            // The comparison reads dal.STra_TAR, so it sits inside the try: the failure can come
            // from that read or from the setter. If the exception message is exactly "Not a legal
            // OleAut date.", the comparison is skipped and the value is assigned directly. If that
            // retry also throws, or the first exception had any other message, the model's
            // STra_TAR is set to DateTime.MinValue and no further write to dal is attempted. No
            // exception leaves this block.
            if (STra_TAR != null) { try { if (STra_TAR != dal.STra_TAR) dal.STra_TAR = STra_TAR.Value;     }  catch(System.Exception hata)        {   if(  hata.Message== "Not a legal OleAut date.") { try {dal.STra_TAR = STra_TAR.Value; } catch { STra_TAR = DateTime.MinValue; }  } else{  STra_TAR= DateTime.MinValue;  }   }  } 
            if (STra_NF != null && STra_NF != dal.STra_NF) dal.STra_NF = STra_NF.Value; 
            if (STra_BF != null && STra_BF != dal.STra_BF) dal.STra_BF = STra_BF.Value; 
            if (STra_IAF != null && STra_IAF != dal.STra_IAF) dal.STra_IAF = STra_IAF.Value; 
            if (STra_KDV != null && STra_KDV != dal.STra_KDV) dal.STra_KDV = STra_KDV.Value; 
            if (STra_SatIsk != null && STra_SatIsk != dal.STra_SatIsk) dal.STra_SatIsk = STra_SatIsk.Value; 
            if (STra_SatIsk2 != null && STra_SatIsk2 != dal.STra_SatIsk2) dal.STra_SatIsk2 = STra_SatIsk2.Value; 
            if (STra_MALFISK != null && STra_MALFISK != dal.STra_MALFISK) dal.STra_MALFISK = STra_MALFISK.Value; 
            // STra_HTUR follows the string rule. Sending the same text that dal already holds
            // causes no setter call at all.
            if (STra_HTUR.isAssigned() && STra_HTUR != dal.STra_HTUR) dal.STra_HTUR = STra_HTUR; 
            if (STra_DOVTIP != null && STra_DOVTIP != dal.STra_DOVTIP) dal.STra_DOVTIP = STra_DOVTIP.Value;
            if (PROMASYON_KODU != null && PROMASYON_KODU != dal.PROMASYON_KODU) dal.PROMASYON_KODU = PROMASYON_KODU.Value;
            if (STra_DOVFIAT != null && STra_DOVFIAT != dal.STra_DOVFIAT) dal.STra_DOVFIAT = STra_DOVFIAT.Value; 
            if (STra_ODEGUN != null && STra_ODEGUN != dal.STra_ODEGUN) dal.STra_ODEGUN = STra_ODEGUN.Value;
            if (STra_KOD1.isAssigned() && STra_KOD1 != dal.STra_KOD1) dal.STra_KOD1 = STra_KOD1; 
            if (STra_KOD2.isAssigned() && STra_KOD2 != dal.STra_KOD2) dal.STra_KOD2 = STra_KOD2; 
            if (STra_SIPNUM.isAssigned() && STra_SIPNUM != dal.STra_SIPNUM) dal.STra_SIPNUM = STra_SIPNUM; 
            if (STra_SIP_TURU.isAssigned() && STra_SIP_TURU != dal.STra_SIP_TURU) dal.STra_SIP_TURU = STra_SIP_TURU; 
            if (Plasiyer_Kodu.isAssigned() && Plasiyer_Kodu != dal.Plasiyer_Kodu) dal.Plasiyer_Kodu = Plasiyer_Kodu; 
            if (Ekalanneden.isAssigned() && Ekalanneden != dal.Ekalanneden) dal.Ekalanneden = Ekalanneden; 
            if (Ekalan.isAssigned() && Ekalan != dal.Ekalan) dal.Ekalan = Ekalan; 
            if (Ekalan1.isAssigned() && Ekalan1 != dal.Ekalan1) dal.Ekalan1 = Ekalan1;
            if (Stra_Otv != null && Stra_Otv != dal.Stra_Otv) dal.Stra_Otv = Stra_Otv.Value;
            if (Redneden != null && Redneden != dal.Redneden) dal.Redneden = Redneden.Value;
            if (STra_SIPKONT != null && STra_SIPKONT != dal.STra_SIPKONT) dal.STra_SIPKONT = STra_SIPKONT.Value;
            if (Ambarkabulno.isAssigned() && Ambarkabulno != dal.Ambarkabulno) dal.Ambarkabulno = Ambarkabulno;
            if (Firmadovtip != null && Firmadovtip != dal.Firmadovtip) dal.Firmadovtip = Firmadovtip.Value;
            if (Firmadovtut != null && Firmadovtut != dal.Firmadovtut) dal.Firmadovtut = Firmadovtut.Value;
            if (Firmadovmal != null && Firmadovmal != dal.Firmadovmal) dal.Firmadovmal = Firmadovmal.Value;
            if (Update_Kodu.isAssigned() && Update_Kodu != dal.Update_Kodu) dal.Update_Kodu = Update_Kodu;
            if (Irsaliyeno.isAssigned() && Irsaliyeno != dal.Irsaliyeno) dal.Irsaliyeno = Irsaliyeno; 
            // Irsaliyetar uses the same date block. On failure the model's Irsaliyetar becomes
            // DateTime.MinValue, not the FatKalem's. After the call, a MinValue here shows that
            // the date was not written, unless the model already held MinValue.
            if (Irsaliyetar != null) { try { if (Irsaliyetar != dal.Irsaliyetar) dal.Irsaliyetar = Irsaliyetar.Value;     }  catch(System.Exception hata)        {   if(  hata.Message== "Not a legal OleAut date.") { try {dal.Irsaliyetar = Irsaliyetar.Value; } catch { Irsaliyetar = DateTime.MinValue; }  } else{  Irsaliyetar= DateTime.MinValue;  }   }  } 
            if (Stra_KosulK.isAssigned() && Stra_KosulK != dal.Stra_KosulK) dal.Stra_KosulK = Stra_KosulK;
            if (Ecza_fat_tip != null && Ecza_fat_tip != dal.Ecza_fat_tip) dal.Ecza_fat_tip = Ecza_fat_tip.Value;
            // Every date field repeats this whole block under its own name. A new date field needs
            // the full block: a plain one-line assignment would let a conversion error escape and
            // skip every field below it.
            if (STra_testar != null) { try { if (STra_testar != dal.STra_testar) dal.STra_testar = STra_testar.Value;     }  catch(System.Exception hata)        {   if(  hata.Message== "Not a legal OleAut date.") { try {dal.STra_testar = STra_testar.Value; } catch { STra_testar = DateTime.MinValue; }  } else{  STra_testar= DateTime.MinValue;  }   }  } 
            if (Olcubr != null && Olcubr != dal.Olcubr) dal.Olcubr = Olcubr.Value;
            // Vadetar is handled like the other dates. If writing it fails, the fields that follow
            // are still copied, because the catch absorbs the error.
            if (Vadetar != null) { try { if (Vadetar != dal.Vadetar) dal.Vadetar = Vadetar.Value;     }  catch(System.Exception hata)        {   if(  hata.Message== "Not a legal OleAut date.") { try {dal.Vadetar = Vadetar.Value; } catch { Vadetar = DateTime.MinValue; }  } else{  Vadetar= DateTime.MinValue;  }   }  } 
            if (Listeno.isAssigned() && Listeno != dal.Listeno) dal.Listeno = Listeno; 
            if (BaglantiNo != null && BaglantiNo != dal.BaglantiNo) dal.BaglantiNo = BaglantiNo.Value;
            if (BrCevrim1 != null && BrCevrim1 != dal.BrCevrim1) dal.BrCevrim1 = BrCevrim1.Value;
            if (BrCevrim2 != null && BrCevrim2 != dal.BrCevrim2) dal.BrCevrim2 = BrCevrim2.Value;
            if (Yed_Bf != null && Yed_Bf != dal.Yed_Bf) dal.Yed_Bf = Yed_Bf.Value; 
            if (STra_BGTIP.isAssigned() && STra_BGTIP != dal.STra_BGTIP) dal.STra_BGTIP = STra_BGTIP;
            if (MuhasebeKodu.isAssigned() && MuhasebeKodu != dal.MuhasebeKodu) dal.MuhasebeKodu = MuhasebeKodu; 
            if (ReferansKodu.isAssigned() && ReferansKodu != dal.ReferansKodu) dal.ReferansKodu = ReferansKodu; 
            if (C_Yedek6.isAssigned() && C_Yedek6 != dal.C_Yedek6) dal.C_Yedek6 = C_Yedek6;
            if (ProjeKodu.isAssigned() && ProjeKodu != dal.ProjeKodu) dal.ProjeKodu = ProjeKodu; 
            if (STra_FTIRSIP.isAssigned() && STra_FTIRSIP != dal.STra_FTIRSIP) dal.STra_FTIRSIP = STra_FTIRSIP; 
            if (STra_CARI_KOD.isAssigned() && STra_CARI_KOD != dal.STra_CARI_KOD) dal.STra_CARI_KOD = STra_CARI_KOD; 
            if (STra_GC.isAssigned() && STra_GC != dal.STra_GC) dal.STra_GC = STra_GC;
            // DEPO_KODU and Gir_Depo_Kodu are independent nullable fields. Supplying only one of
            // them changes only that one.
            if (DEPO_KODU != null && DEPO_KODU != dal.DEPO_KODU) dal.DEPO_KODU = DEPO_KODU.Value;
            if (Gir_Depo_Kodu != null && Gir_Depo_Kodu != dal.Gir_Depo_Kodu) dal.Gir_Depo_Kodu = Gir_Depo_Kodu.Value;
            if (STra_ACIK.isAssigned() && STra_ACIK != dal.STra_ACIK) dal.STra_ACIK = STra_ACIK; 
            if (Stra_OnayTipi.isAssigned() && Stra_OnayTipi != dal.Stra_OnayTipi) dal.Stra_OnayTipi = Stra_OnayTipi; 
            if (Stra_OnayNum != null && Stra_OnayNum != dal.Stra_OnayNum) dal.Stra_OnayNum = Stra_OnayNum.Value;
            if (Stra_SubeKodu != null && Stra_SubeKodu != dal.Stra_SubeKodu) dal.Stra_SubeKodu = Stra_SubeKodu.Value;
            if (Stok_IsletmeKod != null && Stok_IsletmeKod != dal.Stok_IsletmeKod) dal.Stok_IsletmeKod = Stok_IsletmeKod.Value;
            if (Stok_SubeKod != null && Stok_SubeKod != dal.Stok_SubeKod) dal.Stok_SubeKod = Stok_SubeKod.Value;
            if (Stra_Exporttype != null && Stra_Exporttype != dal.Stra_Exporttype) dal.Stra_Exporttype = Stra_Exporttype.Value; 
            // IncKeyNo and IncKeyNo2 go through the same null-and-compare rule as the other
            // fields. This method does not generate or check them.
            if (IncKeyNo != null && IncKeyNo != dal.IncKeyNo) dal.IncKeyNo = IncKeyNo.Value;
            if (IncKeyNo2 != null && IncKeyNo2 != dal.IncKeyNo2) dal.IncKeyNo2 = IncKeyNo2.Value;
            if (TesMik != null && TesMik != dal.TesMik) dal.TesMik = TesMik.Value;
            if (TesMFMik != null && TesMFMik != dal.TesMFMik) dal.TesMFMik = TesMFMik.Value;
            if (MALADI.isAssigned() && MALADI != dal.MALADI) dal.MALADI = MALADI; 
            if (SATREF_KOD.isAssigned() && SATREF_KOD != dal.SATREF_KOD) dal.SATREF_KOD = SATREF_KOD; 
            if (STOK_GRKOD.isAssigned() && STOK_GRKOD != dal.STOK_GRKOD) dal.STOK_GRKOD = STOK_GRKOD; 
            if (STOK_FIYATKODU.isAssigned() && STOK_FIYATKODU != dal.STOK_FIYATKODU) dal.STOK_FIYATKODU = STOK_FIYATKODU; 
            if (STMUHDKOD != null && STMUHDKOD != dal.STMUHDKOD) dal.STMUHDKOD = STMUHDKOD.Value;
            if (SONGIRBFIAT != null && SONGIRBFIAT != dal.SONGIRBFIAT) dal.SONGIRBFIAT = SONGIRBFIAT.Value;
            if (OBR1.isAssigned() && OBR1 != dal.OBR1) dal.OBR1 = OBR1; 
            if (OBR2.isAssigned() && OBR2 != dal.OBR2) dal.OBR2 = OBR2; 
            if (OBR3.isAssigned() && OBR3 != dal.OBR3) dal.OBR3 = OBR3;
            if (SabitDepKod != null && SabitDepKod != dal.SabitDepKod) dal.SabitDepKod = SabitDepKod.Value;
            if (DOVTIP != null && DOVTIP != dal.DOVTIP) dal.DOVTIP = DOVTIP.Value;
            if (DOVIZ_TURU != null && DOVIZ_TURU != dal.DOVIZ_TURU) dal.DOVIZ_TURU = DOVIZ_TURU.Value;
            // The seven Fiyatlar slots are copied one at a time. Example: a model with only
            // Fiyatlar3 = 12.5 changes that slot alone and leaves the other six as they were on
            // dal.
            if (Fiyatlar1 != null && Fiyatlar1 != dal.Fiyatlar1) dal.Fiyatlar1 = Fiyatlar1.Value;
            if (Fiyatlar2 != null && Fiyatlar2 != dal.Fiyatlar2) dal.Fiyatlar2 = Fiyatlar2.Value;
            if (Fiyatlar3 != null && Fiyatlar3 != dal.Fiyatlar3) dal.Fiyatlar3 = Fiyatlar3.Value;
            if (Fiyatlar4 != null && Fiyatlar4 != dal.Fiyatlar4) dal.Fiyatlar4 = Fiyatlar4.Value;
            if (Fiyatlar5 != null && Fiyatlar5 != dal.Fiyatlar5) dal.Fiyatlar5 = Fiyatlar5.Value;
            if (Fiyatlar6 != null && Fiyatlar6 != dal.Fiyatlar6) dal.Fiyatlar6 = Fiyatlar6.Value;
            if (Fiyatlar7 != null && Fiyatlar7 != dal.Fiyatlar7) dal.Fiyatlar7 = Fiyatlar7.Value;
            // Kilit is a string field. It is compared and written like any other, and the method
            // does not check it before writing the fields that follow.
            if (Kilit.isAssigned() && Kilit != dal.Kilit) dal.Kilit = Kilit;
            if (SatisKDVOran != null && SatisKDVOran != dal.SatisKDVOran) dal.SatisKDVOran = SatisKDVOran.Value;
            if (AlisKDVOran != null && AlisKDVOran != dal.AlisKDVOran) dal.AlisKDVOran = AlisKDVOran.Value;
            // Isk_Flag is the only field converted before it is compared. The model value goes
            // through ToJEnum() and is cast to TFatKalemIskTipi. The conversion runs once for the
            // comparison and again for the write, so both must give the same enum value for the
            // skip-if-equal rule to hold.
            if (Isk_Flag != null && (TFatKalemIskTipi)Isk_Flag.Value.ToJEnum() != dal.Isk_Flag) dal.Isk_Flag = (TFatKalemIskTipi)Isk_Flag.Value.ToJEnum();
            if (SipTesKont != null && SipTesKont != dal.SipTesKont) dal.SipTesKont = SipTesKont.Value;
            if (Mamulmu.isAssigned() && Mamulmu != dal.Mamulmu) dal.Mamulmu = Mamulmu;
            if (SeriTakibi.isAssigned() && SeriTakibi != dal.SeriTakibi) dal.SeriTakibi = SeriTakibi; 
            if (Stra_Exportmik != null && Stra_Exportmik != dal.Stra_Exportmik) dal.Stra_Exportmik = Stra_Exportmik.Value;
            if (STra_SatIsk3 != null && STra_SatIsk3 != dal.STra_SatIsk3) dal.STra_SatIsk3 = STra_SatIsk3.Value; 
            // Stra_KosTar follows the same date block. A failure here resets only the model's
            // Stra_KosTar to DateTime.MinValue.
            if (Stra_KosTar != null) { try { if (Stra_KosTar != dal.Stra_KosTar) dal.Stra_KosTar = Stra_KosTar.Value;     }  catch(System.Exception hata)        {   if(  hata.Message== "Not a legal OleAut date.") { try {dal.Stra_KosTar = Stra_KosTar.Value; } catch { Stra_KosTar = DateTime.MinValue; }  } else{  Stra_KosTar= DateTime.MinValue;  }   }  } 
            // Stra_FiyatTar follows the same date block. It is independent of Stra_KosTar just
            // above: if one fails, the other is still attempted.
            if (Stra_FiyatTar != null) { try { if (Stra_FiyatTar != dal.Stra_FiyatTar) dal.Stra_FiyatTar = Stra_FiyatTar.Value;     }  catch(System.Exception hata)        {   if(  hata.Message== "Not a legal OleAut date.") { try {dal.Stra_FiyatTar = Stra_FiyatTar.Value; } catch { Stra_FiyatTar = DateTime.MinValue; }  } else{  Stra_FiyatTar= DateTime.MinValue;  }   }  } 
            if (S_Yedek2.isAssigned() && S_Yedek2 != dal.S_Yedek2) dal.S_Yedek2 = S_Yedek2;
            if (Kul_Mik != null && Kul_Mik != dal.Kul_Mik) dal.Kul_Mik = Kul_Mik.Value;
            if (Fiat_birimi != null && Fiat_birimi != dal.Fiat_birimi) dal.Fiat_birimi = Fiat_birimi.Value;
            if (Satici_Kodu.isAssigned() && Satici_Kodu != dal.Satici_Kodu) dal.Satici_Kodu = Satici_Kodu;
            // Sat_IskTipleri1 to Sat_IskTipleri6 are split into two groups in this method: 1 to 3
            // here, 4 to 6 further down. Each is written only when supplied and different, so a
            // partial set of discount types leaves the others unchanged.
            if (Sat_IskTipleri1 != null && Sat_IskTipleri1 != dal.Sat_IskTipleri1) dal.Sat_IskTipleri1 = Sat_IskTipleri1.Value;
            if (Sat_IskTipleri2 != null && Sat_IskTipleri2 != dal.Sat_IskTipleri2) dal.Sat_IskTipleri2 = Sat_IskTipleri2.Value;
            if (Sat_IskTipleri3 != null && Sat_IskTipleri3 != dal.Sat_IskTipleri3) dal.Sat_IskTipleri3 = Sat_IskTipleri3.Value;
            if (Koli_Inc != null && Koli_Inc != dal.Koli_Inc) dal.Koli_Inc = Koli_Inc.Value;
            if (KoliStok != null && KoliStok != dal.KoliStok) dal.KoliStok = KoliStok.Value;
            if (Tur.isAssigned() && Tur != dal.Tur) dal.Tur = Tur;
            // Stra_FiiliTar uses the same date block. It resets the model field to
            // DateTime.MinValue when the write or the comparison fails.
            if (Stra_FiiliTar != null) { try { if (Stra_FiiliTar != dal.Stra_FiiliTar) dal.Stra_FiiliTar = Stra_FiiliTar.Value;     }  catch(System.Exception hata)        {   if(  hata.Message== "Not a legal OleAut date.") { try {dal.Stra_FiiliTar = Stra_FiiliTar.Value; } catch { Stra_FiiliTar = DateTime.MinValue; }  } else{  Stra_FiiliTar= DateTime.MinValue;  }   }  } 
            if (BirimPuan != null && BirimPuan != dal.BirimPuan) dal.BirimPuan = BirimPuan.Value;
            if (PuanDeger != null && PuanDeger != dal.PuanDeger) dal.PuanDeger = PuanDeger.Value;
            // The three KalemGenIskOran rates are copied as given. No combined discount is
            // computed here. Any value the FatKalem derives from them depends on its own setters.
            if (KalemGenIskOran1 != null && KalemGenIskOran1 != dal.KalemGenIskOran1) dal.KalemGenIskOran1 = KalemGenIskOran1.Value;
            if (KalemGenIskOran2 != null && KalemGenIskOran2 != dal.KalemGenIskOran2) dal.KalemGenIskOran2 = KalemGenIskOran2.Value;
            if (KalemGenIskOran3 != null && KalemGenIskOran3 != dal.KalemGenIskOran3) dal.KalemGenIskOran3 = KalemGenIskOran3.Value;
            if (OtvFlag != null && OtvFlag != dal.OtvFlag) dal.OtvFlag = OtvFlag.Value;
            if (Otvtut != null && Otvtut != dal.Otvtut) dal.Otvtut = Otvtut.Value;
            // STra_SatIsk4 to STra_SatIsk6 continue the discount series that starts with
            // STra_SatIsk, STra_SatIsk2 and STra_SatIsk3 above, under the same rule.
            if (STra_SatIsk4 != null && STra_SatIsk4 != dal.STra_SatIsk4) dal.STra_SatIsk4 = STra_SatIsk4.Value; 
            if (STra_SatIsk5 != null && STra_SatIsk5 != dal.STra_SatIsk5) dal.STra_SatIsk5 = STra_SatIsk5.Value; 
            if (STra_SatIsk6 != null && STra_SatIsk6 != dal.STra_SatIsk6) dal.STra_SatIsk6 = STra_SatIsk6.Value; 
            if (Kull1S.isAssigned() && Kull1S != dal.Kull1S) dal.Kull1S = Kull1S;
            if (KKMalF != null && KKMalF != dal.KKMalF) dal.KKMalF = KKMalF.Value;
            if (Stra_FiyatBirimi != null && Stra_FiyatBirimi != dal.Stra_FiyatBirimi) dal.Stra_FiyatBirimi = Stra_FiyatBirimi.Value;
            if (Stra_IrsKont != null && Stra_IrsKont != dal.Stra_IrsKont) dal.Stra_IrsKont = Stra_IrsKont.Value;
            if (SatisKilit.isAssigned() && SatisKilit != dal.SatisKilit) dal.SatisKilit = SatisKilit; 
            // Payda_1 is written as supplied. A zero value is copied like any other, because only
            // null skips a field.
            if (Payda_1 != null && Payda_1 != dal.Payda_1) dal.Payda_1 = Payda_1.Value;
            // D_YEDEK10 goes through the date block, so a failure sets the model's D_YEDEK10 to
            // DateTime.MinValue instead of throwing.
            if (D_YEDEK10 != null) { try { if (D_YEDEK10 != dal.D_YEDEK10) dal.D_YEDEK10 = D_YEDEK10.Value;     }  catch(System.Exception hata)        {   if(  hata.Message== "Not a legal OleAut date.") { try {dal.D_YEDEK10 = D_YEDEK10.Value; } catch { D_YEDEK10 = DateTime.MinValue; }  } else{  D_YEDEK10= DateTime.MinValue;  }   }  } 
            if (Sat_IskTipleri4 != null && Sat_IskTipleri4 != dal.Sat_IskTipleri4) dal.Sat_IskTipleri4 = Sat_IskTipleri4.Value;
            if (Sat_IskTipleri5 != null && Sat_IskTipleri5 != dal.Sat_IskTipleri5) dal.Sat_IskTipleri5 = Sat_IskTipleri5.Value;
            if (Sat_IskTipleri6 != null && Sat_IskTipleri6 != dal.Sat_IskTipleri6) dal.Sat_IskTipleri6 = Sat_IskTipleri6.Value;
            if (YapKod.isAssigned() && YapKod != dal.YapKod) dal.YapKod = YapKod; 
            if (Stra_OTVFiat != null && Stra_OTVFiat != dal.Stra_OTVFiat) dal.Stra_OTVFiat = Stra_OTVFiat.Value;
            if (BolgeFark != null && BolgeFark != dal.BolgeFark) dal.BolgeFark = BolgeFark.Value;
            if (KunyeNo.isAssigned() && KunyeNo != dal.KunyeNo) dal.KunyeNo = KunyeNo; 
            if (MalSahibi.isAssigned() && MalSahibi != dal.MalSahibi) dal.MalSahibi = MalSahibi; 
            if (MalSahibiTCKNO.isAssigned() && MalSahibiTCKNO != dal.MalSahibiTCKNO) dal.MalSahibiTCKNO = MalSahibiTCKNO; 
            // GEKAPTutar and GEKAPAmbTutar are separate nullable amounts. A null in one does not
            // stop the other from being written.
            if (GEKAPTutar != null && GEKAPTutar != dal.GEKAPTutar) dal.GEKAPTutar = GEKAPTutar.Value;
            if (GEKAPAmbTutar != null && GEKAPAmbTutar != dal.GEKAPAmbTutar) dal.GEKAPAmbTutar = GEKAPAmbTutar.Value;
            if (KalemStopajOran != null && KalemStopajOran != dal.KalemStopajOran) dal.KalemStopajOran = KalemStopajOran.Value;
            if (SevkSubeDepo != null && SevkSubeDepo != dal.SevkSubeDepo) dal.SevkSubeDepo = SevkSubeDepo.Value;
            if (MusteriyeSevk.isAssigned() && MusteriyeSevk != dal.MusteriyeSevk) dal.MusteriyeSevk = MusteriyeSevk;
            if (SarjSeri.isAssigned() && SarjSeri != dal.SarjSeri) dal.SarjSeri = SarjSeri; 
            if (IadeFaturaNo.isAssigned() && IadeFaturaNo != dal.IadeFaturaNo) dal.IadeFaturaNo = IadeFaturaNo; 
            // IadeFaturaTarihi is the last date handled. Like the others, the model field is reset
            // to DateTime.MinValue when the write fails, and the copy still continues to the final
            // field.
            if (IadeFaturaTarihi != null) { try { if (IadeFaturaTarihi != dal.IadeFaturaTarihi) dal.IadeFaturaTarihi = IadeFaturaTarihi.Value;     }  catch(System.Exception hata)        {   if(  hata.Message== "Not a legal OleAut date.") { try {dal.IadeFaturaTarihi = IadeFaturaTarihi.Value; } catch { IadeFaturaTarihi = DateTime.MinValue; }  } else{  IadeFaturaTarihi= DateTime.MinValue;  }   }  } 
            // KonaklamaVergiOran is the final assignment. The method returns right after it
            // without saving, so the caller must persist the FatKalem.
            if (KonaklamaVergiOran != null && KonaklamaVergiOran != dal.KonaklamaVergiOran) dal.KonaklamaVergiOran = KonaklamaVergiOran.Value;
             
            #endregion
        }

    }
}
