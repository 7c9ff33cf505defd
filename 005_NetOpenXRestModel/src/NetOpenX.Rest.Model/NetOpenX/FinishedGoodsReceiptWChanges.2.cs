using System;

using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Model.Enums;


using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core;
using NetOpenX50;

namespace NetOpenX.Rest.Model.NetOpenX
{
  [JXCLass("TBLSTOKURS", "IncKeyNo")]
  public class FinishedGoodsReceiptWChanges : IModel
  {
    public bool? TransactSupport { get; set; }
    public string UretSon_FisNo { get; set; }
    public DateTime? UretSon_Tarih { get; set; }
    public string UretSon_SipNo { get; set; }
    public int? UretSon_Depo { get; set; }
    public string UretSon_Mamul { get; set; }
    public double? UretSon_Miktar { get; set; }
    public double? UretSon_MalY1 { get; set; }
    public double? UretSon_Maly2 { get; set; }
    public int? Sube_Kodu { get; set; }
    public DateTime? D_Yedek1 { get; set; }
    public DateTime? D_Yedek2 { get; set; }
    public string S_Yedek1 { get; set; }
    public string S_Yedek2 { get; set; }
    public string S_Yedek3 { get; set; }
    public string S_Yedek4 { get; set; }
    public double? F_Yedek1 { get; set; }
    public double? F_Yedek2 { get; set; }
    public int? I_Yedek1 { get; set; }
    public int? I_Yedek2 { get; set; }
    public sbyte? B_Yedek1 { get; set; }
    public sbyte? B_Yedek2 { get; set; }
    public string C_Yedek1 { get; set; }
    public string C_Yedek2 { get; set; }
    public string Proje_Kodu { get; set; }
    public string Aciklama { get; set; }
    public DateTime? Recete_Tarih { get; set; }
    public string SetNo { get; set; }
    public int? Oncelik { get; set; }
    public string KayitYapanKul { get; set; }
    public DateTime? KayitTarihi { get; set; }
    public string DuzeltmeYapanKul { get; set; }
    public DateTime? DuzeltmeTarihi { get; set; }
    public string YapKod { get; set; }
    public JTOlcuBr? Mamul_Olcu_Birimi { get; set; }
    public bool? StokDepoKullan { get; set; }
    public sbyte? BAKIYE_DEPO { get; set; }
    public bool? OTO_YMAM_STOK_KULLAN { get; set; }
    public bool? OTO_YMAM_GIRDI_CIKTI { get; set; }
    public JTBelgeTipi? BelgeTipi { get; set; }
    public JTDepoOnceligi? DepoOnceligi { get; set; }
    public int? AltRecNo { get; set; }
    public bool? AltRecKullan { get; set; }
    public string HatKodu { get; set; }
    public bool? KayitlaraGecilsin { get; set; }
    public int? FireDepo { get; set; }
    public bool? ReceteGetir { get; set; }



    public void ToCom(ref NetOpenX50.SerbestUSK dal)
    {
      if (this.TransactSupport != null)
        dal.TransactSupport = (bool)this.TransactSupport;
      if (this.UretSon_FisNo.isAssigned())
        dal.UretSon_FisNo = this.UretSon_FisNo;
      if (this.UretSon_Tarih != null)
      {
        try
        {
          dal.UretSon_Tarih = (DateTime)this.UretSon_Tarih;
        }
        catch
        {
          this.UretSon_Tarih = DateTime.MinValue;
        }
      }
      if (this.UretSon_SipNo.isAssigned())
        dal.UretSon_SipNo = this.UretSon_SipNo;
      if (this.UretSon_Depo != null)
        dal.UretSon_Depo = (int)this.UretSon_Depo;
      if (this.UretSon_Mamul.isAssigned())
        dal.UretSon_Mamul = this.UretSon_Mamul;
      if (this.UretSon_Miktar != null)
        dal.UretSon_Miktar = (double)this.UretSon_Miktar;
      if (this.UretSon_MalY1 != null)
        dal.UretSon_MalY1 = (double)this.UretSon_MalY1;
      if (this.UretSon_Maly2 != null)
        dal.UretSon_Maly2 = (double)this.UretSon_Maly2;
      if (this.Sube_Kodu != null)
        dal.Sube_Kodu = (int)this.Sube_Kodu;
      if (this.D_Yedek1 != null)
      {
        try
        {
          dal.D_Yedek1 = (DateTime)this.D_Yedek1;
        }
        catch
        {
          this.D_Yedek1 = DateTime.MinValue;
        }
      }
      if (this.D_Yedek2 != null)
      {
        try
        {
          dal.D_Yedek2 = (DateTime)this.D_Yedek2;
        }
        catch
        {
          this.D_Yedek2 = DateTime.MinValue;
        }
      }
      if (this.S_Yedek1.isAssigned())
        dal.S_Yedek1 = this.S_Yedek1;
      if (this.S_Yedek2.isAssigned())
        dal.S_Yedek2 = this.S_Yedek2;
      if (this.S_Yedek3.isAssigned())
        dal.S_Yedek3 = this.S_Yedek3;
      if (this.S_Yedek4.isAssigned())
        dal.S_Yedek4 = this.S_Yedek4;
      if (this.F_Yedek1 != null)
        dal.F_Yedek1 = (double)this.F_Yedek1;
      if (this.F_Yedek2 != null)
        dal.F_Yedek2 = (double)this.F_Yedek2;
      if (this.I_Yedek1 != null)
        dal.I_Yedek1 = (int)this.I_Yedek1;
      if (this.I_Yedek2 != null)
        dal.I_Yedek2 = (int)this.I_Yedek2;
      if (this.B_Yedek1 != null)
        dal.B_Yedek1 = (int)this.B_Yedek1;
      if (this.B_Yedek2 != null)
        dal.B_Yedek2 = (int)this.B_Yedek2;
      if (this.C_Yedek1.isAssigned())
        dal.C_Yedek1 = this.C_Yedek1;
      if (this.C_Yedek2.isAssigned())
        dal.C_Yedek2 = this.C_Yedek2;
      if (this.Proje_Kodu.isAssigned())
        dal.Proje_Kodu = this.Proje_Kodu;
      if (this.Aciklama.isAssigned())
        dal.Aciklama = this.Aciklama;
      if (this.Recete_Tarih != null)
      {
        try
        {
          dal.Recete_Tarih = (DateTime)this.Recete_Tarih;
        }
        catch
        {
          this.Recete_Tarih = DateTime.MinValue;
        }
      }
      if (this.SetNo.isAssigned())
        dal.SetNo = this.SetNo;
      if (this.Oncelik != null)
        dal.Oncelik = (int)this.Oncelik;
      if (this.KayitYapanKul.isAssigned())
        dal.KayitYapanKul = this.KayitYapanKul;
      if (this.KayitTarihi != null)
      {
        try
        {
          dal.KayitTarihi = (DateTime)this.KayitTarihi;
        }
        catch
        {
          this.KayitTarihi = DateTime.MinValue;
        }
      }
      if (this.DuzeltmeYapanKul.isAssigned())
        dal.DuzeltmeYapanKul = this.DuzeltmeYapanKul;
      if (this.DuzeltmeTarihi != null)
      {
        try
        {
          dal.DuzeltmeTarihi = (DateTime)this.DuzeltmeTarihi;
        }
        catch
        {
          this.DuzeltmeTarihi = DateTime.MinValue;
        }
      }
      if (this.YapKod.isAssigned())
        dal.YapKod = this.YapKod;
      if (this.Mamul_Olcu_Birimi != null)
        dal.Mamul_Olcu_Birimi = (TOlcuBr)this.Mamul_Olcu_Birimi.ToJEnum();
      if (this.StokDepoKullan != null)
        dal.StokDepoKullan = (bool)this.StokDepoKullan;
      if (this.BAKIYE_DEPO != null)
        dal.BAKIYE_DEPO = (int)this.BAKIYE_DEPO;
      if (this.OTO_YMAM_STOK_KULLAN != null)
        dal.OTO_YMAM_STOK_KULLAN = (bool)this.OTO_YMAM_STOK_KULLAN;
      if (this.OTO_YMAM_GIRDI_CIKTI != null)
        dal.OTO_YMAM_GIRDI_CIKTI = (bool)this.OTO_YMAM_GIRDI_CIKTI;
      if (this.BelgeTipi != null)
        dal.BelgeTipi = (TBelgeTipi)this.BelgeTipi.ToJEnum();
      if (this.DepoOnceligi != null)
        dal.DepoOnceligi = (TDepoOnceligi)this.DepoOnceligi.ToJEnum();
      if (this.AltRecNo != null)
        dal.AltRecNo = (int)this.AltRecNo;
      if (this.AltRecKullan != null)
        dal.AltRecKullan = (bool)this.AltRecKullan;
      if (this.HatKodu.isAssigned())
        dal.HatKodu = this.HatKodu;
      if (this.KayitlaraGecilsin != null)
        dal.KayitlaraGecilsin = (bool)this.KayitlaraGecilsin;
      if (this.FireDepo != null)
        dal.FireDepo = (int)this.FireDepo;
      if (this.ReceteGetir != null)
        dal.ReceteGetir = (bool)this.ReceteGetir;

    }



    public void ToComUpdated(ref NetOpenX50.SerbestUSK dal)
    {
      if (this.TransactSupport != null)
      {
        if (this.TransactSupport != dal.TransactSupport)
          dal.TransactSupport = (bool)this.TransactSupport;
      }
      if (this.UretSon_FisNo.isAssigned() && this.UretSon_FisNo != dal.UretSon_FisNo)
        dal.UretSon_FisNo = this.UretSon_FisNo;
      if (this.UretSon_Tarih != null)
      {
        try
        {
          if (this.UretSon_Tarih != dal.UretSon_Tarih)
            dal.UretSon_Tarih = (DateTime)this.UretSon_Tarih;
        }
        catch (Exception ex)
        {
          if (ex.Message == "Not a legal OleAut date.")
          {
            try
            {
              dal.UretSon_Tarih = (DateTime)this.UretSon_Tarih;
            }
            catch
            {
              this.UretSon_Tarih = DateTime.MinValue;
            }
          }
          else
          {
            this.UretSon_Tarih = DateTime.MinValue;
          }
        }
      }
      if (this.UretSon_SipNo.isAssigned() && this.UretSon_SipNo != dal.UretSon_SipNo)
        dal.UretSon_SipNo = this.UretSon_SipNo;
      if (this.UretSon_Depo != null)
      {
        if (this.UretSon_Depo != dal.UretSon_Depo)
          dal.UretSon_Depo = (int)this.UretSon_Depo;
      }
      if (this.UretSon_Mamul.isAssigned() && this.UretSon_Mamul != dal.UretSon_Mamul)
        dal.UretSon_Mamul = this.UretSon_Mamul;
      if (this.UretSon_Miktar != null)
      {
        if (this.UretSon_Miktar != dal.UretSon_Miktar)
          dal.UretSon_Miktar = (double)this.UretSon_Miktar;
      }
      if (this.UretSon_MalY1 != null)
      {
        if (this.UretSon_MalY1 != dal.UretSon_MalY1)
          dal.UretSon_MalY1 = (double)this.UretSon_MalY1;
      }
      if (this.UretSon_Maly2 != null)
      {
        if (this.UretSon_Maly2 != dal.UretSon_Maly2)
          dal.UretSon_Maly2 = (double)this.UretSon_Maly2;
      }
      if (this.Sube_Kodu != null)
      {
        if (this.Sube_Kodu != dal.Sube_Kodu)
          dal.Sube_Kodu = (int)this.Sube_Kodu;
      }
      if (this.D_Yedek1 != null)
      {
        try
        {
          if (this.D_Yedek1 != dal.D_Yedek1)
            dal.D_Yedek1 = (DateTime)this.D_Yedek1;
        }
        catch (Exception ex)
        {
          if (ex.Message == "Not a legal OleAut date.")
          {
            try
            {
              dal.D_Yedek1 = (DateTime)this.D_Yedek1;
            }
            catch
            {
              this.D_Yedek1 = DateTime.MinValue;
            }
          }
          else
          {
            this.D_Yedek1 = DateTime.MinValue;
          }
        }
      }
      if (this.D_Yedek2 != null)
      {
        try
        {
          if (this.D_Yedek2 != dal.D_Yedek2)
            dal.D_Yedek2 = (DateTime)this.D_Yedek2;
        }
        catch (Exception ex)
        {
          if (ex.Message == "Not a legal OleAut date.")
          {
            try
            {
              dal.D_Yedek2 = (DateTime)this.D_Yedek2;
            }
            catch
            {
              this.D_Yedek2 = DateTime.MinValue;
            }
          }
          else
          {
            this.D_Yedek2 = DateTime.MinValue;
          }
        }
      }
      if (this.S_Yedek1.isAssigned() && this.S_Yedek1 != dal.S_Yedek1)
        dal.S_Yedek1 = this.S_Yedek1;
      if (this.S_Yedek2.isAssigned() && this.S_Yedek2 != dal.S_Yedek2)
        dal.S_Yedek2 = this.S_Yedek2;
      if (this.S_Yedek3.isAssigned() && this.S_Yedek3 != dal.S_Yedek3)
        dal.S_Yedek3 = this.S_Yedek3;
      if (this.S_Yedek4.isAssigned() && this.S_Yedek4 != dal.S_Yedek4)
        dal.S_Yedek4 = this.S_Yedek4;
      if (this.F_Yedek1 != null)
      {
        if (this.F_Yedek1 != dal.F_Yedek1)
          dal.F_Yedek1 = (double)this.F_Yedek1;
      }
      if (this.F_Yedek2 != null)
      {
        if (this.F_Yedek2 != dal.F_Yedek2)
          dal.F_Yedek2 = (double)this.F_Yedek2;
      }
      if (this.I_Yedek1 != null)
      {
        if (this.I_Yedek1 != dal.I_Yedek1)
          dal.I_Yedek1 = (int)this.I_Yedek1;
      }
      if (this.I_Yedek2 != null)
      {
        if (this.I_Yedek2 != dal.I_Yedek2)
          dal.I_Yedek2 = (int)this.I_Yedek2;
      }
      if (this.B_Yedek1 != null)
      {
        if (this.B_Yedek1 != dal.B_Yedek1)
          dal.B_Yedek1 = (int)this.B_Yedek1;
      }
      if (this.B_Yedek2 != null)
      {
        if (this.B_Yedek2 != dal.B_Yedek2)
          dal.B_Yedek2 = (int)this.B_Yedek2;
      }
      if (this.C_Yedek1.isAssigned() && this.C_Yedek1 != dal.C_Yedek1)
        dal.C_Yedek1 = this.C_Yedek1;
      if (this.C_Yedek2.isAssigned() && this.C_Yedek2 != dal.C_Yedek2)
        dal.C_Yedek2 = this.C_Yedek2;
      if (this.Proje_Kodu.isAssigned() && this.Proje_Kodu != dal.Proje_Kodu)
        dal.Proje_Kodu = this.Proje_Kodu;
      if (this.Aciklama.isAssigned() && this.Aciklama != dal.Aciklama)
        dal.Aciklama = this.Aciklama;
      if (this.Recete_Tarih != null)
      {
        try
        {
          if (this.Recete_Tarih != dal.Recete_Tarih)
            dal.Recete_Tarih = (DateTime)this.Recete_Tarih;
        }
        catch (Exception ex)
        {
          if (ex.Message == "Not a legal OleAut date.")
          {
            try
            {
              dal.Recete_Tarih = (DateTime)this.Recete_Tarih;
            }
            catch
            {
              this.Recete_Tarih = DateTime.MinValue;
            }
          }
          else
          {
            this.Recete_Tarih = DateTime.MinValue;
          }
        }
      }
      if (this.SetNo.isAssigned() && this.SetNo != dal.SetNo)
        dal.SetNo = this.SetNo;
      if (this.Oncelik != null)
      {
        if (this.Oncelik != dal.Oncelik)
          dal.Oncelik = (int)this.Oncelik;
      }
      if (this.KayitYapanKul.isAssigned() && this.KayitYapanKul != dal.KayitYapanKul)
        dal.KayitYapanKul = this.KayitYapanKul;
      if (this.KayitTarihi != null)
      {
        try
        {
          if (this.KayitTarihi != dal.KayitTarihi)
            dal.KayitTarihi = (DateTime)this.KayitTarihi;
        }
        catch (Exception ex)
        {
          if (ex.Message == "Not a legal OleAut date.")
          {
            try
            {
              dal.KayitTarihi = (DateTime)this.KayitTarihi;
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
      if (this.DuzeltmeYapanKul.isAssigned() && this.DuzeltmeYapanKul != dal.DuzeltmeYapanKul)
        dal.DuzeltmeYapanKul = this.DuzeltmeYapanKul;
      if (this.DuzeltmeTarihi != null)
      {
        try
        {
          if (this.DuzeltmeTarihi != dal.DuzeltmeTarihi)
            dal.DuzeltmeTarihi = (DateTime)this.DuzeltmeTarihi;
        }
        catch (Exception ex)
        {
          if (ex.Message == "Not a legal OleAut date.")
          {
            try
            {
              dal.DuzeltmeTarihi = (DateTime)this.DuzeltmeTarihi;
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
      if (this.YapKod.isAssigned() && this.YapKod != dal.YapKod)
        dal.YapKod = this.YapKod;
      if (this.Mamul_Olcu_Birimi != null)
      {
        if ((TOlcuBr)this.Mamul_Olcu_Birimi.ToJEnum() != dal.Mamul_Olcu_Birimi)
          dal.Mamul_Olcu_Birimi = (TOlcuBr)this.Mamul_Olcu_Birimi.ToJEnum();
      }
      if (this.StokDepoKullan != null)
      {
        if (this.StokDepoKullan != dal.StokDepoKullan)
          dal.StokDepoKullan = (bool)this.StokDepoKullan;
      }
      if (this.BAKIYE_DEPO != null)
      {
        if (this.BAKIYE_DEPO != dal.BAKIYE_DEPO)
          dal.BAKIYE_DEPO = (int)this.BAKIYE_DEPO;
      }
      if (this.OTO_YMAM_STOK_KULLAN != null)
      {
        if (this.OTO_YMAM_STOK_KULLAN != dal.OTO_YMAM_STOK_KULLAN)
          dal.OTO_YMAM_STOK_KULLAN = (bool)this.OTO_YMAM_STOK_KULLAN;
      }
      if (this.OTO_YMAM_GIRDI_CIKTI != null)
      {
        if (this.OTO_YMAM_GIRDI_CIKTI != dal.OTO_YMAM_GIRDI_CIKTI)
          dal.OTO_YMAM_GIRDI_CIKTI = (bool)this.OTO_YMAM_GIRDI_CIKTI;
      }
      if (this.BelgeTipi != null)
      {
        if ((TBelgeTipi)this.BelgeTipi.ToJEnum() != dal.BelgeTipi)
          dal.BelgeTipi = (TBelgeTipi)this.BelgeTipi.ToJEnum();
      }
      if (this.DepoOnceligi != null)
      {
        if ((TDepoOnceligi)this.DepoOnceligi.ToJEnum() != dal.DepoOnceligi)
          dal.DepoOnceligi = (TDepoOnceligi)this.DepoOnceligi.ToJEnum();
      }
      if (this.AltRecNo != null)
      {
        if (this.AltRecNo != dal.AltRecNo)
          dal.AltRecNo = (int)this.AltRecNo;
      }
      if (this.AltRecKullan != null)
      {
        if (this.AltRecKullan != dal.AltRecKullan)
          dal.AltRecKullan = (bool)this.AltRecKullan;
      }
      if (this.HatKodu.isAssigned() && this.HatKodu != dal.HatKodu)
        dal.HatKodu = this.HatKodu;
      if (this.KayitlaraGecilsin != null)
      {
        if (this.KayitlaraGecilsin != dal.KayitlaraGecilsin)
          dal.KayitlaraGecilsin = (bool)this.KayitlaraGecilsin;
      }
      if (this.FireDepo != null)
      {
        if (this.FireDepo != dal.FireDepo)
          dal.FireDepo = (int)this.FireDepo;
      }
      if (this.ReceteGetir != null)
      {
        if (this.ReceteGetir != dal.ReceteGetir)
          dal.ReceteGetir = (bool)this.ReceteGetir;
      }

    }

  }

}
