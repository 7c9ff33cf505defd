/*
 * Copies the values of this bank transfer model onto a NetOpenX50.BankaLogTra COM object, so the
 * COM side holds whatever the REST caller supplied. ToCom goes through the properties in one fixed
 * sequence and writes a property only when the model has a value for it. String fields must pass
 * an isAssigned check, and nullable numbers and dates must have HasValue. Anything not assigned in
 * the model stays as it already was on the COM object, so a prefilled object only has the supplied
 * fields overwritten. Nullable values are unwrapped with explicit casts to the int, double or
 * DateTime the COM properties take. Each date write sits in a try/catch that resets the model's
 * own date to DateTime.MinValue when the COM setter throws.
 */
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;
using System;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class BankRemittanceTransfer : IModel
    {
        /// <summary>
        /// Takes the COM object by ref but only sets its properties and never replaces the
        /// reference, so the caller's variable still points to the same object afterwards. Nothing
        /// is read back from dal, and each if block reads only its own model property. The method
        /// returns nothing and reports no failure, because the date exceptions below are swallowed.
        /// </summary>
        public void ToCom(ref NetOpenX50.BankaLogTra dal)
        {
            // String fields go through the isAssigned extension. When it returns false, the COM
            // property keeps its previous value rather than being overwritten, so an unassigned BA
            // never clears a BA already set on dal.
            if (BA.isAssigned())
            {
                dal.BA = BA;
            }
            // Nullable numbers use HasValue. The explicit cast both unwraps the value and converts
            // it to the int the COM property takes. The guard is what stops the cast from throwing
            // InvalidOperationException on null.
            if (IslemTipi.HasValue)
            {
                dal.IslemTipi = (int)IslemTipi;
            }
            if (ReferansNo.isAssigned())
            {
                dal.ReferansNo = ReferansNo;
            }
            if (YerTipi.HasValue)
            {
                dal.YerTipi = (int)YerTipi;
            }
            if (TersKayit.isAssigned())
            {
                dal.TersKayit = TersKayit;
            }
            if (TersReferansNo.isAssigned())
            {
                dal.TersReferansNo = TersReferansNo;
            }
            if (NetHesKodu.isAssigned())
            {
                dal.NetHesKodu = NetHesKodu;
            }
            if (KarsiHesKod.isAssigned())
            {
                dal.KarsiHesKod = KarsiHesKod;
            }
            if (KarsiBankaKodu.isAssigned())
            {
                dal.KarsiBankaKodu = KarsiBankaKodu;
            }
            if (KarsiSubeKodu.isAssigned())
            {
                dal.KarsiSubeKodu = KarsiSubeKodu;
            }
            if (KarsiBankaHesNo.isAssigned())
            {
                dal.KarsiBankaHesNo = KarsiBankaHesNo;
            }
            if (DekontNo.isAssigned())
            {
                dal.DekontNo = DekontNo;
            }
            // Worked case: with Tutar = 1500.75 and DovizTipi null, dal.Tutar becomes 1500.75
            // while dal.DovizTipi keeps whatever it held before. Leaving a field out of the
            // request therefore never resets it on the COM object. After the cast to double the
            // amount carries only double precision, about 15 to 17 significant digits, whatever
            // numeric type the model uses.
            if (Tutar.HasValue)
            {
                dal.Tutar = (double)Tutar;
            }
            if (DovizTipi.HasValue)
            {
                dal.DovizTipi = (int)DovizTipi;
            }
            if (DovizTutar.HasValue)
            {
                dal.DovizTutar = (double)DovizTutar;
            }
            if (KarsiDovizTipi.HasValue)
            {
                dal.KarsiDovizTipi = (int)KarsiDovizTipi;
            }
            if (KarsiDovizTutar.HasValue)
            {
                dal.KarsiDovizTutar = (double)KarsiDovizTutar;
            }
            // The GelGid group is copied as one run of eight fields: BA, MuhKodu, Tutar,
            // DovizTipi, DovizTutar, NetHesKodu, ProjeKodu, MuhRefKod. The Vergi, YedMas, Ceza and
            // Stopaj groups below use the same layout.
            if (GelGidBA.isAssigned())
            {
                dal.GelGidBA = GelGidBA;
            }
            if (GelGidMuhKodu.isAssigned())
            {
                dal.GelGidMuhKodu = GelGidMuhKodu;
            }
            if (GelGidTutar.HasValue)
            {
                dal.GelGidTutar = (double)GelGidTutar;
            }
            if (GelGidDovizTipi.HasValue)
            {
                dal.GelGidDovizTipi = (int)GelGidDovizTipi;
            }
            if (GelGidDovizTutar.HasValue)
            {
                dal.GelGidDovizTutar = (double)GelGidDovizTutar;
            }
            if (GelGidNetHesKodu.isAssigned())
            {
                dal.GelGidNetHesKodu = GelGidNetHesKodu;
            }
            if (GelGidProjeKodu.isAssigned())
            {
                dal.GelGidProjeKodu = GelGidProjeKodu;
            }
            if (GelGidMuhRefKod.isAssigned())
            {
                dal.GelGidMuhRefKod = GelGidMuhRefKod;
            }
            if (VergiBA1.isAssigned())
            {
                dal.VergiBA1 = VergiBA1;
            }
            if (VergiMuhKodu1.isAssigned())
            {
                dal.VergiMuhKodu1 = VergiMuhKodu1;
            }
            if (VergiTutar1.HasValue)
            {
                dal.VergiTutar1 = (double)VergiTutar1;
            }
            if (VergiDovizTipi1.HasValue)
            {
                dal.VergiDovizTipi1 = (int)VergiDovizTipi1;
            }
            if (VergiDovizTutar1.HasValue)
            {
                dal.VergiDovizTutar1 = (double)VergiDovizTutar1;
            }
            if (Sube_Kodu.HasValue)
            {
                dal.Sube_Kodu = (int)Sube_Kodu;
            }
            // Dates follow a different pattern. The COM setter is called inside try, and if it
            // throws, the catch swallows the exception so the remaining fields are still copied.
            if (BnkOpTarih.HasValue)
            {
                try
                {
                    dal.BnkOpTarih = (DateTime)BnkOpTarih;
                }
                catch
                {
                    // On failure only the model's own BnkOpTarih is replaced with
                    // DateTime.MinValue. dal.BnkOpTarih is not written and keeps its previous
                    // value. Code that reads this model after ToCom sees MinValue instead of the
                    // date that was rejected.
                    BnkOpTarih = DateTime.MinValue;
                }

            }
            // VadeTarih, EffektifTarih, KayitTarihi, YEDEK11 and Yedek12 to Yedek14 repeat the
            // same try/catch reset, each on its own. One rejected date does not stop the next one
            // from being attempted.
            if (VadeTarih.HasValue)
            {
                try
                {
                    dal.VadeTarih = (DateTime)VadeTarih;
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
                    dal.EffektifTarih = (DateTime)EffektifTarih;
                }
                catch
                {
                    EffektifTarih = DateTime.MinValue;
                }

            }
            if (FaizOran.HasValue)
            {
                dal.FaizOran = (double)FaizOran;
            }
            // The three description strings are written independently. Supplying Aciklama does not
            // fill KarsiAciklama or YevAciklama, and each needs its own value.
            if (Aciklama.isAssigned())
            {
                dal.Aciklama = Aciklama;
            }
            if (KarsiAciklama.isAssigned())
            {
                dal.KarsiAciklama = KarsiAciklama;
            }
            if (YevAciklama.isAssigned())
            {
                dal.YevAciklama = YevAciklama;
            }
            if (ProjeKodu.isAssigned())
            {
                dal.ProjeKodu = ProjeKodu;
            }
            if (PlasiyerKodu.isAssigned())
            {
                dal.PlasiyerKodu = PlasiyerKodu;
            }
            if (MuhRefKod.isAssigned())
            {
                dal.MuhRefKod = MuhRefKod;
            }
            if (HesapTipi.HasValue)
            {
                dal.HesapTipi = (int)HesapTipi;
            }
            if (KayitYapanKul.isAssigned())
            {
                dal.KayitYapanKul = KayitYapanKul;
            }
            // KayitTarihi is copied like any other date when supplied. The method never fills it
            // in itself, so when the model has no value the COM object keeps its own.
            if (KayitTarihi.HasValue)
            {
                try
                {
                    dal.KayitTarihi = (DateTime)KayitTarihi;
                }
                catch
                {
                    KayitTarihi = DateTime.MinValue;
                }

            }
            if (Yedek1.isAssigned())
            {
                dal.Yedek1 = Yedek1;
            }
            if (Yedek2.isAssigned())
            {
                dal.Yedek2 = Yedek2;
            }
            // The Yedek series mixes types. Yedek1, Yedek2, Yedek15 and Yedek16 are copied as
            // assigned strings, Yedek3 to Yedek10 as doubles, and YEDEK11 to Yedek14 as dates. The
            // right guard and cast depends on each property's own type, not on its number in the
            // series.
            if (Yedek3.HasValue)
            {
                dal.Yedek3 = (double)Yedek3;
            }
            if (OnayTipi.isAssigned())
            {
                dal.OnayTipi = OnayTipi;
            }
            if (OnayNum.HasValue)
            {
                dal.OnayNum = (double)OnayNum;
            }
            if (KarsiIbanNo.isAssigned())
            {
                dal.KarsiIbanNo = KarsiIbanNo;
            }
            if (Belge_Turu.isAssigned())
            {
                dal.Belge_Turu = Belge_Turu;
            }
            // These three Vergi...1 fields are copied apart from the BA, MuhKodu, amount and
            // currency fields of the same set further up. Within this method each write touches
            // only its own property, so the split does not change what dal receives.
            if (VergiNetHesKodu1.isAssigned())
            {
                dal.VergiNetHesKodu1 = VergiNetHesKodu1;
            }
            if (VergiProjeKodu1.isAssigned())
            {
                dal.VergiProjeKodu1 = VergiProjeKodu1;
            }
            if (VergiMuhRefKod1.isAssigned())
            {
                dal.VergiMuhRefKod1 = VergiMuhRefKod1;
            }
            if (Entegrefkey.isAssigned())
            {
                dal.Entegrefkey = Entegrefkey;
            }
            // The Vergi...2 set mirrors Vergi...1 field for field, with suffix 2 on both sides.
            // When a field is added, the suffixes on the model and the COM sides must match, or a
            // value lands in the other set's slot.
            if (VergiBA2.isAssigned())
            {
                dal.VergiBA2 = VergiBA2;
            }
            if (VergiMuhKodu2.isAssigned())
            {
                dal.VergiMuhKodu2 = VergiMuhKodu2;
            }
            if (VergiTutar2.HasValue)
            {
                dal.VergiTutar2 = (double)VergiTutar2;
            }
            if (VergiDovizTipi2.HasValue)
            {
                dal.VergiDovizTipi2 = (int)VergiDovizTipi2;
            }
            if (VergiDovizTutar2.HasValue)
            {
                dal.VergiDovizTutar2 = (double)VergiDovizTutar2;
            }
            if (VergiNetHesKodu2.isAssigned())
            {
                dal.VergiNetHesKodu2 = VergiNetHesKodu2;
            }
            if (VergiProjeKodu2.isAssigned())
            {
                dal.VergiProjeKodu2 = VergiProjeKodu2;
            }
            if (VergiMuhRefKod2.isAssigned())
            {
                dal.VergiMuhRefKod2 = VergiMuhRefKod2;
            }
            // YedMas...1 and YedMas...2 use the same eight-field layout, each kept together in one
            // run.
            if (YedMasBA1.isAssigned())
            {
                dal.YedMasBA1 = YedMasBA1;
            }
            if (YedMasMuhKodu1.isAssigned())
            {
                dal.YedMasMuhKodu1 = YedMasMuhKodu1;
            }
            if (YedMasTutar1.HasValue)
            {
                dal.YedMasTutar1 = (double)YedMasTutar1;
            }
            if (YedMasDovizTipi1.HasValue)
            {
                dal.YedMasDovizTipi1 = (int)YedMasDovizTipi1;
            }
            if (YedMasDovizTutar1.HasValue)
            {
                dal.YedMasDovizTutar1 = (double)YedMasDovizTutar1;
            }
            if (YedMasNetHesKodu1.isAssigned())
            {
                dal.YedMasNetHesKodu1 = YedMasNetHesKodu1;
            }
            if (YedMasProjeKodu1.isAssigned())
            {
                dal.YedMasProjeKodu1 = YedMasProjeKodu1;
            }
            if (YedMasMuhRefKod1.isAssigned())
            {
                dal.YedMasMuhRefKod1 = YedMasMuhRefKod1;
            }
            if (YedMasBA2.isAssigned())
            {
                dal.YedMasBA2 = YedMasBA2;
            }
            if (YedMasMuhKodu2.isAssigned())
            {
                dal.YedMasMuhKodu2 = YedMasMuhKodu2;
            }
            if (YedMasTutar2.HasValue)
            {
                dal.YedMasTutar2 = (double)YedMasTutar2;
            }
            if (YedMasDovizTipi2.HasValue)
            {
                dal.YedMasDovizTipi2 = (int)YedMasDovizTipi2;
            }
            if (YedMasDovizTutar2.HasValue)
            {
                dal.YedMasDovizTutar2 = (double)YedMasDovizTutar2;
            }
            if (YedMasNetHesKodu2.isAssigned())
            {
                dal.YedMasNetHesKodu2 = YedMasNetHesKodu2;
            }
            if (YedMasProjeKodu2.isAssigned())
            {
                dal.YedMasProjeKodu2 = YedMasProjeKodu2;
            }
            if (YedMasMuhRefKod2.isAssigned())
            {
                dal.YedMasMuhRefKod2 = YedMasMuhRefKod2;
            }
            if (Yedek4.HasValue)
            {
                dal.Yedek4 = (double)Yedek4;
            }
            if (Yedek5.HasValue)
            {
                dal.Yedek5 = (double)Yedek5;
            }
            if (Yedek6.HasValue)
            {
                dal.Yedek6 = (double)Yedek6;
            }
            if (Yedek7.HasValue)
            {
                dal.Yedek7 = (double)Yedek7;
            }
            if (Yedek8.HasValue)
            {
                dal.Yedek8 = (double)Yedek8;
            }
            if (Yedek9.HasValue)
            {
                dal.Yedek9 = (double)Yedek9;
            }
            if (Yedek10.HasValue)
            {
                dal.Yedek10 = (double)Yedek10;
            }
            // On the dal side, YEDEK11 is spelled as it is on the COM type, in upper case unlike
            // its Yedek neighbours. The model property must keep a name that compiles against it
            // here.
            if (YEDEK11.HasValue)
            {
                try
                {
                    dal.YEDEK11 = (DateTime)YEDEK11;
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
                    dal.Yedek12 = (DateTime)Yedek12;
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
                    dal.Yedek13 = (DateTime)Yedek13;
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
                    dal.Yedek14 = (DateTime)Yedek14;
                }
                catch
                {
                    Yedek14 = DateTime.MinValue;
                }

            }
            if (Yedek15.isAssigned())
            {
                dal.Yedek15 = Yedek15;
            }
            if (Yedek16.isAssigned())
            {
                dal.Yedek16 = Yedek16;
            }
            if (MasrafTekCok.HasValue)
            {
                dal.MasrafTekCok = (int)MasrafTekCok;
            }
            if (Kaynak.isAssigned())
            {
                dal.Kaynak = Kaynak;
            }
            if (LiborOran.HasValue)
            {
                dal.LiborOran = (double)LiborOran;
            }
            if (SpreadOran.HasValue)
            {
                dal.SpreadOran = (double)SpreadOran;
            }
            if (Ihracat.isAssigned())
            {
                dal.Ihracat = Ihracat;
            }
            // Taksit and HangiTaksit go to double properties while Donem goes to int. The casts
            // here follow each COM property's type, not what the number counts.
            if (Taksit.HasValue)
            {
                dal.Taksit = (double)Taksit;
            }
            if (Donem.HasValue)
            {
                dal.Donem = (int)Donem;
            }
            if (TaksitTutar.HasValue)
            {
                dal.TaksitTutar = (double)TaksitTutar;
            }
            if (TaksitDovTutar.HasValue)
            {
                dal.TaksitDovTutar = (double)TaksitDovTutar;
            }
            if (KalanTutar.HasValue)
            {
                dal.KalanTutar = (double)KalanTutar;
            }
            if (KalanDovTutar.HasValue)
            {
                dal.KalanDovTutar = (double)KalanDovTutar;
            }
            if (HangiTaksit.HasValue)
            {
                dal.HangiTaksit = (double)HangiTaksit;
            }
            if (BasitFaizKullan.isAssigned())
            {
                dal.BasitFaizKullan = BasitFaizKullan;
            }
            if (OdePlan.isAssigned())
            {
                dal.OdePlan = OdePlan;
            }
            if (FaizVergiDahil.isAssigned())
            {
                dal.FaizVergiDahil = FaizVergiDahil;
            }
            // The Ceza set adds CezaOrani to the eight-field layout. Like FaizOran, LiborOran and
            // SpreadOran, the rate is passed through exactly as given, with no scaling between
            // percent and fraction.
            if (CezaBA.isAssigned())
            {
                dal.CezaBA = CezaBA;
            }
            if (CezaMuhKodu.isAssigned())
            {
                dal.CezaMuhKodu = CezaMuhKodu;
            }
            if (CezaTutar.HasValue)
            {
                dal.CezaTutar = (double)CezaTutar;
            }
            if (CezaDovizTipi.HasValue)
            {
                dal.CezaDovizTipi = (int)CezaDovizTipi;
            }
            if (CezaDovizTutar.HasValue)
            {
                dal.CezaDovizTutar = (double)CezaDovizTutar;
            }
            if (CezaNetHesKodu.isAssigned())
            {
                dal.CezaNetHesKodu = CezaNetHesKodu;
            }
            if (CezaProjeKodu.isAssigned())
            {
                dal.CezaProjeKodu = CezaProjeKodu;
            }
            if (CezaMuhRefKod.isAssigned())
            {
                dal.CezaMuhRefKod = CezaMuhRefKod;
            }
            if (CezaOrani.HasValue)
            {
                dal.CezaOrani = (double)CezaOrani;
            }
            if (ErkenKapatilmis.isAssigned())
            {
                dal.ErkenKapatilmis = ErkenKapatilmis;
            }
            if (AraOdeme.isAssigned())
            {
                dal.AraOdeme = AraOdeme;
            }
            if (Kredi_No.isAssigned())
            {
                dal.Kredi_No = Kredi_No;
            }
            // The Stopaj set again uses the eight-field layout, in the same order as the GelGid
            // group.
            if (StopajBA.isAssigned())
            {
                dal.StopajBA = StopajBA;
            }
            if (StopajMuhKodu.isAssigned())
            {
                dal.StopajMuhKodu = StopajMuhKodu;
            }
            if (StopajTutar.HasValue)
            {
                dal.StopajTutar = (double)StopajTutar;
            }
            if (StopajDovizTipi.HasValue)
            {
                dal.StopajDovizTipi = (int)StopajDovizTipi;
            }
            if (StopajDovizTutar.HasValue)
            {
                dal.StopajDovizTutar = (double)StopajDovizTutar;
            }
            if (StopajNetHesKodu.isAssigned())
            {
                dal.StopajNetHesKodu = StopajNetHesKodu;
            }
            if (StopajProjeKodu.isAssigned())
            {
                dal.StopajProjeKodu = StopajProjeKodu;
            }
            if (StopajMuhRefKod.isAssigned())
            {
                dal.StopajMuhRefKod = StopajMuhRefKod;
            }
            // The upper-case flags and amounts that follow use the same isAssigned and HasValue
            // guards as the rest. No check runs across them, so VHESUSTLIMTUTAR is written even
            // when VADELIUSTLIMITKULLAN is unassigned, and UZUNVADEMUHKOD is written without
            // UZUNVADEFARKLIHESAP.
            if (VADEDENONCE.isAssigned())
            {
                dal.VADEDENONCE = VADEDENONCE;
            }
            if (GUNLUKKAZANVADEHESAP.isAssigned())
            {
                dal.GUNLUKKAZANVADEHESAP = GUNLUKKAZANVADEHESAP;
            }
            if (VADELIFAIZISLEMEKULLAN.isAssigned())
            {
                dal.VADELIFAIZISLEMEKULLAN = VADELIFAIZISLEMEKULLAN;
            }
            if (VADELIUSTLIMITKULLAN.isAssigned())
            {
                dal.VADELIUSTLIMITKULLAN = VADELIUSTLIMITKULLAN;
            }
            if (FAIZISLENMEYECEKBAKTUT.HasValue)
            {
                dal.FAIZISLENMEYECEKBAKTUT = (double)FAIZISLENMEYECEKBAKTUT;
            }
            if (VHESUSTLIMTUTAR.HasValue)
            {
                dal.VHESUSTLIMTUTAR = (double)VHESUSTLIMTUTAR;
            }
            if (UZUNVADEFARKLIHESAP.isAssigned())
            {
                dal.UZUNVADEFARKLIHESAP = UZUNVADEFARKLIHESAP;
            }
            if (UZUNVADEDEGERTAKSIT.HasValue)
            {
                dal.UZUNVADEDEGERTAKSIT = (double)UZUNVADEDEGERTAKSIT;
            }
            if (UZUNVADEMUHKOD.isAssigned())
            {
                dal.UZUNVADEMUHKOD = UZUNVADEMUHKOD;
            }
            // DURUM, like every int field here, is copied as a raw number. No range or enum check
            // happens before the COM property is set.
            if (DURUM.HasValue)
            {
                dal.DURUM = (int)DURUM;
            }
            // Kur is the last write. After it, dal holds every supplied value except any date
            // whose setter threw, and the model itself has changed only through those date resets
            // to DateTime.MinValue.
            if (Kur.HasValue)
            {
                dal.Kur = (double)Kur;
            }
        }

    }
}
