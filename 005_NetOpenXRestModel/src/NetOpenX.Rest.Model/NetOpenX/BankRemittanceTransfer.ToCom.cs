using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;
using System;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class BankRemittanceTransfer : IModel
    {
        public void ToCom(ref NetOpenX50.BankaLogTra dal)
        {
            if (BA.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).BA = (string)BA;
            }
            if (IslemTipi.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).IslemTipi = (int)IslemTipi;
            }
            if (ReferansNo.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).ReferansNo = (string)ReferansNo;
            }
            if (YerTipi.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).YerTipi = (int)YerTipi;
            }
            if (TersKayit.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).TersKayit = (string)TersKayit;
            }
            if (TersReferansNo.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).TersReferansNo = (string)TersReferansNo;
            }
            if (NetHesKodu.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).NetHesKodu = (string)NetHesKodu;
            }
            if (KarsiHesKod.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).KarsiHesKod = (string)KarsiHesKod;
            }
            if (KarsiBankaKodu.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).KarsiBankaKodu = (string)KarsiBankaKodu;
            }
            if (KarsiSubeKodu.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).KarsiSubeKodu = (string)KarsiSubeKodu;
            }
            if (KarsiBankaHesNo.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).KarsiBankaHesNo = (string)KarsiBankaHesNo;
            }
            if (DekontNo.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).DekontNo = (string)DekontNo;
            }
            if (Tutar.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).Tutar = (double)Tutar;
            }
            if (DovizTipi.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).DovizTipi = (int)DovizTipi;
            }
            if (DovizTutar.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).DovizTutar = (double)DovizTutar;
            }
            if (KarsiDovizTipi.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).KarsiDovizTipi = (int)KarsiDovizTipi;
            }
            if (KarsiDovizTutar.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).KarsiDovizTutar = (double)KarsiDovizTutar;
            }
            if (GelGidBA.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).GelGidBA = (string)GelGidBA;
            }
            if (GelGidMuhKodu.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).GelGidMuhKodu = (string)GelGidMuhKodu;
            }
            if (GelGidTutar.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).GelGidTutar = (double)GelGidTutar;
            }
            if (GelGidDovizTipi.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).GelGidDovizTipi = (int)GelGidDovizTipi;
            }
            if (GelGidDovizTutar.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).GelGidDovizTutar = (double)GelGidDovizTutar;
            }
            if (GelGidNetHesKodu.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).GelGidNetHesKodu = (string)GelGidNetHesKodu;
            }
            if (GelGidProjeKodu.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).GelGidProjeKodu = (string)GelGidProjeKodu;
            }
            if (GelGidMuhRefKod.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).GelGidMuhRefKod = (string)GelGidMuhRefKod;
            }
            if (VergiBA1.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).VergiBA1 = (string)VergiBA1;
            }
            if (VergiMuhKodu1.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).VergiMuhKodu1 = (string)VergiMuhKodu1;
            }
            if (VergiTutar1.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).VergiTutar1 = (double)VergiTutar1;
            }
            if (VergiDovizTipi1.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).VergiDovizTipi1 = (int)VergiDovizTipi1;
            }
            if (VergiDovizTutar1.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).VergiDovizTutar1 = (double)VergiDovizTutar1;
            }
            if (Sube_Kodu.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).Sube_Kodu = (int)Sube_Kodu;
            }
            if (BnkOpTarih.HasValue)
            {
                try
                {
                    (dal as NetOpenX50.IBankaLogTra).BnkOpTarih = (DateTime)BnkOpTarih;
                }
                catch
                {
                    BnkOpTarih = DateTime.MinValue;
                }

            }
            if (VadeTarih.HasValue)
            {
                try
                {
                    (dal as NetOpenX50.IBankaLogTra).VadeTarih = (DateTime)VadeTarih;
                }
                catch
                {
                    VadeTarih = DateTime.MinValue;
                }

            }
            if (EffektifTarih.HasValue)
            {
                try
                {
                    (dal as NetOpenX50.IBankaLogTra).EffektifTarih = (DateTime)EffektifTarih;
                }
                catch
                {
                    EffektifTarih = DateTime.MinValue;
                }

            }
            if (FaizOran.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).FaizOran = (double)FaizOran;
            }
            if (Aciklama.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).Aciklama = (string)Aciklama;
            }
            if (KarsiAciklama.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).KarsiAciklama = (string)KarsiAciklama;
            }
            if (YevAciklama.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).YevAciklama = (string)YevAciklama;
            }
            if (ProjeKodu.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).ProjeKodu = (string)ProjeKodu;
            }
            if (PlasiyerKodu.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).PlasiyerKodu = (string)PlasiyerKodu;
            }
            if (MuhRefKod.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).MuhRefKod = (string)MuhRefKod;
            }
            if (HesapTipi.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).HesapTipi = (int)HesapTipi;
            }
            if (KayitYapanKul.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).KayitYapanKul = (string)KayitYapanKul;
            }
            if (KayitTarihi.HasValue)
            {
                try
                {
                    (dal as NetOpenX50.IBankaLogTra).KayitTarihi = (DateTime)KayitTarihi;
                }
                catch
                {
                    KayitTarihi = DateTime.MinValue;
                }

            }
            if (Yedek1.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).Yedek1 = (string)Yedek1;
            }
            if (Yedek2.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).Yedek2 = (string)Yedek2;
            }
            if (Yedek3.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).Yedek3 = (double)Yedek3;
            }
            if (OnayTipi.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).OnayTipi = (string)OnayTipi;
            }
            if (OnayNum.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).OnayNum = (double)OnayNum;
            }
            if (KarsiIbanNo.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).KarsiIbanNo = (string)KarsiIbanNo;
            }
            if (Belge_Turu.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).Belge_Turu = (string)Belge_Turu;
            }
            if (VergiNetHesKodu1.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).VergiNetHesKodu1 = (string)VergiNetHesKodu1;
            }
            if (VergiProjeKodu1.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).VergiProjeKodu1 = (string)VergiProjeKodu1;
            }
            if (VergiMuhRefKod1.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).VergiMuhRefKod1 = (string)VergiMuhRefKod1;
            }
            if (Entegrefkey.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).Entegrefkey = (string)Entegrefkey;
            }
            if (VergiBA2.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).VergiBA2 = (string)VergiBA2;
            }
            if (VergiMuhKodu2.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).VergiMuhKodu2 = (string)VergiMuhKodu2;
            }
            if (VergiTutar2.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).VergiTutar2 = (double)VergiTutar2;
            }
            if (VergiDovizTipi2.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).VergiDovizTipi2 = (int)VergiDovizTipi2;
            }
            if (VergiDovizTutar2.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).VergiDovizTutar2 = (double)VergiDovizTutar2;
            }
            if (VergiNetHesKodu2.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).VergiNetHesKodu2 = (string)VergiNetHesKodu2;
            }
            if (VergiProjeKodu2.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).VergiProjeKodu2 = (string)VergiProjeKodu2;
            }
            if (VergiMuhRefKod2.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).VergiMuhRefKod2 = (string)VergiMuhRefKod2;
            }
            if (YedMasBA1.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).YedMasBA1 = (string)YedMasBA1;
            }
            if (YedMasMuhKodu1.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).YedMasMuhKodu1 = (string)YedMasMuhKodu1;
            }
            if (YedMasTutar1.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).YedMasTutar1 = (double)YedMasTutar1;
            }
            if (YedMasDovizTipi1.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).YedMasDovizTipi1 = (int)YedMasDovizTipi1;
            }
            if (YedMasDovizTutar1.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).YedMasDovizTutar1 = (double)YedMasDovizTutar1;
            }
            if (YedMasNetHesKodu1.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).YedMasNetHesKodu1 = (string)YedMasNetHesKodu1;
            }
            if (YedMasProjeKodu1.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).YedMasProjeKodu1 = (string)YedMasProjeKodu1;
            }
            if (YedMasMuhRefKod1.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).YedMasMuhRefKod1 = (string)YedMasMuhRefKod1;
            }
            if (YedMasBA2.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).YedMasBA2 = (string)YedMasBA2;
            }
            if (YedMasMuhKodu2.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).YedMasMuhKodu2 = (string)YedMasMuhKodu2;
            }
            if (YedMasTutar2.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).YedMasTutar2 = (double)YedMasTutar2;
            }
            if (YedMasDovizTipi2.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).YedMasDovizTipi2 = (int)YedMasDovizTipi2;
            }
            if (YedMasDovizTutar2.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).YedMasDovizTutar2 = (double)YedMasDovizTutar2;
            }
            if (YedMasNetHesKodu2.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).YedMasNetHesKodu2 = (string)YedMasNetHesKodu2;
            }
            if (YedMasProjeKodu2.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).YedMasProjeKodu2 = (string)YedMasProjeKodu2;
            }
            if (YedMasMuhRefKod2.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).YedMasMuhRefKod2 = (string)YedMasMuhRefKod2;
            }
            if (Yedek4.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).Yedek4 = (double)Yedek4;
            }
            if (Yedek5.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).Yedek5 = (double)Yedek5;
            }
            if (Yedek6.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).Yedek6 = (double)Yedek6;
            }
            if (Yedek7.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).Yedek7 = (double)Yedek7;
            }
            if (Yedek8.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).Yedek8 = (double)Yedek8;
            }
            if (Yedek9.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).Yedek9 = (double)Yedek9;
            }
            if (Yedek10.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).Yedek10 = (double)Yedek10;
            }
            if (YEDEK11.HasValue)
            {
                try
                {
                    (dal as NetOpenX50.IBankaLogTra).YEDEK11 = (DateTime)YEDEK11;
                }
                catch
                {
                    YEDEK11 = DateTime.MinValue;
                }

            }
            if (Yedek12.HasValue)
            {
                try
                {
                    (dal as NetOpenX50.IBankaLogTra).Yedek12 = (DateTime)Yedek12;
                }
                catch
                {
                    Yedek12 = DateTime.MinValue;
                }

            }
            if (Yedek13.HasValue)
            {
                try
                {
                    (dal as NetOpenX50.IBankaLogTra).Yedek13 = (DateTime)Yedek13;
                }
                catch
                {
                    Yedek13 = DateTime.MinValue;
                }

            }
            if (Yedek14.HasValue)
            {
                try
                {
                    (dal as NetOpenX50.IBankaLogTra).Yedek14 = (DateTime)Yedek14;
                }
                catch
                {
                    Yedek14 = DateTime.MinValue;
                }

            }
            if (Yedek15.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).Yedek15 = (string)Yedek15;
            }
            if (Yedek16.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).Yedek16 = (string)Yedek16;
            }
            if (MasrafTekCok.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).MasrafTekCok = (int)MasrafTekCok;
            }
            if (Kaynak.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).Kaynak = (string)Kaynak;
            }
            if (LiborOran.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).LiborOran = (double)LiborOran;
            }
            if (SpreadOran.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).SpreadOran = (double)SpreadOran;
            }
            if (Ihracat.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).Ihracat = (string)Ihracat;
            }
            if (Taksit.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).Taksit = (double)Taksit;
            }
            if (Donem.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).Donem = (int)Donem;
            }
            if (TaksitTutar.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).TaksitTutar = (double)TaksitTutar;
            }
            if (TaksitDovTutar.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).TaksitDovTutar = (double)TaksitDovTutar;
            }
            if (KalanTutar.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).KalanTutar = (double)KalanTutar;
            }
            if (KalanDovTutar.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).KalanDovTutar = (double)KalanDovTutar;
            }
            if (HangiTaksit.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).HangiTaksit = (double)HangiTaksit;
            }
            if (BasitFaizKullan.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).BasitFaizKullan = (string)BasitFaizKullan;
            }
            if (OdePlan.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).OdePlan = (string)OdePlan;
            }
            if (FaizVergiDahil.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).FaizVergiDahil = (string)FaizVergiDahil;
            }
            if (CezaBA.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).CezaBA = (string)CezaBA;
            }
            if (CezaMuhKodu.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).CezaMuhKodu = (string)CezaMuhKodu;
            }
            if (CezaTutar.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).CezaTutar = (double)CezaTutar;
            }
            if (CezaDovizTipi.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).CezaDovizTipi = (int)CezaDovizTipi;
            }
            if (CezaDovizTutar.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).CezaDovizTutar = (double)CezaDovizTutar;
            }
            if (CezaNetHesKodu.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).CezaNetHesKodu = (string)CezaNetHesKodu;
            }
            if (CezaProjeKodu.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).CezaProjeKodu = (string)CezaProjeKodu;
            }
            if (CezaMuhRefKod.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).CezaMuhRefKod = (string)CezaMuhRefKod;
            }
            if (CezaOrani.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).CezaOrani = (double)CezaOrani;
            }
            if (ErkenKapatilmis.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).ErkenKapatilmis = (string)ErkenKapatilmis;
            }
            if (AraOdeme.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).AraOdeme = (string)AraOdeme;
            }
            if (Kredi_No.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).Kredi_No = (string)Kredi_No;
            }
            if (StopajBA.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).StopajBA = (string)StopajBA;
            }
            if (StopajMuhKodu.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).StopajMuhKodu = (string)StopajMuhKodu;
            }
            if (StopajTutar.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).StopajTutar = (double)StopajTutar;
            }
            if (StopajDovizTipi.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).StopajDovizTipi = (int)StopajDovizTipi;
            }
            if (StopajDovizTutar.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).StopajDovizTutar = (double)StopajDovizTutar;
            }
            if (StopajNetHesKodu.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).StopajNetHesKodu = (string)StopajNetHesKodu;
            }
            if (StopajProjeKodu.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).StopajProjeKodu = (string)StopajProjeKodu;
            }
            if (StopajMuhRefKod.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).StopajMuhRefKod = (string)StopajMuhRefKod;
            }
            if (VADEDENONCE.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).VADEDENONCE = (string)VADEDENONCE;
            }
            if (GUNLUKKAZANVADEHESAP.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).GUNLUKKAZANVADEHESAP = (string)GUNLUKKAZANVADEHESAP;
            }
            if (VADELIFAIZISLEMEKULLAN.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).VADELIFAIZISLEMEKULLAN = (string)VADELIFAIZISLEMEKULLAN;
            }
            if (VADELIUSTLIMITKULLAN.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).VADELIUSTLIMITKULLAN = (string)VADELIUSTLIMITKULLAN;
            }
            if (FAIZISLENMEYECEKBAKTUT.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).FAIZISLENMEYECEKBAKTUT = (double)FAIZISLENMEYECEKBAKTUT;
            }
            if (VHESUSTLIMTUTAR.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).VHESUSTLIMTUTAR = (double)VHESUSTLIMTUTAR;
            }
            if (UZUNVADEFARKLIHESAP.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).UZUNVADEFARKLIHESAP = (string)UZUNVADEFARKLIHESAP;
            }
            if (UZUNVADEDEGERTAKSIT.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).UZUNVADEDEGERTAKSIT = (double)UZUNVADEDEGERTAKSIT;
            }
            if (UZUNVADEMUHKOD.isAssigned())
            {
                (dal as NetOpenX50.IBankaLogTra).UZUNVADEMUHKOD = (string)UZUNVADEMUHKOD;
            }
            if (DURUM.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).DURUM = (int)DURUM;
            }
            if (Kur.HasValue)
            {
                (dal as NetOpenX50.IBankaLogTra).Kur = (double)Kur;
            }
        }

    }
}
