/*
 * Holds one request's values for a record as nullable properties and copies them onto a NetOpenX50
 * Dekont object through ToComUpdated. A null property means the caller did not supply that value,
 * so the method leaves the matching field on the Dekont unchanged; a request can therefore update
 * only part of a record. Each supplied value is written only when it differs from what the Dekont
 * already holds, and fields are handled in the order they are declared. The five DateTime fields
 * are written inside try/catch blocks: if the write fails, the model's own value is reset to
 * DateTime.MinValue and the exception does not escape. The class attribute names a table and the
 * three key fields Seri_No, Dekont_No and Sira_No.
 */
using System;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Utils;

using NetOpenX50;

namespace NetOpenX.Rest.Model.NetOpenX
{
       [JXCLass("TBLDEKOTRA", "Seri_No,Dekont_No,Sira_No")]
    public partial class Statements : IModel
    {

             /// <summary>
             /// Every value-type property here is nullable so that "not sent" (null) can be told
             /// apart from a real value such as false, 0 or 0.0; ToComUpdated relies on HasValue to
             /// make that distinction.
             /// </summary>
             public bool? TransactSupport { get; set; } 
       public int? Sube_Kodu { get; set; } 
       public int? IncKeyNo { get; set; } 
       /// <summary>
       /// Seri_No, Dekont_No and Sira_No are the three fields listed as the key in the class
       /// attribute; like every other property, each is copied onto the Dekont only when supplied.
       /// </summary>
       public string Seri_No { get; set; }
       public int? Dekont_No { get; set; }
       public int? Sira_No { get; set; }
       public string Fisno { get; set; }
       /// <summary>
       /// Tarih, ValorTrh, Yedek10, KayitTarihi and DuzeltmeTarihi are the date fields that
       /// ToComUpdated writes under exception handling, and it may overwrite them with
       /// DateTime.MinValue.
       /// </summary>
       public DateTime? Tarih { get; set; }  
       public DateTime? ValorTrh { get; set; }  
       public int? ValorGun { get; set; } 
       public string C_M { get; set; }
       public string Kod { get; set; }
       public string Referans { get; set; } 
       public string CRapKod { get; set; } 
       public string Plasiyer { get; set; } 
       public string Aciklama1 { get; set; } 
       public string Aciklama2 { get; set; } 
       public string ACIKLAMA3 { get; set; } 
       public string Aciklama4 { get; set; } 
       public string B_A { get; set; }
       public double? Tutar { get; set; } 
       public double? Kdv_Oran { get; set; } 
       public string Kdv_Dahil { get; set; }
       public string Genel_KDV { get; set; }
       public double? Miktar { get; set; } 
       public string DovTL { get; set; }
       public int? DOVTIP { get; set; } 
       public double? DOVTUT { get; set; }
       public string Yedek1 { get; set; } 
       public string Yedek2 { get; set; } 
       public double? Yedek3 { get; set; } 
       public double? Yedek4 { get; set; } 
       public double? Yedek5 { get; set; } 
       public string Yedek6 { get; set; } 
       public int? Yedek7 { get; set; } 
       public int? Yedek8 { get; set; } 
       public int? Yedek9 { get; set; } 
       public DateTime? Yedek10 { get; set; }  
       public string Proje_Kodu { get; set; }
       public string EXPORTREFNO { get; set; }
       public int? EXEXPENSETYPE { get; set; }
       public string CMISLENECEK { get; set; }
       public string SubeGirilecek { get; set; }
       public double? KDVDOVIZ { get; set; }
       public string Entegrefkey { get; set; }
       public string Rapor_Kodu2 { get; set; } 
       public bool? OtoVadeGunuGetir { get; set; } 
       public string KayitYapanKul { get; set; }
       public DateTime? KayitTarihi { get; set; }  
       public string DuzeltmeYapanKul { get; set; }
       public DateTime? DuzeltmeTarihi { get; set; }  
       public string BFORMCARI_KODU { get; set; }
       public int? DEPO_KODU { get; set; } 
       public string OnayTipi { get; set; }
       public int? OnayNum { get; set; } 
       public string Belge_Tipi { get; set; }
       public string Odeme_Turu { get; set; }
       public string StopajKodu { get; set; }
       public string SsdfKodu { get; set; }
       public double? StopajOran { get; set; } 
       public double? SsdfOran { get; set; } 
       public string IndKDV { get; set; }
       public string TEV_KOD { get; set; }
       public double? TEV_ORAN { get; set; } 
       public double? TEV_TUTAR { get; set; }
       public string TEV_HESAP_KODU { get; set; }
       public int? Olcubr { get; set; } 
       public double? CEVRIM { get; set; }
       public string YapKod { get; set; }
       /// <summary>
       /// Copies each supplied property onto dal, one field at a time, and returns nothing. dal is
       /// passed by ref, but the method only sets its properties and never reassigns the variable,
       /// so the caller sees the changes on the same object. Nothing is saved or committed here;
       /// writing the Dekont is left to whoever calls this.
       /// </summary>
       public void ToComUpdated(ref Dekont dal)
        {
            // Nullable value fields follow a two-step rule: skip when null, and otherwise write
            // only if the value differs from dal's current one. For example, TransactSupport =
            // false with dal.TransactSupport = true writes false, while a null TransactSupport
            // leaves dal unchanged.
            if (TransactSupport.HasValue)
            {
                if(TransactSupport.Value != dal.TransactSupport)
                {
                    dal.TransactSupport = TransactSupport.Value;
                }
            }
            if (Sube_Kodu.HasValue)
            {
                if(Sube_Kodu.Value != dal.Sube_Kodu)
                {
                    dal.Sube_Kodu = Sube_Kodu.Value;
                }
            }
            if (IncKeyNo.HasValue)
            {
                if(IncKeyNo.Value != dal.IncKeyNo)
                {
                    dal.IncKeyNo = IncKeyNo.Value;
                }
            }
            // String fields are first tested with isAssigned(), and the comparison with dal runs
            // only when that returns true, because && short-circuits. A string that isAssigned()
            // rejects is never copied, even if dal holds something different.
            if (Seri_No.isAssigned() && Seri_No != dal.Seri_No)
            {
                dal.Seri_No = Seri_No;
            }
            if (Dekont_No.HasValue)
            {
                if(Dekont_No.Value != dal.Dekont_No)
                {
                    dal.Dekont_No = Dekont_No.Value;
                }
            }
            if (Sira_No.HasValue)
            {
                if(Sira_No.Value != dal.Sira_No)
                {
                    dal.Sira_No = Sira_No.Value;
                }
            }
            if (Fisno.isAssigned() && Fisno != dal.Fisno)
            {
                dal.Fisno = Fisno;
            }
            // The comparison sits inside the try as well, so an exception from reading dal.Tarih
            // is handled in the same way as one from writing it.
            if (this.Tarih.HasValue)
            {
                try
                {
                    if(Tarih.Value != dal.Tarih)
                    {
                        dal.Tarih = this.Tarih.Value;
                    }
                }
                catch (Exception ex)
                {
                    // The message text is the one .NET uses when a DateTime lies outside the OLE
                    // Automation date range. Only for that exact text is the assignment tried once
                    // more, this time without the comparison; any other message goes straight to
                    // the fallback.
                    if (ex.Message == "Not a legal OleAut date.")
                    {
                        try
                        {
                            dal.Tarih = this.Tarih.Value;
                        }
                        catch
                        {
                            // The fallback changes this model, not dal. dal keeps whatever date it
                            // already had, and this.Tarih afterwards reads DateTime.MinValue,
                            // which later code using this instance will see in place of the
                            // requested date.
                            this.Tarih = DateTime.MinValue;
                        }
                    }
                    else
                    {
                        // For any exception whose message differs, there is no retry: the model's
                        // Tarih becomes DateTime.MinValue and the method carries on with the
                        // remaining fields.
                        this.Tarih = DateTime.MinValue;
                    }
                }
            }
            // ValorTrh uses the same try, retry-on-matching-message and reset-to-MinValue pattern
            // as Tarih. A failure here does not stop the fields that follow from being copied.
            if (this.ValorTrh.HasValue)
            {
                try
                {
                    if(ValorTrh.Value != dal.ValorTrh)
                    {
                        dal.ValorTrh = this.ValorTrh.Value;
                    }
                }
                catch (Exception ex)
                {
                    if (ex.Message == "Not a legal OleAut date.")
                    {
                        try
                        {
                            dal.ValorTrh = this.ValorTrh.Value;
                        }
                        catch
                        {
                            this.ValorTrh = DateTime.MinValue;
                        }
                    }
                    else
                    {
                        this.ValorTrh = DateTime.MinValue;
                    }
                }
            }
            // ValorGun is copied independently of ValorTrh; no value is derived from the other
            // here. For example, ValorGun = 30 over dal.ValorGun = 0 writes 30, and if dal already
            // holds 30 nothing is written.
            if (ValorGun.HasValue)
            {
                if(ValorGun.Value != dal.ValorGun)
                {
                    dal.ValorGun = ValorGun.Value;
                }
            }
            if (C_M.isAssigned() && C_M != dal.C_M)
            {
                dal.C_M = C_M;
            }
            if (Kod.isAssigned() && Kod != dal.Kod)
            {
                dal.Kod = Kod;
            }
            if (Referans.isAssigned() && Referans != dal.Referans)
            {
                dal.Referans = Referans;
            }
            if (CRapKod.isAssigned() && CRapKod != dal.CRapKod)
            {
                dal.CRapKod = CRapKod;
            }
            if (Plasiyer.isAssigned() && Plasiyer != dal.Plasiyer)
            {
                dal.Plasiyer = Plasiyer;
            }
            if (Aciklama1.isAssigned() && Aciklama1 != dal.Aciklama1)
            {
                dal.Aciklama1 = Aciklama1;
            }
            if (Aciklama2.isAssigned() && Aciklama2 != dal.Aciklama2)
            {
                dal.Aciklama2 = Aciklama2;
            }
            if (ACIKLAMA3.isAssigned() && ACIKLAMA3 != dal.ACIKLAMA3)
            {
                dal.ACIKLAMA3 = ACIKLAMA3;
            }
            if (Aciklama4.isAssigned() && Aciklama4 != dal.Aciklama4)
            {
                dal.Aciklama4 = Aciklama4;
            }
            if (B_A.isAssigned() && B_A != dal.B_A)
            {
                dal.B_A = B_A;
            }
            // The double fields are compared with exact !=, so any bit-level difference counts as
            // a change. For example, 100.0 against a stored 100.00000001 is written, while an
            // identical 100.0 is skipped.
            if (Tutar.HasValue)
            {
                if(Tutar.Value != dal.Tutar)
                {
                    dal.Tutar = Tutar.Value;
                }
            }
            if (Kdv_Oran.HasValue)
            {
                if(Kdv_Oran.Value != dal.Kdv_Oran)
                {
                    dal.Kdv_Oran = Kdv_Oran.Value;
                }
            }
            if (Kdv_Dahil.isAssigned() && Kdv_Dahil != dal.Kdv_Dahil)
            {
                dal.Kdv_Dahil = Kdv_Dahil;
            }
            if (Genel_KDV.isAssigned() && Genel_KDV != dal.Genel_KDV)
            {
                dal.Genel_KDV = Genel_KDV;
            }
            if (Miktar.HasValue)
            {
                if(Miktar.Value != dal.Miktar)
                {
                    dal.Miktar = Miktar.Value;
                }
            }
            // DovTL, DOVTIP and DOVTUT are each checked on their own. Supplying only DOVTUT
            // updates just that field and leaves dal's DovTL and DOVTIP as they were, with no
            // consistency check between the three.
            if (DovTL.isAssigned() && DovTL != dal.DovTL)
            {
                dal.DovTL = DovTL;
            }
            if (DOVTIP.HasValue)
            {
                if(DOVTIP.Value != dal.DOVTIP)
                {
                    dal.DOVTIP = DOVTIP.Value;
                }
            }
            if (DOVTUT.HasValue)
            {
                if(DOVTUT.Value != dal.DOVTUT)
                {
                    dal.DOVTUT = DOVTUT.Value;
                }
            }
            if (Yedek1.isAssigned() && Yedek1 != dal.Yedek1)
            {
                dal.Yedek1 = Yedek1;
            }
            if (Yedek2.isAssigned() && Yedek2 != dal.Yedek2)
            {
                dal.Yedek2 = Yedek2;
            }
            if (Yedek3.HasValue)
            {
                if(Yedek3.Value != dal.Yedek3)
                {
                    dal.Yedek3 = Yedek3.Value;
                }
            }
            if (Yedek4.HasValue)
            {
                if(Yedek4.Value != dal.Yedek4)
                {
                    dal.Yedek4 = Yedek4.Value;
                }
            }
            if (Yedek5.HasValue)
            {
                if(Yedek5.Value != dal.Yedek5)
                {
                    dal.Yedek5 = Yedek5.Value;
                }
            }
            if (Yedek6.isAssigned() && Yedek6 != dal.Yedek6)
            {
                dal.Yedek6 = Yedek6;
            }
            if (Yedek7.HasValue)
            {
                if(Yedek7.Value != dal.Yedek7)
                {
                    dal.Yedek7 = Yedek7.Value;
                }
            }
            if (Yedek8.HasValue)
            {
                if(Yedek8.Value != dal.Yedek8)
                {
                    dal.Yedek8 = Yedek8.Value;
                }
            }
            if (Yedek9.HasValue)
            {
                if(Yedek9.Value != dal.Yedek9)
                {
                    dal.Yedek9 = Yedek9.Value;
                }
            }
            // Yedek10 is the only DateTime among the Yedek fields and gets the same guarded write
            // as Tarih. On failure, this.Yedek10 becomes DateTime.MinValue while dal.Yedek10 stays
            // unchanged.
            if (this.Yedek10.HasValue)
            {
                try
                {
                    if(Yedek10.Value != dal.Yedek10)
                    {
                        dal.Yedek10 = this.Yedek10.Value;
                    }
                }
                catch (Exception ex)
                {
                    if (ex.Message == "Not a legal OleAut date.")
                    {
                        try
                        {
                            dal.Yedek10 = this.Yedek10.Value;
                        }
                        catch
                        {
                            this.Yedek10 = DateTime.MinValue;
                        }
                    }
                    else
                    {
                        this.Yedek10 = DateTime.MinValue;
                    }
                }
            }
            if (Proje_Kodu.isAssigned() && Proje_Kodu != dal.Proje_Kodu)
            {
                dal.Proje_Kodu = Proje_Kodu;
            }
            if (EXPORTREFNO.isAssigned() && EXPORTREFNO != dal.EXPORTREFNO)
            {
                dal.EXPORTREFNO = EXPORTREFNO;
            }
            // EXEXPENSETYPE follows the nullable-integer rule: null is ignored, and 0 is a real
            // value that is written if dal holds anything else.
            if (EXEXPENSETYPE.HasValue)
            {
                if(EXEXPENSETYPE.Value != dal.EXEXPENSETYPE)
                {
                    dal.EXEXPENSETYPE = EXEXPENSETYPE.Value;
                }
            }
            if (CMISLENECEK.isAssigned() && CMISLENECEK != dal.CMISLENECEK)
            {
                dal.CMISLENECEK = CMISLENECEK;
            }
            if (SubeGirilecek.isAssigned() && SubeGirilecek != dal.SubeGirilecek)
            {
                dal.SubeGirilecek = SubeGirilecek;
            }
            if (KDVDOVIZ.HasValue)
            {
                if(KDVDOVIZ.Value != dal.KDVDOVIZ)
                {
                    dal.KDVDOVIZ = KDVDOVIZ.Value;
                }
            }
            if (Entegrefkey.isAssigned() && Entegrefkey != dal.Entegrefkey)
            {
                dal.Entegrefkey = Entegrefkey;
            }
            if (Rapor_Kodu2.isAssigned() && Rapor_Kodu2 != dal.Rapor_Kodu2)
            {
                dal.Rapor_Kodu2 = Rapor_Kodu2;
            }
            // Because this is a bool?, an explicit false is written when dal holds true; only null
            // means "leave as is".
            if (OtoVadeGunuGetir.HasValue)
            {
                if(OtoVadeGunuGetir.Value != dal.OtoVadeGunuGetir)
                {
                    dal.OtoVadeGunuGetir = OtoVadeGunuGetir.Value;
                }
            }
            if (KayitYapanKul.isAssigned() && KayitYapanKul != dal.KayitYapanKul)
            {
                dal.KayitYapanKul = KayitYapanKul;
            }
            // KayitTarihi uses the guarded date pattern. A value that fails both the write and the
            // retry is replaced by DateTime.MinValue on this object only.
            if (this.KayitTarihi.HasValue)
            {
                try
                {
                    if(KayitTarihi.Value != dal.KayitTarihi)
                    {
                        dal.KayitTarihi = this.KayitTarihi.Value;
                    }
                }
                catch (Exception ex)
                {
                    if (ex.Message == "Not a legal OleAut date.")
                    {
                        try
                        {
                            dal.KayitTarihi = this.KayitTarihi.Value;
                        }
                        catch
                        {
                            this.KayitTarihi = DateTime.MinValue;
                        }
                    }
                    else
                    {
                        this.KayitTarihi = DateTime.MinValue;
                    }
                }
            }
            // DuzeltmeYapanKul is a plain string copy, unlike DuzeltmeTarihi just below it, which
            // can have its model value reset when its write fails.
            if (DuzeltmeYapanKul.isAssigned() && DuzeltmeYapanKul != dal.DuzeltmeYapanKul)
            {
                dal.DuzeltmeYapanKul = DuzeltmeYapanKul;
            }
            // DuzeltmeTarihi is the last guarded date field. Whatever happens to it, the copying
            // of BFORMCARI_KODU and the later fields still runs.
            if (this.DuzeltmeTarihi.HasValue)
            {
                try
                {
                    if(DuzeltmeTarihi.Value != dal.DuzeltmeTarihi)
                    {
                        dal.DuzeltmeTarihi = this.DuzeltmeTarihi.Value;
                    }
                }
                catch (Exception ex)
                {
                    if (ex.Message == "Not a legal OleAut date.")
                    {
                        try
                        {
                            dal.DuzeltmeTarihi = this.DuzeltmeTarihi.Value;
                        }
                        catch
                        {
                            this.DuzeltmeTarihi = DateTime.MinValue;
                        }
                    }
                    else
                    {
                        this.DuzeltmeTarihi = DateTime.MinValue;
                    }
                }
            }
            if (BFORMCARI_KODU.isAssigned() && BFORMCARI_KODU != dal.BFORMCARI_KODU)
            {
                dal.BFORMCARI_KODU = BFORMCARI_KODU;
            }
            // DEPO_KODU is copied only when supplied and different from dal's value, in the same
            // way as the other nullable integers.
            if (DEPO_KODU.HasValue)
            {
                if(DEPO_KODU.Value != dal.DEPO_KODU)
                {
                    dal.DEPO_KODU = DEPO_KODU.Value;
                }
            }
            if (OnayTipi.isAssigned() && OnayTipi != dal.OnayTipi)
            {
                dal.OnayTipi = OnayTipi;
            }
            if (OnayNum.HasValue)
            {
                if(OnayNum.Value != dal.OnayNum)
                {
                    dal.OnayNum = OnayNum.Value;
                }
            }
            if (Belge_Tipi.isAssigned() && Belge_Tipi != dal.Belge_Tipi)
            {
                dal.Belge_Tipi = Belge_Tipi;
            }
            if (Odeme_Turu.isAssigned() && Odeme_Turu != dal.Odeme_Turu)
            {
                dal.Odeme_Turu = Odeme_Turu;
            }
            if (StopajKodu.isAssigned() && StopajKodu != dal.StopajKodu)
            {
                dal.StopajKodu = StopajKodu;
            }
            if (SsdfKodu.isAssigned() && SsdfKodu != dal.SsdfKodu)
            {
                dal.SsdfKodu = SsdfKodu;
            }
            // StopajOran, SsdfOran, TEV_ORAN and TEV_TUTAR are copied as given. Nothing here
            // computes a tax amount from a rate, so a caller supplying only TEV_ORAN leaves dal's
            // TEV_TUTAR unchanged.
            if (StopajOran.HasValue)
            {
                if(StopajOran.Value != dal.StopajOran)
                {
                    dal.StopajOran = StopajOran.Value;
                }
            }
            if (SsdfOran.HasValue)
            {
                if(SsdfOran.Value != dal.SsdfOran)
                {
                    dal.SsdfOran = SsdfOran.Value;
                }
            }
            if (IndKDV.isAssigned() && IndKDV != dal.IndKDV)
            {
                dal.IndKDV = IndKDV;
            }
            if (TEV_KOD.isAssigned() && TEV_KOD != dal.TEV_KOD)
            {
                dal.TEV_KOD = TEV_KOD;
            }
            if (TEV_ORAN.HasValue)
            {
                if(TEV_ORAN.Value != dal.TEV_ORAN)
                {
                    dal.TEV_ORAN = TEV_ORAN.Value;
                }
            }
            if (TEV_TUTAR.HasValue)
            {
                if(TEV_TUTAR.Value != dal.TEV_TUTAR)
                {
                    dal.TEV_TUTAR = TEV_TUTAR.Value;
                }
            }
            if (TEV_HESAP_KODU.isAssigned() && TEV_HESAP_KODU != dal.TEV_HESAP_KODU)
            {
                dal.TEV_HESAP_KODU = TEV_HESAP_KODU;
            }
            // Olcubr and CEVRIM are copied separately, with no check that the two agree.
            if (Olcubr.HasValue)
            {
                if(Olcubr.Value != dal.Olcubr)
                {
                    dal.Olcubr = Olcubr.Value;
                }
            }
            if (CEVRIM.HasValue)
            {
                if(CEVRIM.Value != dal.CEVRIM)
                {
                    dal.CEVRIM = CEVRIM.Value;
                }
            }
            // YapKod is the last field copied. After this block the method ends, and no exception
            // from the preceding date blocks can reach the caller, though exceptions from non-date
            // setters are not caught.
            if (YapKod.isAssigned() && YapKod != dal.YapKod)
            {
                dal.YapKod = YapKod;
            }
        }
    }
}
