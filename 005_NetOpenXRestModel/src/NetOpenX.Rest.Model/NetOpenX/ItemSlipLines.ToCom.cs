/*
 * Copies the values held by an ItemSlipLines model onto a NetOpenX50.FatKalem object through a
 * single ToCom call, one property at a time in a fixed order. Text properties are copied only when
 * the isAssigned extension accepts them, and nullable properties only when they have a value, so
 * anything left unset keeps whatever the target already held. Nine date properties are written
 * inside try/catch blocks that swallow a failed write and reset the model's own property to
 * DateTime.MinValue, while a failing write of any other property ends the copy early. One
 * discount-type flag is converted through ToJEnum and cast to the target's enum type before it is
 * written.
 */
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Model;
using NetOpenX.Rest.Utils;
using System;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class ItemSlipLines :  IModel
    {
        /// <summary>
        /// Writes into dal only through its property setters and never replaces the reference
        /// itself, so after the call the caller still holds the same object it passed in. Nothing
        /// is returned; the result is the changed state of dal. When no property of this model is
        /// set, dal is never touched, and a target prepared beforehand keeps its values for every
        /// property left unset here, so the call acts as an overlay rather than a full replacement.
        /// </summary>
        public void ToCom(ref NetOpenX50.FatKalem dal)
        {         
            // Text properties follow this pattern: the isAssigned check decides whether the value
            // is copied, so a string it rejects leaves dal.StokKodu at its previous value instead
            // of overwriting it.
            if (StokKodu.isAssigned())
             {
             dal.StokKodu= this.StokKodu;
             }
            // Nullable properties follow this pattern: HasValue gates the copy and .Value unwraps
            // it. For example, with Sira = 3 and STra_GCMIK = null, dal.Sira becomes 3 while
            // dal.STra_GCMIK keeps its earlier value; reading .Value cannot fail here because the
            // check has already ruled out null.
            if (this.Sira.HasValue)
             {
             dal.Sira= this.Sira.Value;
             }
            if (STra_FATIRSNO.isAssigned())
             {
             dal.STra_FATIRSNO= this.STra_FATIRSNO;
             }
            // STra_GCMIK and STra_GCMIK2 are checked separately, so a request can carry one of
            // them and leave the other at whatever dal already held.
            if (STra_GCMIK.HasValue)
             {
             dal.STra_GCMIK= this.STra_GCMIK.Value;
             }
            if (STra_GCMIK2.HasValue)
             {
             dal.STra_GCMIK2= this.STra_GCMIK2.Value;
             }
            if (CEVRIM.HasValue)
             {
             dal.CEVRIM= this.CEVRIM.Value;
             }
            // Date properties are written inside try/catch. The bare catch takes any exception the
            // setter raises, so a date the target refuses does not stop the remaining properties
            // from being copied.
            if (STra_TAR.HasValue)
             {
             try
             { 
                dal.STra_TAR= this.STra_TAR.Value; 
             } 
             catch 
             { 
                // The reset writes to this model, not to dal: dal keeps the value it had before
                // the failed write, while this STra_TAR now holds DateTime.MinValue and still has
                // a value. Traced through a second ToCom on the same model, the HasValue check
                // passes again and MinValue is what gets offered to dal.
                STra_TAR = DateTime.MinValue; 
             };
             }
            // Unlike the date blocks, non-date writes have no catch; an exception here propagates
            // out of ToCom and leaves every property above already written to dal and every
            // property below not yet copied.
            if (STra_NF.HasValue)
             {
             dal.STra_NF= this.STra_NF.Value;
             }
            if (STra_BF.HasValue)
             {
             dal.STra_BF= this.STra_BF.Value;
             }
            if (STra_IAF.HasValue)
             {
             dal.STra_IAF= this.STra_IAF.Value;
             }
            if (STra_KDV.HasValue)
             {
             dal.STra_KDV= this.STra_KDV.Value;
             }
            if (STra_SatIsk.HasValue)
             {
             dal.STra_SatIsk= this.STra_SatIsk.Value;
             }
            if (STra_SatIsk2.HasValue)
             {
             dal.STra_SatIsk2= this.STra_SatIsk2.Value;
             }
            if (STra_MALFISK.HasValue)
             {
             dal.STra_MALFISK= this.STra_MALFISK.Value;
             }
            if (STra_HTUR.isAssigned())
             {
             dal.STra_HTUR= this.STra_HTUR;
             }
            if (STra_DOVTIP.HasValue)
             {
             dal.STra_DOVTIP= this.STra_DOVTIP.Value;
             }
            if (PROMASYON_KODU.HasValue)
             {
             dal.PROMASYON_KODU= this.PROMASYON_KODU.Value;
             }
            if (STra_DOVFIAT.HasValue)
             {
             dal.STra_DOVFIAT= this.STra_DOVFIAT.Value;
             }
            if (STra_ODEGUN.HasValue)
             {
             dal.STra_ODEGUN= this.STra_ODEGUN.Value;
             }
            if (STra_KOD1.isAssigned())
             {
             dal.STra_KOD1= this.STra_KOD1;
             }
            if (STra_KOD2.isAssigned())
             {
             dal.STra_KOD2= this.STra_KOD2;
             }
            if (STra_SIPNUM.isAssigned())
             {
             dal.STra_SIPNUM= this.STra_SIPNUM;
             }
            if (STra_SIP_TURU.isAssigned())
             {
             dal.STra_SIP_TURU= this.STra_SIP_TURU;
             }
            if (Plasiyer_Kodu.isAssigned())
             {
             dal.Plasiyer_Kodu= this.Plasiyer_Kodu;
             }
            if (Ekalanneden.isAssigned())
             {
             dal.Ekalanneden= this.Ekalanneden;
             }
            if (Ekalan.isAssigned())
             {
             dal.Ekalan= this.Ekalan;
             }
            if (Ekalan1.isAssigned())
             {
             dal.Ekalan1= this.Ekalan1;
             }
            if (Stra_Otv.HasValue)
             {
             dal.Stra_Otv= this.Stra_Otv.Value;
             }
            if (Redneden.HasValue)
             {
             dal.Redneden= this.Redneden.Value;
             }
            if (STra_SIPKONT.HasValue)
             {
             dal.STra_SIPKONT= this.STra_SIPKONT.Value;
             }
            if (Ambarkabulno.isAssigned())
             {
             dal.Ambarkabulno= this.Ambarkabulno;
             }
            if (Firmadovtip.HasValue)
             {
             dal.Firmadovtip= this.Firmadovtip.Value;
             }
            if (Firmadovtut.HasValue)
             {
             dal.Firmadovtut= this.Firmadovtut.Value;
             }
            if (Firmadovmal.HasValue)
             {
             dal.Firmadovmal= this.Firmadovmal.Value;
             }
            if (Update_Kodu.isAssigned())
             {
             dal.Update_Kodu= this.Update_Kodu;
             }
            if (Irsaliyeno.isAssigned())
             {
             dal.Irsaliyeno= this.Irsaliyeno;
             }
            // Same guarded pattern as STra_TAR: a rejected Irsaliyetar leaves dal unchanged and
            // sets this model's Irsaliyetar to DateTime.MinValue, while Irsaliyeno, copied just
            // above, stays in dal.
            if (Irsaliyetar.HasValue)
             {
             try
             { 
                dal.Irsaliyetar= this.Irsaliyetar.Value; 
             } 
             catch 
             { 
                Irsaliyetar = DateTime.MinValue; 
             };
             }
            if (Stra_KosulK.isAssigned())
             {
             dal.Stra_KosulK= this.Stra_KosulK;
             }
            if (Ecza_fat_tip.HasValue)
             {
             dal.Ecza_fat_tip= this.Ecza_fat_tip.Value;
             }
            // Guarded date write; a failure resets only this model's STra_testar and the copy
            // continues with Olcubr.
            if (STra_testar.HasValue)
             {
             try
             { 
                dal.STra_testar= this.STra_testar.Value; 
             } 
             catch 
             { 
                STra_testar = DateTime.MinValue; 
             };
             }
            if (Olcubr.HasValue)
             {
             dal.Olcubr= this.Olcubr.Value;
             }
            // Vadetar uses the same catch-and-reset, so after a refused value the model reports
            // DateTime.MinValue rather than the date it was given.
            if (Vadetar.HasValue)
             {
             try
             { 
                dal.Vadetar= this.Vadetar.Value; 
             } 
             catch 
             { 
                Vadetar = DateTime.MinValue; 
             };
             }
            if (Listeno.isAssigned())
             {
             dal.Listeno= this.Listeno;
             }
            if (BaglantiNo.HasValue)
             {
             dal.BaglantiNo= this.BaglantiNo.Value;
             }
            if (BrCevrim1.HasValue)
             {
             dal.BrCevrim1= this.BrCevrim1.Value;
             }
            if (BrCevrim2.HasValue)
             {
             dal.BrCevrim2= this.BrCevrim2.Value;
             }
            if (Yed_Bf.HasValue)
             {
             dal.Yed_Bf= this.Yed_Bf.Value;
             }
            if (STra_BGTIP.isAssigned())
             {
             dal.STra_BGTIP= this.STra_BGTIP;
             }
            if (MuhasebeKodu.isAssigned())
             {
             dal.MuhasebeKodu= this.MuhasebeKodu;
             }
            if (ReferansKodu.isAssigned())
             {
             dal.ReferansKodu= this.ReferansKodu;
             }
            if (C_Yedek6.isAssigned())
             {
             dal.C_Yedek6= this.C_Yedek6;
             }
            if (ProjeKodu.isAssigned())
             {
             dal.ProjeKodu= this.ProjeKodu;
             }
            if (STra_FTIRSIP.isAssigned())
             {
             dal.STra_FTIRSIP= this.STra_FTIRSIP;
             }
            if (STra_CARI_KOD.isAssigned())
             {
             dal.STra_CARI_KOD= this.STra_CARI_KOD;
             }
            if (STra_GC.isAssigned())
             {
             dal.STra_GC= this.STra_GC;
             }
            if (DEPO_KODU.HasValue)
             {
             dal.DEPO_KODU= this.DEPO_KODU.Value;
             }
            if (Gir_Depo_Kodu.HasValue)
             {
             dal.Gir_Depo_Kodu= this.Gir_Depo_Kodu.Value;
             }
            if (STra_ACIK.isAssigned())
             {
             dal.STra_ACIK= this.STra_ACIK;
             }
            if (Stra_OnayTipi.isAssigned())
             {
             dal.Stra_OnayTipi= this.Stra_OnayTipi;
             }
            if (Stra_OnayNum.HasValue)
             {
             dal.Stra_OnayNum= this.Stra_OnayNum.Value;
             }
            if (Stra_SubeKodu.HasValue)
             {
             dal.Stra_SubeKodu= this.Stra_SubeKodu.Value;
             }
            if (Stok_IsletmeKod.HasValue)
             {
             dal.Stok_IsletmeKod= this.Stok_IsletmeKod.Value;
             }
            if (Stok_SubeKod.HasValue)
             {
             dal.Stok_SubeKod= this.Stok_SubeKod.Value;
             }
            if (Stra_Exporttype.HasValue)
             {
             dal.Stra_Exporttype= this.Stra_Exporttype.Value;
             }
            // IncKeyNo and IncKeyNo2 are copied like any other nullable; ToCom neither generates
            // nor checks them, so the numbers reach dal exactly as the model holds them.
            if (IncKeyNo.HasValue)
             {
             dal.IncKeyNo= this.IncKeyNo.Value;
             }
            if (IncKeyNo2.HasValue)
             {
             dal.IncKeyNo2= this.IncKeyNo2.Value;
             }
            if (TesMik.HasValue)
             {
             dal.TesMik= this.TesMik.Value;
             }
            if (TesMFMik.HasValue)
             {
             dal.TesMFMik= this.TesMFMik.Value;
             }
            if (MALADI.isAssigned())
             {
             dal.MALADI= this.MALADI;
             }
            if (SATREF_KOD.isAssigned())
             {
             dal.SATREF_KOD= this.SATREF_KOD;
             }
            if (STOK_GRKOD.isAssigned())
             {
             dal.STOK_GRKOD= this.STOK_GRKOD;
             }
            if (STOK_FIYATKODU.isAssigned())
             {
             dal.STOK_FIYATKODU= this.STOK_FIYATKODU;
             }
            if (STMUHDKOD.HasValue)
             {
             dal.STMUHDKOD= this.STMUHDKOD.Value;
             }
            if (SONGIRBFIAT.HasValue)
             {
             dal.SONGIRBFIAT= this.SONGIRBFIAT.Value;
             }
            if (OBR1.isAssigned())
             {
             dal.OBR1= this.OBR1;
             }
            if (OBR2.isAssigned())
             {
             dal.OBR2= this.OBR2;
             }
            if (OBR3.isAssigned())
             {
             dal.OBR3= this.OBR3;
             }
            if (SabitDepKod.HasValue)
             {
             dal.SabitDepKod= this.SabitDepKod.Value;
             }
            // Each property is copied on its own; nothing here checks that related values such as
            // DOVTIP, DOVIZ_TURU and STra_DOVTIP agree with one another, so whatever combination
            // the model holds reaches dal as given.
            if (DOVTIP.HasValue)
             {
             dal.DOVTIP= this.DOVTIP.Value;
             }
            if (DOVIZ_TURU.HasValue)
             {
             dal.DOVIZ_TURU= this.DOVIZ_TURU.Value;
             }
            if (Fiyatlar1.HasValue)
             {
             dal.Fiyatlar1= this.Fiyatlar1.Value;
             }
            if (Fiyatlar2.HasValue)
             {
             dal.Fiyatlar2= this.Fiyatlar2.Value;
             }
            if (Fiyatlar3.HasValue)
             {
             dal.Fiyatlar3= this.Fiyatlar3.Value;
             }
            if (Fiyatlar4.HasValue)
             {
             dal.Fiyatlar4= this.Fiyatlar4.Value;
             }
            if (Fiyatlar5.HasValue)
             {
             dal.Fiyatlar5= this.Fiyatlar5.Value;
             }
            if (Fiyatlar6.HasValue)
             {
             dal.Fiyatlar6= this.Fiyatlar6.Value;
             }
            if (Fiyatlar7.HasValue)
             {
             dal.Fiyatlar7= this.Fiyatlar7.Value;
             }
            if (Kilit.isAssigned())
             {
             dal.Kilit= this.Kilit;
             }
            if (SatisKDVOran.HasValue)
             {
             dal.SatisKDVOran= this.SatisKDVOran.Value;
             }
            if (AlisKDVOran.HasValue)
             {
             dal.AlisKDVOran= this.AlisKDVOran.Value;
             }
            // Isk_Flag is the only property converted before the write: ToJEnum produces a value
            // that is then cast to NetOpenX50.TFatKalemIskTipi. A C# enum cast accepts any
            // underlying number without a range check, so the number behind the converted value
            // must match a member the target understands.
            if (Isk_Flag.HasValue)
             {
             dal.Isk_Flag=(NetOpenX50.TFatKalemIskTipi) this.Isk_Flag.Value.ToJEnum();
             }
            if (SipTesKont.HasValue)
             {
             dal.SipTesKont= this.SipTesKont.Value;
             }
            if (Mamulmu.isAssigned())
             {
             dal.Mamulmu= this.Mamulmu;
             }
            if (SeriTakibi.isAssigned())
             {
             dal.SeriTakibi= this.SeriTakibi;
             }
            if (Stra_Exportmik.HasValue)
             {
             dal.Stra_Exportmik= this.Stra_Exportmik.Value;
             }
            if (STra_SatIsk3.HasValue)
             {
             dal.STra_SatIsk3= this.STra_SatIsk3.Value;
             }
            // Stra_KosTar and the following Stra_FiyatTar each use the guarded date pattern
            // independently; a failure in one resets only its own model property and does not
            // affect the other.
            if (Stra_KosTar.HasValue)
             {
             try
             { 
                dal.Stra_KosTar= this.Stra_KosTar.Value; 
             } 
             catch 
             { 
                Stra_KosTar = DateTime.MinValue; 
             };
             }
            if (Stra_FiyatTar.HasValue)
             {
             try
             { 
                dal.Stra_FiyatTar= this.Stra_FiyatTar.Value; 
             } 
             catch 
             { 
                Stra_FiyatTar = DateTime.MinValue; 
             };
             }
            if (S_Yedek2.isAssigned())
             {
             dal.S_Yedek2= this.S_Yedek2;
             }
            if (Kul_Mik.HasValue)
             {
             dal.Kul_Mik= this.Kul_Mik.Value;
             }
            if (Fiat_birimi.HasValue)
             {
             dal.Fiat_birimi= this.Fiat_birimi.Value;
             }
            if (Satici_Kodu.isAssigned())
             {
             dal.Satici_Kodu= this.Satici_Kodu;
             }
            if (Sat_IskTipleri1.HasValue)
             {
             dal.Sat_IskTipleri1= this.Sat_IskTipleri1.Value;
             }
            if (Sat_IskTipleri2.HasValue)
             {
             dal.Sat_IskTipleri2= this.Sat_IskTipleri2.Value;
             }
            if (Sat_IskTipleri3.HasValue)
             {
             dal.Sat_IskTipleri3= this.Sat_IskTipleri3.Value;
             }
            if (Koli_Inc.HasValue)
             {
             dal.Koli_Inc= this.Koli_Inc.Value;
             }
            if (KoliStok.HasValue)
             {
             dal.KoliStok= this.KoliStok.Value;
             }
            if (Tur.isAssigned())
             {
             dal.Tur= this.Tur;
             }
            // Stra_FiiliTar: a refused date is swallowed and replaced by DateTime.MinValue on the
            // model only, so dal keeps its earlier value for this property.
            if (Stra_FiiliTar.HasValue)
             {
             try
             { 
                dal.Stra_FiiliTar= this.Stra_FiiliTar.Value; 
             } 
             catch 
             { 
                Stra_FiiliTar = DateTime.MinValue; 
             };
             }
            if (BirimPuan.HasValue)
             {
             dal.BirimPuan= this.BirimPuan.Value;
             }
            if (PuanDeger.HasValue)
             {
             dal.PuanDeger= this.PuanDeger.Value;
             }
            if (KalemGenIskOran1.HasValue)
             {
             dal.KalemGenIskOran1= this.KalemGenIskOran1.Value;
             }
            if (KalemGenIskOran2.HasValue)
             {
             dal.KalemGenIskOran2= this.KalemGenIskOran2.Value;
             }
            if (KalemGenIskOran3.HasValue)
             {
             dal.KalemGenIskOran3= this.KalemGenIskOran3.Value;
             }
            if (OtvFlag.HasValue)
             {
             dal.OtvFlag= this.OtvFlag.Value;
             }
            if (Otvtut.HasValue)
             {
             dal.Otvtut= this.Otvtut.Value;
             }
            if (STra_SatIsk4.HasValue)
             {
             dal.STra_SatIsk4= this.STra_SatIsk4.Value;
             }
            if (STra_SatIsk5.HasValue)
             {
             dal.STra_SatIsk5= this.STra_SatIsk5.Value;
             }
            if (STra_SatIsk6.HasValue)
             {
             dal.STra_SatIsk6= this.STra_SatIsk6.Value;
             }
            if (Kull1S.isAssigned())
             {
             dal.Kull1S= this.Kull1S;
             }
            if (KKMalF.HasValue)
             {
             dal.KKMalF= this.KKMalF.Value;
             }
            if (Stra_FiyatBirimi.HasValue)
             {
             dal.Stra_FiyatBirimi= this.Stra_FiyatBirimi.Value;
             }
            if (Stra_IrsKont.HasValue)
             {
             dal.Stra_IrsKont= this.Stra_IrsKont.Value;
             }
            if (SatisKilit.isAssigned())
             {
             dal.SatisKilit= this.SatisKilit;
             }
            if (Payda_1.HasValue)
             {
             dal.Payda_1= this.Payda_1.Value;
             }
            // D_YEDEK10 is also a date and gets the same try/catch; a failure here still lets
            // Sat_IskTipleri4 and every later property be copied.
            if (D_YEDEK10.HasValue)
             {
             try
             { 
                dal.D_YEDEK10= this.D_YEDEK10.Value; 
             } 
             catch 
             { 
                D_YEDEK10 = DateTime.MinValue; 
             };
             }
            if (Sat_IskTipleri4.HasValue)
             {
             dal.Sat_IskTipleri4= this.Sat_IskTipleri4.Value;
             }
            if (Sat_IskTipleri5.HasValue)
             {
             dal.Sat_IskTipleri5= this.Sat_IskTipleri5.Value;
             }
            if (Sat_IskTipleri6.HasValue)
             {
             dal.Sat_IskTipleri6= this.Sat_IskTipleri6.Value;
             }
            if (YapKod.isAssigned())
             {
             dal.YapKod= this.YapKod;
             }
            if (Stra_OTVFiat.HasValue)
             {
             dal.Stra_OTVFiat= this.Stra_OTVFiat.Value;
             }
            if (BolgeFark.HasValue)
             {
             dal.BolgeFark= this.BolgeFark.Value;
             }
            if (KunyeNo.isAssigned())
             {
             dal.KunyeNo= this.KunyeNo;
             }
            if (MalSahibi.isAssigned())
             {
             dal.MalSahibi= this.MalSahibi;
             }
            if (MalSahibiTCKNO.isAssigned())
             {
             dal.MalSahibiTCKNO= this.MalSahibiTCKNO;
             }
            if (GEKAPTutar.HasValue)
             {
             dal.GEKAPTutar= this.GEKAPTutar.Value;
             }
            if (GEKAPAmbTutar.HasValue)
             {
             dal.GEKAPAmbTutar= this.GEKAPAmbTutar.Value;
             }
            if (KalemStopajOran.HasValue)
             {
             dal.KalemStopajOran= this.KalemStopajOran.Value;
             }
            if (SevkSubeDepo.HasValue)
             {
             dal.SevkSubeDepo= this.SevkSubeDepo.Value;
             }
            if (MusteriyeSevk.isAssigned())
             {
             dal.MusteriyeSevk= this.MusteriyeSevk;
             }
            if (SarjSeri.isAssigned())
             {
             dal.SarjSeri= this.SarjSeri;
             }
            if (IadeFaturaNo.isAssigned())
             {
             dal.IadeFaturaNo= this.IadeFaturaNo;
             }
            // The last guarded date. On failure IadeFaturaTarihi on this model becomes
            // DateTime.MinValue, while IadeFaturaNo, already copied above, stays in dal next to
            // the target's previous date.
            if (IadeFaturaTarihi.HasValue)
             {
             try
             { 
                dal.IadeFaturaTarihi= this.IadeFaturaTarihi.Value; 
             } 
             catch 
             { 
                IadeFaturaTarihi = DateTime.MinValue; 
             };
             }
            // Last property copied; after it the method returns with no further checks, so a call
            // that completes means every set property was either accepted by dal or, for the date
            // properties only, rejected and swallowed.
            if (KonaklamaVergiOran.HasValue)
             {
             dal.KonaklamaVergiOran= this.KonaklamaVergiOran.Value;
             }
        }
    }
}
