// Stand-in for the ERP's COM type library NetOpenX50 (the ERP cannot run here): the interfaces that
// the 002 interop files name and do not declare. A coclass interface derives from its IXxx, as in the
// type library; members are declared only where callers use them.
namespace NetOpenX50
{
    using System;

    public interface BankaSabit : IBankaSabit
    {
    }

    public interface BankaSubeSabit : IBankaSubeSabit
    {
    }

    public interface BarkodBilgi
    {
        int Adet { get; set; }
        bool BakiyeMiktarBas { get; set; }
        int DepoKoduAlt { get; set; }
        int DepoKoduUst { get; set; }
        string DizaynKodu { get; set; }
        string FIYATGRUBU { get; set; }
        TFiyatListesi FiyatListesi { get; set; }
        string GrupKodu { get; set; }
        string KOD1 { get; set; }
        string KOD2 { get; set; }
        string Kod3 { get; set; }
        string Kod4 { get; set; }
        string Kod5 { get; set; }
        string SiralamaKisit { get; set; }
        string SqlKisit { get; set; }
        string StokKodu { get; set; }
        DateTime Tarih { get; set; }
        TUpdateKodu UpdateKodu { get; set; }
        bool UpdateKoduSifirlansin { get; set; }
        string YapKod { get; set; }
    }

    public interface Basim : IBasim
    {
        string PDFPath { get; set; }
    }

    public interface BelgeKilitleme : IBelgeKilitleme
    {
        string Aciklama { get; set; }
        TBelgeKilitDurumTipi KilitDurumu { get; set; }
        TKilitlenecekIslemTipi KilitlenecekIslem { get; set; }
        int SeciliKullaniciSayisi { get; set; }
    }

    public interface BelgeKilitlemeSeciliKullanici
    {
        string KullaniciAdi { get; set; }
    }

    public interface BnkTemTra
    {
    }

    public interface BscGrafikRapor : IBscGrafikRapor
    {
    }

    public interface BscTabloRapor : IBscTabloRapor
    {
    }

    public interface Cari : ICari
    {
        bool TransactSupport { get; set; }
    }

    public interface CariEkBilgi
    {
        int B_Yedek1 { get; set; }
        string CARIALIAS { get; set; }
        string CARI_KOD { get; set; }
        string CIRO_TARIHI { get; set; }
        string C_Yedek1 { get; set; }
        string C_Yedek2 { get; set; }
        string CariEIrsAlias { get; set; }
        string CariRisk { get; set; }
        int DOVIZ_CEVRIM { get; set; }
        DateTime DuzeltmeTarihi { get; set; }
        string DuzeltmeYapanKul { get; set; }
        string EArs_DznAdi { get; set; }
        string EArs_Int_DznAdi { get; set; }
        string EFat_DznAdi { get; set; }
        string EIrsSablonKod { get; set; }
        string EIrs_DznAdi { get; set; }
        string EMust_DznAdi { get; set; }
        string ESKI_YENI { get; set; }
        string EhoDbsCari { get; set; }
        double F_Yedek1 { get; set; }
        double F_Yedek2 { get; set; }
        int I_Yedek1 { get; set; }
        DateTime KayitTarihi { get; set; }
        string KayitYapanKul { get; set; }
        double Kull1N { get; set; }
        string Kull1S { get; set; }
        double Kull2N { get; set; }
        string Kull2S { get; set; }
        double Kull3N { get; set; }
        string Kull3S { get; set; }
        double Kull4N { get; set; }
        string Kull4S { get; set; }
        double Kull5N { get; set; }
        string Kull5S { get; set; }
        double Kull6N { get; set; }
        string Kull6S { get; set; }
        double Kull7N { get; set; }
        string Kull7S { get; set; }
        double Kull8N { get; set; }
        string Kull8S { get; set; }
        int L_Yedek1 { get; set; }
        string Muhasebat { get; set; }
        string Name { get; set; }
        string ODEKOD { get; set; }
        double PRIM { get; set; }
        double SALES_VOLUME { get; set; }
        string S_Yedek1 { get; set; }
        string S_Yedek2 { get; set; }
        string TcKimlikNo { get; set; }
    }

    public interface CariRiskBilgi
    {
    }

    public interface CariTemelBilgi
    {
    }

    public interface Ceki
    {
    }

    public interface CRMCustomFields : ICRMCustomFields
    {
    }

    public interface DepoHareket : IDepoHareket
    {
    }

    public interface DinamikDepo : IDinamikDepo
    {
    }

    public interface Disticaret : IDisTicaret
    {
        DisTicMasrafDekont YeniMasrafDekont(TDisTicTip DisTicTip);
    }

    public interface DisTicDekMasrafDagitim : IDisTicDekMasrafDagitim
    {
    }

    public interface DisTicMasrafDekont : IDisTicMasrafDekont
    {
    }

    public interface DisTicMasrafDekontKalem
    {
        string Aciklama { get; set; }
        string BFormCariKodu { get; set; }
        TBFormTipi BFormTipi { get; set; }
        string BelgeTuru { get; set; }
        string CariBankaKodu { get; set; }
        int DOVIZTIP { get; set; }
        TDekontTip DekontTipi { get; set; }
        double DovizTutar { get; set; }
        string EXPORTREFNO { get; set; }
        string EkAciklama1 { get; set; }
        string EkAciklama2 { get; set; }
        string EkAciklama3 { get; set; }
        string FaturaNo { get; set; }
        bool IndirilecekKDV { get; set; }
        double KdvOran { get; set; }
        double KdvTutar { get; set; }
        DisTicDekMasrafDagitim MasrafDagitim { get; set; }
        string MasrafFaturaNo { get; set; }
        string MasrafKodu { get; set; }
        double Miktar { get; set; }
        string PlasiyerKodu { get; set; }
        string ProjeKodu { get; set; }
        string ReferansKodu { get; set; }
        string SSDFMuhKod { get; set; }
        double SSDFTutar { get; set; }
        double SsdfOran { get; set; }
        string StopajMuhKod { get; set; }
        double StopajOran { get; set; }
        double StopajTutar { get; set; }
        DateTime Tarih { get; set; }
        string TevkifatKodu { get; set; }
        double Tutar { get; set; }
        DateTime VadeTarihi { get; set; }
    }

    public interface Doviz : IDoviz
    {
    }

    public interface EBelge : IEBelge
    {
    }

    public interface EBelgeYanitKalem
    {
        double YanitEksikMiktar { get; set; }
        string YanitEksikOlcuBr { get; set; }
        double YanitFazlaMiktar { get; set; }
        string YanitFazlaOlcuBr { get; set; }
        string YanitKalemAciklama { get; set; }
        int YanitKalemSiraNo { get; set; }
        double YanitRetMiktar { get; set; }
        string YanitRetOlcuBr { get; set; }
        double YanitTeslimMiktar { get; set; }
        string YanitTeslimOlcuBr { get; set; }
    }

    public interface EIhracatEk : IEIhracatEk
    {
    }

    public interface EsnekOzellik
    {
        bool Asorti { get; set; }
        string OzDeger { get; set; }
        string OzKod { get; set; }
        int SIRANO { get; set; }
        bool Sutun { get; set; }
    }

    public interface EsnYapKod : IEsnYapKod
    {
    }

    public interface Fatura : IFatura
    {
    }

    public interface FireDetay
    {
        string FireAck { get; set; }
        string FireKodu { get; set; }
        double Miktar { get; set; }
    }

    public interface HucreHareketKalem
    {
        void SeriEkle(object Seri1, object Seri2, object Aciklama1, object Aciklama2, object Prm5);
    }

    public interface IBankaSabit
    {
    }

    public interface IBankaSubeSabit
    {
    }

    public interface IData
    {
    }

    public interface IData2
    {
    }

    public interface IDepoHareket
    {
        int HucreHareketAdedi { get; set; }
        double Miktar { get; set; }
        HucreHareketKalem YeniHucreHareketKalem(object HucreKodu);
        HucreHareketKalem get_HucreHareketKalem(int j);
    }

    public interface IDinamikDepo
    {
        int HareketAdedi { get; set; }
        void HareketleriIsle();
        void KalemleriHazirla();
        DepoHareket get_Hareket(int i);
    }

    public interface IDisTicaret
    {
    }

    public interface IDisTicDekMasrafDagitim
    {
        double DagitilacakDovTut { get; set; }
        double DagitilacakTutar { get; set; }
        double KalanDovTut { get; set; }
        double KalanTutar { get; set; }
        int MasrafDagitimBelgeAdedi { get; set; }
        TMasrafDagitimYontemi MasrafDagitimYontemi { get; set; }
        void BelgeleriGetir();
        void DagitimHesapla();
        DisTicDekMasrafDagitimBelge get_MasrafDagitimBelge(int j);
    }

    public interface IDisTicMasrafDekont
    {
        int DekontNo { get; set; }
        string DekontSeri { get; set; }
        int MasrafKalemAdedi { get; set; }
        bool MuhasebelesmisBelge { get; set; }
        string Name { get; set; }
        bool TransactSupport { get; set; }
        bool UseLog { get; set; }
        void DekontOku(int dekontNo);
        int YeniDekontNo();
        DisTicMasrafDekontKalem YeniMasraf();
        DisTicMasrafDekontKalem get_MasrafKalem(int i);
        void kayitSil();
        void kayitYeni();
    }

    public interface IDoviz
    {
        void DovizKurGuncelle(DateTime dtKurTarih);
        bool TransactSupport { get; set; }
        void kayitDuzelt();
        bool kayitOku(TOkumaTipi oku_Sira = default, string Prm2 = "");
        void kayitSil();
        void kayitYeni();
    }

    public interface IEBelge
    {
        string BelgeNo { get; set; }
        void EBelgeCariGuncelle();
        bool EBelgeGonderme(string FatIrsNo,string CariKodu,TFaturaTip FaturaTipi);
        string EBelgeGoruntuleme(string GibFatirsNo,string XmlPath,TEBelgeBoxType BelgeTip,string ZarfId);
        string EBelgeKabulRet(string GibFatirsNo,TEBelgeYanitTipi YanitTipi);
        string EBelgeKalemKabul(string GibFatirsNo);
        void EBelgeSorgula(DateTime StartDate, DateTime EndDate, TEBelgeBoxType DocumentBoxType, bool AllBranches);
        EBelgeYanitKalem EBelgeYanitKalemYeni();
        bool Ihracat { get; set; }
        bool IptalFaturasiOlustur();
        void kayitYeni();
    }

    public interface IEIhracatEk
    {
    }

    public interface IEsnYapKod
    {
        void OzellikDegerEkle(string OzKod, string OzDeger);
    }

    public interface IMaliyetMuhasebesiEvents_Event
    {
    }

    public interface IMerkez
    {
    }

    public interface ITersUSK
    {
    }

    public interface ITopluFatura
    {
        void IrsaliyeleriFaturalastir();
    }

    public interface IUAK
    {
        int FireDetayCount();
        void FireDetayEkle(object FireKodu, object Prm2);
        FireDetay FireDetayGetir(int i);
        bool FireDetaySil(int Index);
        void UAKKaydet();
        UAKKaynak UAKKaynakListAdd();
        int UAKKaynakListCount { get; set; }
        void UAKKaynakListRemove(int k);
        void UAKOku(string ProductionOrderNumber, string ConfSiraNo);
        void UAKSil();
        void UAKYeniKayit(object IsEmriNo);
    }

    public interface IUakToUsk
    {
        int UretimSonuKayitCount();
        UretimSonuKayitSonuc UretimSonuKayitGetir(int i);
        bool UretimSonuKayitlariOlustur(UretimSonuKayitPrm UretimSonuKayitPrm);
    }

    public interface IUretim
    {
        int FireDetayCount();
        void FireDetayEkle(object FireKodu, object Prm2);
        FireDetay FireDetayGetir(int Index);
        bool TransactSupport { get; set; }
        void kayitFisNoIleUretimSonu(object UretSon_FisNo, TUretSonDepo uDepo, object YariMamuldeStokKullan, object MaliyetlerCarpilsin);
        bool kayitOku(TOkumaTipi oktKeyNoIleGetir, string Prm2 = "");
        void kayitSil();
        void kayitYeni();
    }

    public interface IUrunMalzemeMaliyet
    {
        DateTime BasTarih { get; set; }
        DateTime BitTarih { get; set; }
        string GrupKodu { get; set; }
        string KOD1 { get; set; }
        string KOD2 { get; set; }
        string Kod3 { get; set; }
        string Kod4 { get; set; }
        string Kod5 { get; set; }
        bool MuhasebelesmisBelge { get; set; }
        string Name { get; set; }
        string SQLWhereClause { get; set; }
        int SafhaAdedi { get; set; }
        bool SatIadeDonemORtFiyDegerlen { get; set; }
        string StokKodu { get; set; }
        bool SubelerDahil { get; set; }
        bool TransactSupport { get; set; }
        bool UseLog { get; set; }
        void Calistir();
    }

    public interface IUrunMalzemeMaliyetEvents_Event
    {
    }

    public interface IVTGuvenlik
    {
    }

    public interface IWorkFlowTra
    {
    }

    public interface IYapKodStok
    {
        string GrupKodu { get; set; }
        string KOD1 { get; set; }
        string KOD2 { get; set; }
        string Kod3 { get; set; }
        string Kod4 { get; set; }
        string Kod5 { get; set; }
        bool Secim { get; set; }
        string StokAdi { get; set; }
        string StokKodu { get; set; }
        int YapKodListCount { get; set; }
        bool YapKodVar { get; set; }
    }

    public interface IYaslandirma
    {
        string CariKod { get; set; }
        string CokluDovizTipi { get; set; }
        int DovizTipi { get; set; }
        TDovizKuru DovizTuru { get; set; }
        bool DovizliKapat { get; set; }
        bool KapatilmislariSilme { get; set; }
        TPariteTarihiTipi PariteTarihi { get; set; }
        string ProjeAlt { get; set; }
        string ProjeUst { get; set; }
        DateTime SinirTarihi { get; set; }
        bool TransactSupport { get; set; }
        void Calistir();
    }

    public interface IYevmiyeFisiKilitleme
    {
        string Aciklama { get; set; }
        int AyKodu { get; set; }
        string FisNumarasi { get; set; }
        TBelgeKilitDurumTipi KilitDurumu { get; set; }
        TKilitlenecekIslemTipi KilitlenecekIslem { get; set; }
        int SeciliKullaniciSayisi { get; set; }
        int YilKodu { get; set; }
        bool Kaydet();
        void KayitGetir();
        int SeciliKullaniciEkle(string KullaniciAdi);
        BelgeKilitlemeSeciliKullanici SeciliKullaniciGetir(int i);
    }

    public interface KalemSeri
    {
    }

    public interface Kasa
    {
        void CSKOdeme(object cst_Cek);
        void Islem(object kka_CariVeNakitIslemleri);
        KasaKdv KasaKalemYeni();
        KasaBakiye KasaSonBakiye();
        int KdvKalemAdedi { get; set; }
        bool TransactSupport { get; set; }
        object get_KdvKalem(int i);
        bool kayitOku(TOkumaTipi dorlevelKilit, string Prm2);
    }

    public interface KrediTahsilatAna : IKrediTahsilatAna
    {
        string BankaHesapKodu { get; set; }
        bool BelgeNoKirilimliOlus { get; set; }
        bool DetayliOlus { get; set; }
        bool DuzeltmeFarkEntegAt { get; set; }
        DateTime HareketTarihi { get; set; }
        string IleriKisit { get; set; }
        int KrediKayitSayi { get; set; }
        bool MuhasebelesmisBelge { get; set; }
        string Name { get; set; }
        bool PlasiyerKirilimOlus { get; set; }
        bool ProjeKirilimliOlus { get; set; }
        bool ReferansKirilimliOlus { get; set; }
        bool SubeKirilimliOlus { get; set; }
        int SubeKodu { get; set; }
        bool TransactSupport { get; set; }
        bool UseLog { get; set; }
        DateTime VadeBasTarih { get; set; }
        DateTime VadeBitTarih { get; set; }
    }

    public interface KrtThsltItem
    {
        string Aciklama { get; set; }
        string AlacakNetHesKodu { get; set; }
        string BelgeNo { get; set; }
        string BorcNetHesKodu { get; set; }
        int DovizTipi { get; set; }
        double DovizTutar { get; set; }
        string EkMasraf { get; set; }
        string EkMasrafMuhKodu { get; set; }
        double EkMasrafTutar { get; set; }
        string Onay { get; set; }
        string PlasiyerKodu { get; set; }
        string Proje_Kodu { get; set; }
        string Referans_Kodu { get; set; }
        int Sube_Kodu { get; set; }
        DateTime Tarih { get; set; }
        double Tutar { get; set; }
    }

    public interface Kur : IKur
    {
    }

    public interface MaliGrup : IMaliGrup
    {
    }

    public interface MaliyetMuhasebesi : IMaliyetMuhasebesi
    {
    }

    public interface MamulParcalama : IMamulParcalama
    {
    }

    public interface MamulParcalamaKalem
    {
    }

    public interface MamulRezervasyonu : IMamulRezervasyonu
    {
    }

    public interface MamulRezervasyonuDepoList : IMamulRezervasyonuDepoList
    {
    }

    public interface MamulRezervasyonuDeposu
    {
    }

    public interface OdemeEmriOlusBilgi
    {
    }

    public interface StokSayimIsleme : IStokSayimIsleme
    {
        string Aciklama { get; set; }
        string DepoKodu { get; set; }
        string GrupKodu { get; set; }
        DateTime HareketTarihi { get; set; }
        string HucreGrupKodu { get; set; }
        string HucreKodu { get; set; }
        string IslemNo { get; set; }
        DateTime IslemeTarihi { get; set; }
        string IsleyenKullanici { get; set; }
        string KOD1 { get; set; }
        string KOD2 { get; set; }
        string Kod3 { get; set; }
        string Kod4 { get; set; }
        string Kod5 { get; set; }
        bool MahsupYapilsin { get; set; }
        DateTime MaliyetIcinSinirTarihi { get; set; }
        int MaliyetTipi { get; set; }
        bool MuhasebelesmisBelge { get; set; }
        string Name { get; set; }
        bool NegatifStoklarGirisIslensin { get; set; }
        string ProjeKodu { get; set; }
        string SayimEksigiAlacakDetayKodu { get; set; }
        string SayimEksigiAlacakMuhKodu { get; set; }
        string SayimEksigiBorcDetayKodu { get; set; }
        string SayimEksigiBorcMuhKodu { get; set; }
        string SayimFazAlacakDetayKodu { get; set; }
        string SayimFazAlacakMuhKodu { get; set; }
        string SayimFazBorcDetayKodu { get; set; }
        string SayimFazBorcMuhKodu { get; set; }
        string SayimKodu { get; set; }
        DateTime StokBakiyeSinirTarihi { get; set; }
        string StokKodu { get; set; }
        bool TransactSupport { get; set; }
        string UrunGrubu { get; set; }
        bool UseLog { get; set; }
    }

    public interface StokTemelBilgi : IStokTemelBilgi
    {
        string ABCKODU { get; set; }
        string ALISTALTEKKILIT { get; set; }
        string ATIK_URUN { get; set; }
        string Alfkod { get; set; }
        int Alis_Dov_Tip { get; set; }
        double Alis_Fiat1 { get; set; }
        double Alis_Fiat2 { get; set; }
        double Alis_Fiat3 { get; set; }
        double Alis_Fiat4 { get; set; }
        double Alis_Kdv_Kodu { get; set; }
        double Asgari_Stok { get; set; }
        double Azami_Stok { get; set; }
        string BAGLISTOKKOD { get; set; }
        double BOY { get; set; }
        int B_Yedek7 { get; set; }
        string Barkod1 { get; set; }
        string Barkod2 { get; set; }
        string Barkod3 { get; set; }
        int Bilesen_Op_Kodu { get; set; }
        string Bilesenmi { get; set; }
        double Birim_Agirlik { get; set; }
        string C_Yedek5 { get; set; }
        string C_Yedek6 { get; set; }
        string Cikis_Seri { get; set; }
        int DEPO_KODU { get; set; }
        int DOV_TUR { get; set; }
        DateTime D_YEDEK10 { get; set; }
        double Dov_Alis_Fiat { get; set; }
        double Dov_Mal_Fiat { get; set; }
        double Dov_Satis_Fiat { get; set; }
        double EN { get; set; }
        double Eczaci_Kari { get; set; }
        double Ekon_Sip_Miktar { get; set; }
        double Elde_Bul_Mal { get; set; }
        string Eski_Recete { get; set; }
        string FIKTIF_MAM { get; set; }
        double F_Yedek3 { get; set; }
        double F_Yedek4 { get; set; }
        string Fiat_birimi { get; set; }
        string FiyatKodu { get; set; }
        int FiyatSirasi { get; set; }
        double Formul_Toplami { get; set; }
        double GENISLIK { get; set; }
        string GUMRUKTARIFEKODU { get; set; }
        string Giris_Seri { get; set; }
        string Grup_Kodu { get; set; }
        int ISLETME_KODU { get; set; }
        int I_Yedek8 { get; set; }
        double KDV_Orani { get; set; }
        double Kdv_Tenzil_Oran { get; set; }
        string Kilit { get; set; }
        string Kod_1 { get; set; }
        string Kod_2 { get; set; }
        string Kod_3 { get; set; }
        string Kod_4 { get; set; }
        string Kod_5 { get; set; }
        string Kodturu { get; set; }
        double Kul_Mik { get; set; }
        double LOT_SIZECUSTOMER { get; set; }
        int L_Yedek9 { get; set; }
        double Lot_Size { get; set; }
        double MIN_SIP_MIKTARCUSTOMER { get; set; }
        string MUSTERISIPKILIT { get; set; }
        double Mal_Fazlasi { get; set; }
        string Mamulmu { get; set; }
        double Max_Iskonto { get; set; }
        double Miktar { get; set; }
        double Min_Sip_Miktar { get; set; }
        int Muh_DetayKodu { get; set; }
        double Nakliyet_Tut { get; set; }
        string OTVTEVKIFAT { get; set; }
        string Olcu_Br1 { get; set; }
        string Olcu_Br2 { get; set; }
        string Olcu_Br3 { get; set; }
        int OnayNum { get; set; }
        string OnayTipi { get; set; }
        string Onceki_Kod { get; set; }
        int Opsiyon_Kodu1 { get; set; }
        int Opsiyon_Kodu2 { get; set; }
        int Opsiyon_Kodu3 { get; set; }
        int Opsiyon_Kodu4 { get; set; }
        int Opsiyon_Kodu5 { get; set; }
        string Otomatik_Uretim { get; set; }
        int Ozellik_Kodu1 { get; set; }
        int Ozellik_Kodu2 { get; set; }
        int Ozellik_Kodu3 { get; set; }
        int Ozellik_Kodu4 { get; set; }
        int Ozellik_Kodu5 { get; set; }
        string PERFORMANSKODU { get; set; }
        string PLANLANACAK { get; set; }
        double Pay2 { get; set; }
        double Pay_1 { get; set; }
        double Payda2 { get; set; }
        double Payda_1 { get; set; }
        int Risk_Suresi { get; set; }
        string SATICISIPKILIT { get; set; }
        string SATINALMAKILIT { get; set; }
        string SATISTALTEKKILIT { get; set; }
        string SBOMVARMI { get; set; }
        string SIPLIMITVAR { get; set; }
        string SONSTOKKODU { get; set; }
        string S_Yedek1 { get; set; }
        string S_Yedek2 { get; set; }
        string S_Yedek3 { get; set; }
        int Sabit_Sip_Aralik { get; set; }
        string SafKod { get; set; }
        int Sat_Dov_Tip { get; set; }
        string Satici_Kodu { get; set; }
        string SatisKilit { get; set; }
        double Satis_Fiat1 { get; set; }
        double Satis_Fiat2 { get; set; }
        double Satis_Fiat3 { get; set; }
        double Satis_Fiat4 { get; set; }
        string SeriBarkod { get; set; }
        string Seri_Bak { get; set; }
        string Seri_Baslangic { get; set; }
        string Seri_Cik_Ot { get; set; }
        string Seri_Gir_Ot { get; set; }
        string Seri_Mik { get; set; }
        string Sip_Politikasi { get; set; }
        double Sip_Ver_Mal { get; set; }
        string Sonraki_Kod { get; set; }
        TStokMevzuatTipi StokMevzuat { get; set; }
        string Stok_Adi { get; set; }
        string Stok_Kodu { get; set; }
        int Sube_Kodu { get; set; }
        double Temin_Suresi { get; set; }
        string Update_Kodu { get; set; }
        int Uret_Olcu_Br { get; set; }
        string Uretici_Kodu { get; set; }
        string YAPILANDIR { get; set; }
        string YapKod { get; set; }
        double Yil_Tah_Kul_Mik { get; set; }
        string Zaman_Birimi { get; set; }
    }

    public interface SubIsEmri : ISubIsEmri
    {
    }

    public interface SubIsEmriAna : ISubIsEmriAna
    {
    }

    public interface SubIsEmriKaynak : ISubIsEmriKaynak
    {
    }

    public interface TalepTeklifIslem : ITalepTeklifIslem
    {
        string BelgeNo { get; set; }
        DateTime BelgeTarihi { get; set; }
        TFaturaTip BelgeTipi { get; set; }
        bool BelgelerKapatilsin { get; set; }
        string CariKod { get; set; }
        bool KalemTeklifKapat { get; set; }
        bool KurlarGuncellensin { get; set; }
        bool MuhasebelesmisBelge { get; set; }
        string Name { get; set; }
        string OdemeKodu { get; set; }
        bool ProjeKirilimiYapilsin { get; set; }
        string ProjeKodu { get; set; }
        bool TalebeAitTeklifleriKapat { get; set; }
        DateTime TeslimTarihi { get; set; }
        bool TransactSupport { get; set; }
        bool UseLog { get; set; }
    }

    public interface TeminatMektup : ITeminatMektup
    {
    }

    public interface TemMekKomisyonIslemeAna : ITemMekKomisyonIslemeAna
    {
    }

    public interface TersUSK : ITersUSK
    {
    }

    public interface TersUSKKalem
    {
    }

    public interface TopluEBelgeOlusturPrm
    {
    }

    public interface TopluEBelgeSonuc
    {
    }

    public interface TopluFatura : ITopluFatura
    {
    }

    public interface TRHarita : ITRHarita
    {
    }

    public interface UAK : IUAK
    {
    }

    public interface UAKKaynak
    {
    }

    public interface UakToUsk : IUakToUsk
    {
    }

    public interface Uretim : IUretim
    {
    }

    public interface UretimSonuKayitPrm
    {
    }

    public interface UretimSonuKayitSonuc
    {
    }

    public interface UretKaynak
    {
        string Aciklama { get; set; }
        string C_YEDEK3 { get; set; }
        string C_YEDEK4 { get; set; }
        string C_Yedek1 { get; set; }
        string C_Yedek2 { get; set; }
        DateTime D_Yedek1 { get; set; }
        DateTime D_Yedek2 { get; set; }
        double F_Yedek1 { get; set; }
        double F_Yedek2 { get; set; }
        int Goz_Sayisi { get; set; }
        int I_Yedek1 { get; set; }
        int I_Yedek2 { get; set; }
        int KAYNAK_ID { get; set; }
        double KulKayMiktari { get; set; }
        double Omur { get; set; }
        string S_Yedek1 { get; set; }
        string S_Yedek2 { get; set; }
    }

    public interface UretSonEnteg
    {
    }

    public interface UrunMalzemeMaliyet : IUrunMalzemeMaliyet
    {
    }

    public interface VTGuvenlik : IVTGuvenlik
    {
    }

    public interface WFTObject : IWorkFlowTra
    {
        void Calistir();
        bool TransactSupport { get; set; }
        void kayitDuzelt();
    }

    public interface YapKodStok : IYapKodStok
    {
    }

    public interface YaslanCaharItem
    {
    }

    public interface Yaslandirma : IYaslandirma
    {
    }

    public interface YevmiyeFisiKilitleme : IYevmiyeFisiKilitleme
    {
    }

    public interface MamulRezervasyonuOlusanBelge
    {
    }

    public interface MamulRezervasyonuSiparisSecim
    {
    }

    public interface Baglanti
    {
    }

    public interface BaglantiAna
    {
        int BaglantiAdedi { get; set; }
        void Oku(string Id);
        Baglanti get_Baglanti(int i);
    }

    public interface BakimEmri
    {
        int BakimEmriIslemiCount { get; set; }
        bool BelgeYukle(string MaintenanceOrderNumber);
        BakimEmriIslemi GetBakimIslemi(int i);
        void Kaydet();
        bool Sil();
        BakimEmriIslemi YeniBakimEmriIslemi();
    }

    public interface BakimEmriIslemPersoneli
    {
        void Kaydet();
        string SIRANO { get; set; }
        bool Sil();
    }

    public interface BakimEmriIslemStogu
    {
        void Kaydet();
        string SIRANO { get; set; }
        bool Sil();
    }

    public interface BakimEmriIslemi
    {
        int BakimEmriIslemPersoneliCount { get; set; }
        int BakimEmriIslemStoguCount { get; set; }
        BakimEmriIslemPersoneli GetBakimEmriIslemPersoneli(int j);
        BakimEmriIslemStogu GetBakimEmriIslemStogu(int j);
        void Kaydet();
        string SIRANO { get; set; }
        bool Sil();
        BakimEmriIslemPersoneli YeniBakimEmriIslemPersoneli();
        BakimEmriIslemStogu YeniBakimEmriIslemStogu();
    }

    public interface BakimEmriKilitleme
    {
        string Aciklama { get; set; }
        string BakimEmriNo { get; set; }
        TBelgeKilitDurumTipi KilitDurumu { get; set; }
        TKilitlenecekIslemTipi KilitlenecekIslem { get; set; }
        int SeciliKullaniciSayisi { get; set; }
        void Kaydet();
        void KayitGetir();
        void SeciliKullaniciEkle(string KullaniciAdi);
        BelgeKilitlemeSeciliKullanici SeciliKullaniciGetir(int i);
    }

    public interface BankaHavaleEftVirman
    {
        void EvrakKaydet();
        BankaLogTra EvrakYeni();
        BankaLogTra OkunanKayit { get; set; }
        bool TransactSupport { get; set; }
        void kayitDuzelt();
        bool kayitOku(TOkumaTipi oABstrInd, string Prm2);
        void kayitSil();
    }

    public interface BankaHesTra
    {
    }

    public interface BankaHesTraAna
    {
        void HareketKaydet();
        BankaHesTra HareketYeni();
        BankaHesTra OkunanHesTra { get; set; }
        bool TransactSupport { get; set; }
        void kayitDuzelt();
        bool kayitOku(TOkumaTipi oABstrInd, string Prm2);
        void kayitSil();
    }

    public interface BankaLogTra : IBankaLogTra
    {
    }

    public interface CariHareket
    {
        bool TransactSupport { get; set; }
        void kayitDuzelt();
        bool kayitOku(TOkumaTipi oktTekilEdit, string Prm2 = "");
        void kayitSil();
        void kayitYeni();
    }

    public interface CariKurFarkibilgi
    {
        DateTime BasTarih { get; set; }
        DateTime BitTarih { get; set; }
        TBorcAlacak BorcAlacak { get; set; }
        string CariKodu1 { get; set; }
        string CariKodu2 { get; set; }
        int DovTipBas { get; set; }
        int DovTipSon { get; set; }
        bool DovizBakiyesiSifirOlanlarDahil { get; set; }
        TDovCevrimTipi DovizCevrimTipi { get; set; }
        string GrupKodu { get; set; }
        THareketTipAraligi HareketTipbas { get; set; }
        THareketTipAraligi HareketTipson { get; set; }
        bool IcindeBulunanSubeHareketleriGoster { get; set; }
        string KOD1 { get; set; }
        string KOD2 { get; set; }
        string Kod3 { get; set; }
        string Kod4 { get; set; }
        string Kod5 { get; set; }
        DateTime KurTarihi { get; set; }
        string ProjeKoduAralik1 { get; set; }
        string ProjeKoduAralik2 { get; set; }
        bool ProjeKoduKirilimli { get; set; }
        string ReferansKodu { get; set; }
        bool SadeceDovizliCariler { get; set; }
        bool SadeceSifirBakiyeliler { get; set; }
        bool SifirBakiyeDahilMi { get; set; }
        bool SubeKirilimli { get; set; }
        bool TLTutarlarBasilmasin { get; set; }
        TTarihAraligi TarihAraligi { get; set; }
        TKurFarkiTipi Tip { get; set; }
    }

    public interface CekSenet
    {
        string SC_ALB_NO { get; set; }
        string SC_VERB_NO { get; set; }
    }

    public interface CekSenetAna
    {
        CekSenet EvrakYeni();
        void EvraklariKaydet(object Value);
        bool TransactSupport { get; set; }
        void kayitOku(TOkumaTipi Prm1, string Prm2);
        void kayitSil();
    }

    public interface DekCekSen
    {
        object BCSDOdeme(TCekSenType CheckPNoteType);
        object CSDOdeme(TCekSenType CheckPNoteType);
    }

    public interface Dekomas
    {
        void BelgeGetir(string Seri_No, int Dekont_No);
        object Kalem(int i);
        int KalemAdedi { get; set; }
        Dekont KalemEkle(object Value);
        void Tamamla();
        bool TransactSupport { get; set; }
        void TumKalemleriSil();
        void YeniNumaraAl(string Seri_No);
    }

    public interface Dekont
    {
        string ACIKLAMA3 { get; set; }
        string Aciklama1 { get; set; }
        string Aciklama2 { get; set; }
        string Aciklama4 { get; set; }
        string BFORMCARI_KODU { get; set; }
        string B_A { get; set; }
        string Belge_Tipi { get; set; }
        double CEVRIM { get; set; }
        string CMISLENECEK { get; set; }
        string CRapKod { get; set; }
        string C_M { get; set; }
        int DEPO_KODU { get; set; }
        int DOVTIP { get; set; }
        double DOVTUT { get; set; }
        int Dekont_No { get; set; }
        string DovTL { get; set; }
        DateTime DuzeltmeTarihi { get; set; }
        string DuzeltmeYapanKul { get; set; }
        int EXEXPENSETYPE { get; set; }
        string EXPORTREFNO { get; set; }
        string Entegrefkey { get; set; }
        string Fisno { get; set; }
        string Genel_KDV { get; set; }
        int IncKeyNo { get; set; }
        string IndKDV { get; set; }
        double KDVDOVIZ { get; set; }
        DateTime KayitTarihi { get; set; }
        string KayitYapanKul { get; set; }
        string Kdv_Dahil { get; set; }
        double Kdv_Oran { get; set; }
        string Kod { get; set; }
        double Miktar { get; set; }
        string Odeme_Turu { get; set; }
        int Olcubr { get; set; }
        int OnayNum { get; set; }
        string OnayTipi { get; set; }
        bool OtoVadeGunuGetir { get; set; }
        string Plasiyer { get; set; }
        string Proje_Kodu { get; set; }
        string Rapor_Kodu2 { get; set; }
        string Referans { get; set; }
        string Seri_No { get; set; }
        int Sira_No { get; set; }
        string SsdfKodu { get; set; }
        double SsdfOran { get; set; }
        string StopajKodu { get; set; }
        double StopajOran { get; set; }
        string SubeGirilecek { get; set; }
        int Sube_Kodu { get; set; }
        string TEV_HESAP_KODU { get; set; }
        string TEV_KOD { get; set; }
        double TEV_ORAN { get; set; }
        double TEV_TUTAR { get; set; }
        DateTime Tarih { get; set; }
        bool TransactSupport { get; set; }
        double Tutar { get; set; }
        int ValorGun { get; set; }
        DateTime ValorTrh { get; set; }
        string YapKod { get; set; }
        string Yedek1 { get; set; }
        DateTime Yedek10 { get; set; }
        string Yedek2 { get; set; }
        double Yedek3 { get; set; }
        double Yedek4 { get; set; }
        double Yedek5 { get; set; }
        string Yedek6 { get; set; }
        int Yedek7 { get; set; }
        int Yedek8 { get; set; }
        int Yedek9 { get; set; }
    }

    public interface DisTicDekMasrafDagitimBelge
    {
        string BelgeNo { get; set; }
        double BirimAgirlik { get; set; }
        double DagitimOran { get; set; }
        double DagitimTutar { get; set; }
        double DovizFiyat { get; set; }
        double Fiyat { get; set; }
        int KalemSira { get; set; }
        double Miktar { get; set; }
        bool Secim { get; set; }
        string StokAdi { get; set; }
        string StokKodu { get; set; }
    }

    public interface DorlevelBildirim
    {
        string Baslik { get; set; }
        DateTime GonderimTarih { get; set; }
        string Mesaj { get; set; }
        void AliciEkle(string item);
        void DorlevelLinkEkle(DorlevelLink link);
        void DosyaEkle(string item);
        bool Gonder();
    }

    public interface DorlevelHata
    {
        string Detay { get; set; }
        string Hata { get; set; }
        int Kod { get; set; }
    }

    public interface DorlevelLink
    {
        int ModulNo { get; set; }
        int ProgramNo { get; set; }
        void ParamEkle(string param);
    }

    public interface EsnekYapilandirma
    {
        string IleriKisit { get; set; }
        bool MuhasebelesmisBelge { get; set; }
        string Name { get; set; }
        bool TransactSupport { get; set; }
        bool UseLog { get; set; }
    }

    public interface FatKalem : IFatKalem
    {
    }

    public interface FatUst
    {
        TAmbarHarTur AMBHARTUR { get; set; }
        string Aciklama { get; set; }
        double BOLGE_FARKI_ISK { get; set; }
        double BRUTTUTAR { get; set; }
        int BaglantiNo { get; set; }
        string Bform { get; set; }
        double BrMaliyet { get; set; }
        string CARI_KOD2 { get; set; }
        string CariKod { get; set; }
        TCikisYeri CikisYeri { get; set; }
        int DOVIZTIP { get; set; }
        TFatUstDegissin Degissin { get; set; }
        DateTime DovBazTarihi { get; set; }
        double DovizTut { get; set; }
        TEBelgeSenaryo EBelgeSenaryo { get; set; }
        string EFatHarcamaBir { get; set; }
        int EFatOzelKod { get; set; }
        bool EIrsaliye { get; set; }
        string EKACK1 { get; set; }
        string EKACK10 { get; set; }
        string EKACK11 { get; set; }
        string EKACK12 { get; set; }
        string EKACK13 { get; set; }
        string EKACK14 { get; set; }
        string EKACK15 { get; set; }
        string EKACK16 { get; set; }
        string EKACK2 { get; set; }
        string EKACK3 { get; set; }
        string EKACK4 { get; set; }
        string EKACK5 { get; set; }
        string EKACK6 { get; set; }
        string EKACK7 { get; set; }
        string EKACK8 { get; set; }
        string EKACK9 { get; set; }
        DateTime ENTEGRE_TRH { get; set; }
        DateTime EXFIILITARIH { get; set; }
        string EXGUMRUKNO { get; set; }
        DateTime EXGUMTARIH { get; set; }
        string EXPORTREFNO { get; set; }
        int EXPORTTYPE { get; set; }
        string EfatOzelKodAciklama { get; set; }
        string FATIRS_NO { get; set; }
        double FAT_ALTM1 { get; set; }
        double FAT_ALTM2 { get; set; }
        double FAT_ALTM3 { get; set; }
        DateTime FIYATTARIHI { get; set; }
        bool Faturalanmayacak { get; set; }
        DateTime FiiliTarih { get; set; }
        int GCKOD_CIKIS { get; set; }
        int GCKOD_GIRIS { get; set; }
        double GENELTOPLAM { get; set; }
        int GENISK1TIP { get; set; }
        int GENISK2TIP { get; set; }
        int GENISK3TIP { get; set; }
        double GEN_ISK1O { get; set; }
        double GEN_ISK1T { get; set; }
        double GEN_ISK2O { get; set; }
        double GEN_ISK2T { get; set; }
        double GEN_ISK3O { get; set; }
        double GEN_ISK3T { get; set; }
        string GIB_FATIRS_NO { get; set; }
        THalFatTipi HalFaturasi { get; set; }
        TFaturaIlacTip IlacFaturasi { get; set; }
        double KDV { get; set; }
        double KDV1O { get; set; }
        double KDV1T { get; set; }
        double KDV2O { get; set; }
        double KDV2T { get; set; }
        double KDV3O { get; set; }
        double KDV3T { get; set; }
        double KDV4O { get; set; }
        double KDV4T { get; set; }
        double KDV5O { get; set; }
        double KDV5T { get; set; }
        bool KDV_DAHILMI { get; set; }
        string KOD1 { get; set; }
        string KOD2 { get; set; }
        string KOSULKODU { get; set; }
        DateTime KOSULTARIHI { get; set; }
        int KOSVADEGUNU { get; set; }
        string KS_KODU { get; set; }
        bool Konaklama { get; set; }
        double MFAZ_ISKT { get; set; }
        int ODEMEGUNU { get; set; }
        DateTime ODEMETARIHI { get; set; }
        string OKCFisNo { get; set; }
        string OKCFisTip { get; set; }
        string OKCSeriNo { get; set; }
        DateTime OKCTarih { get; set; }
        double OTV { get; set; }
        double OTVTevTutar { get; set; }
        string OdemeKodu { get; set; }
        int OnayNum { get; set; }
        string OnayTipi { get; set; }
        string PLA_KODU { get; set; }
        string Proje_Kodu { get; set; }
        double SAT_ISKT { get; set; }
        string SIPARIS_NUMARASI { get; set; }
        DateTime SIPARIS_TEST { get; set; }
        int SIRANO { get; set; }
        TSarjTip SarjFaturasi { get; set; }
        int Sube_Kodu { get; set; }
        TFaturaTipi TIPI { get; set; }
        DateTime Tarih { get; set; }
        TFaturaTip Tip { get; set; }
        int TopDepo { get; set; }
        int TopGirDepo { get; set; }
        string YEDEK { get; set; }
        double YUVARLAMA { get; set; }
        string ZRaporNo { get; set; }
        bool EfaturaCarisiMi { get; set; }
    }

    public interface FaturaBelgesiKilitleme
    {
        string Aciklama { get; set; }
        string CariKodu { get; set; }
        string FisNumarasi { get; set; }
        TBelgeKilitDurumTipi KilitDurumu { get; set; }
        TKilitlenecekIslemTipi KilitlenecekIslem { get; set; }
        int SeciliKullaniciSayisi { get; set; }
        void Kaydet();
        void KayitGetir();
        void SeciliKullaniciEkle(string KullaniciAdi);
        BelgeKilitlemeSeciliKullanici SeciliKullaniciGetir(int i);
    }

    public interface FisAna
    {
        string ACIK1 { get; set; }
        string ACIK2 { get; set; }
        int AyKodu { get; set; }
        DateTime EntegreTarihi { get; set; }
        TFisType FisTip { get; set; }
        string Fisno { get; set; }
        int GunKodu { get; set; }
        bool MuhasebelesmisBelge { get; set; }
        string Name { get; set; }
        DateTime Tarih { get; set; }
        bool TransactSupport { get; set; }
        bool UseLog { get; set; }
        int YilKodu { get; set; }
        void Oku(int Month, string GLSlipsId, int year);
        FisAnaDetay detayOku(int i);
        int detaySayisi();
        FisAnaDetay detayYeni();
        void kayitSil();
        void kayitYeni();
    }

    public interface FisAnaDetay
    {
        FisAnaDetayEk detayEkOku();
        FisAnaDetayEk detayEkYeni();
    }

    public interface FisAnaDetayEk
    {
    }

    public interface HalFaturasiEkBilgiler
    {
        double HKSBAGTEVGORAN { get; set; }
        double HKSBAGTEVKDVORAN { get; set; }
        double HKSBAGTEVKDVTUTAR { get; set; }
        double HKSBAGTEVTUTAR { get; set; }
        double HKSDIGERFON { get; set; }
        double HKSDIGERKDVORAN { get; set; }
        double HKSDIGERKDVTUTAR { get; set; }
        double HKSDIGERTUTAR { get; set; }
        double HKSGELIRVERGORAN { get; set; }
        double HKSGELIRVERKDVORAN { get; set; }
        double HKSGELIRVERKDVTUTAR { get; set; }
        double HKSGELIRVERTUTAR { get; set; }
        double HKSHAMMALIYEKDVORAN { get; set; }
        double HKSHAMMALIYEKDVTUTAR { get; set; }
        double HKSHAMMALIYEORAN { get; set; }
        double HKSHAMMALIYETUTAR { get; set; }
        double HKSKOMISYONKDVORAN { get; set; }
        double HKSKOMISYONKDVTUTAR { get; set; }
        double HKSKOMISYONORAN { get; set; }
        double HKSKOMISYONTUTAR { get; set; }
        double HKSMILLISAVUNMAFON { get; set; }
        double HKSMILLISAVUNMAFONKDVORAN { get; set; }
        double HKSMILLISAVUNMAFONKDVTUTAR { get; set; }
        double HKSMILLISAVUNMAFONTUTAR { get; set; }
        double HKSNAKLIYE { get; set; }
        double HKSNAKLIYEKDVORAN { get; set; }
        double HKSNAKLIYEKDVTUTAR { get; set; }
        double HKSNAKLIYETUTAR { get; set; }
        double HKSNAVLUNKDVORAN { get; set; }
        double HKSNAVLUNKDVTUTAR { get; set; }
        double HKSNAVLUNORAN { get; set; }
        double HKSNAVLUNTUTAR { get; set; }
        double HKSRUSUMKDVORAN { get; set; }
        double HKSRUSUMKDVTUTAR { get; set; }
        double HKSRUSUMORAN { get; set; }
        double HKSRUSUMTUTAR { get; set; }
        double HKSTICBORSASI { get; set; }
        double HKSTICBORSASIKDVORAN { get; set; }
        double HKSTICBORSASIKDVTUTAR { get; set; }
        double HKSTICBORSASITUTAR { get; set; }
    }

    public interface HizliOdeme
    {
        string Aciklama { get; set; }
        string CRapKod1 { get; set; }
        string CRapKod2 { get; set; }
        double DovTutar { get; set; }
        string Entegrefkey { get; set; }
        string KartNo { get; set; }
        string KasaKod { get; set; }
        string KrtKodu { get; set; }
        double Kur { get; set; }
        TOdemeTipi ODEMETIPI { get; set; }
        string Plasiyer_Kodu { get; set; }
        string Proje_Kodu { get; set; }
        bool PuanKullan { get; set; }
        string Referans_Kodu { get; set; }
        int TaksitSay { get; set; }
        double Tutar { get; set; }
    }

    public interface HizliOdemeAna
    {
        string BelgeNo { get; set; }
        string CariKod { get; set; }
        int DOVTIP { get; set; }
        DateTime IslemTarihi { get; set; }
        string KasaKod { get; set; }
        bool MuhasebelesmisBelge { get; set; }
        string Name { get; set; }
        int OdemeKalemAdedi { get; set; }
        bool TransactSupport { get; set; }
        bool UseLog { get; set; }
        void OdemeIade(string BelgeNo, string CariKod, DateTime Date, string KrtKodu, double Tutar);
        HizliOdeme OdemeYeni();
        void Oku(string belgeNo, string cariKod, DateTime islemTarihi);
        HizliOdeme get_Odeme(int i);
        void kayitSil();
        void kayitYeni();
    }

    public interface HizliTahsilat
    {
    }

    public interface IBankaLogTra
    {
        string Aciklama { get; set; }
        string AraOdeme { get; set; }
        string BA { get; set; }
        string BasitFaizKullan { get; set; }
        string Belge_Turu { get; set; }
        DateTime BnkOpTarih { get; set; }
        string CezaBA { get; set; }
        int CezaDovizTipi { get; set; }
        double CezaDovizTutar { get; set; }
        string CezaMuhKodu { get; set; }
        string CezaMuhRefKod { get; set; }
        string CezaNetHesKodu { get; set; }
        double CezaOrani { get; set; }
        string CezaProjeKodu { get; set; }
        double CezaTutar { get; set; }
        int DURUM { get; set; }
        string DekontNo { get; set; }
        int Donem { get; set; }
        int DovizTipi { get; set; }
        double DovizTutar { get; set; }
        DateTime EffektifTarih { get; set; }
        string Entegrefkey { get; set; }
        string ErkenKapatilmis { get; set; }
        double FAIZISLENMEYECEKBAKTUT { get; set; }
        double FaizOran { get; set; }
        string FaizVergiDahil { get; set; }
        string GUNLUKKAZANVADEHESAP { get; set; }
        string GelGidBA { get; set; }
        int GelGidDovizTipi { get; set; }
        double GelGidDovizTutar { get; set; }
        string GelGidMuhKodu { get; set; }
        string GelGidMuhRefKod { get; set; }
        string GelGidNetHesKodu { get; set; }
        string GelGidProjeKodu { get; set; }
        double GelGidTutar { get; set; }
        double HangiTaksit { get; set; }
        int HesapTipi { get; set; }
        string Ihracat { get; set; }
        int IslemTipi { get; set; }
        double KalanDovTutar { get; set; }
        double KalanTutar { get; set; }
        string KarsiAciklama { get; set; }
        string KarsiBankaHesNo { get; set; }
        string KarsiBankaKodu { get; set; }
        int KarsiDovizTipi { get; set; }
        double KarsiDovizTutar { get; set; }
        string KarsiHesKod { get; set; }
        string KarsiIbanNo { get; set; }
        string KarsiSubeKodu { get; set; }
        DateTime KayitTarihi { get; set; }
        string KayitYapanKul { get; set; }
        string Kaynak { get; set; }
        string Kredi_No { get; set; }
        double Kur { get; set; }
        double LiborOran { get; set; }
        int MasrafTekCok { get; set; }
        string MuhRefKod { get; set; }
        string NetHesKodu { get; set; }
        string OdePlan { get; set; }
        double OnayNum { get; set; }
        string OnayTipi { get; set; }
        string PlasiyerKodu { get; set; }
        string ProjeKodu { get; set; }
        string ReferansNo { get; set; }
        double SpreadOran { get; set; }
        string StopajBA { get; set; }
        int StopajDovizTipi { get; set; }
        double StopajDovizTutar { get; set; }
        string StopajMuhKodu { get; set; }
        string StopajMuhRefKod { get; set; }
        string StopajNetHesKodu { get; set; }
        string StopajProjeKodu { get; set; }
        double StopajTutar { get; set; }
        int Sube_Kodu { get; set; }
        double Taksit { get; set; }
        double TaksitDovTutar { get; set; }
        double TaksitTutar { get; set; }
        string TersKayit { get; set; }
        string TersReferansNo { get; set; }
        double Tutar { get; set; }
        double UZUNVADEDEGERTAKSIT { get; set; }
        string UZUNVADEFARKLIHESAP { get; set; }
        string UZUNVADEMUHKOD { get; set; }
        string VADEDENONCE { get; set; }
        string VADELIFAIZISLEMEKULLAN { get; set; }
        string VADELIUSTLIMITKULLAN { get; set; }
        double VHESUSTLIMTUTAR { get; set; }
        DateTime VadeTarih { get; set; }
        string VergiBA1 { get; set; }
        string VergiBA2 { get; set; }
        int VergiDovizTipi1 { get; set; }
        int VergiDovizTipi2 { get; set; }
        double VergiDovizTutar1 { get; set; }
        double VergiDovizTutar2 { get; set; }
        string VergiMuhKodu1 { get; set; }
        string VergiMuhKodu2 { get; set; }
        string VergiMuhRefKod1 { get; set; }
        string VergiMuhRefKod2 { get; set; }
        string VergiNetHesKodu1 { get; set; }
        string VergiNetHesKodu2 { get; set; }
        string VergiProjeKodu1 { get; set; }
        string VergiProjeKodu2 { get; set; }
        double VergiTutar1 { get; set; }
        double VergiTutar2 { get; set; }
        DateTime YEDEK11 { get; set; }
        string YedMasBA1 { get; set; }
        string YedMasBA2 { get; set; }
        int YedMasDovizTipi1 { get; set; }
        int YedMasDovizTipi2 { get; set; }
        double YedMasDovizTutar1 { get; set; }
        double YedMasDovizTutar2 { get; set; }
        string YedMasMuhKodu1 { get; set; }
        string YedMasMuhKodu2 { get; set; }
        string YedMasMuhRefKod1 { get; set; }
        string YedMasMuhRefKod2 { get; set; }
        string YedMasNetHesKodu1 { get; set; }
        string YedMasNetHesKodu2 { get; set; }
        string YedMasProjeKodu1 { get; set; }
        string YedMasProjeKodu2 { get; set; }
        double YedMasTutar1 { get; set; }
        double YedMasTutar2 { get; set; }
        string Yedek1 { get; set; }
        double Yedek10 { get; set; }
        DateTime Yedek12 { get; set; }
        DateTime Yedek13 { get; set; }
        DateTime Yedek14 { get; set; }
        string Yedek15 { get; set; }
        string Yedek16 { get; set; }
        string Yedek2 { get; set; }
        double Yedek3 { get; set; }
        double Yedek4 { get; set; }
        double Yedek5 { get; set; }
        double Yedek6 { get; set; }
        double Yedek7 { get; set; }
        double Yedek8 { get; set; }
        double Yedek9 { get; set; }
        int YerTipi { get; set; }
        string YevAciklama { get; set; }
    }

    public interface IFatKalem
    {
        double AlisKDVOran { get; set; }
        string Ambarkabulno { get; set; }
        int BaglantiNo { get; set; }
        int BirimPuan { get; set; }
        double BolgeFark { get; set; }
        double BrCevrim1 { get; set; }
        double BrCevrim2 { get; set; }
        double CEVRIM { get; set; }
        string C_Yedek6 { get; set; }
        int DEPO_KODU { get; set; }
        int DOVIZ_TURU { get; set; }
        int DOVTIP { get; set; }
        DateTime D_YEDEK10 { get; set; }
        int Ecza_fat_tip { get; set; }
        string Ekalan { get; set; }
        string Ekalan1 { get; set; }
        string Ekalanneden { get; set; }
        int Fiat_birimi { get; set; }
        double Firmadovmal { get; set; }
        int Firmadovtip { get; set; }
        double Firmadovtut { get; set; }
        double Fiyatlar1 { get; set; }
        double Fiyatlar2 { get; set; }
        double Fiyatlar3 { get; set; }
        double Fiyatlar4 { get; set; }
        double Fiyatlar5 { get; set; }
        double Fiyatlar6 { get; set; }
        double Fiyatlar7 { get; set; }
        double GEKAPAmbTutar { get; set; }
        double GEKAPTutar { get; set; }
        int Gir_Depo_Kodu { get; set; }
        string IadeFaturaNo { get; set; }
        DateTime IadeFaturaTarihi { get; set; }
        int IncKeyNo { get; set; }
        int IncKeyNo2 { get; set; }
        string Irsaliyeno { get; set; }
        DateTime Irsaliyetar { get; set; }
        TFatKalemIskTipi Isk_Flag { get; set; }
        double KKMalF { get; set; }
        double KalemGenIskOran1 { get; set; }
        double KalemGenIskOran2 { get; set; }
        double KalemGenIskOran3 { get; set; }
        double KalemStopajOran { get; set; }
        string Kilit { get; set; }
        bool KoliStok { get; set; }
        int Koli_Inc { get; set; }
        double KonaklamaVergiOran { get; set; }
        double Kul_Mik { get; set; }
        string Kull1S { get; set; }
        string KunyeNo { get; set; }
        string Listeno { get; set; }
        string MALADI { get; set; }
        string MalSahibi { get; set; }
        string MalSahibiTCKNO { get; set; }
        string Mamulmu { get; set; }
        string MuhasebeKodu { get; set; }
        string MusteriyeSevk { get; set; }
        string OBR1 { get; set; }
        string OBR2 { get; set; }
        string OBR3 { get; set; }
        int Olcubr { get; set; }
        int OtvFlag { get; set; }
        double Otvtut { get; set; }
        int PROMASYON_KODU { get; set; }
        double Payda_1 { get; set; }
        string Plasiyer_Kodu { get; set; }
        string ProjeKodu { get; set; }
        double PuanDeger { get; set; }
        int Redneden { get; set; }
        string ReferansKodu { get; set; }
        string SATREF_KOD { get; set; }
        double SONGIRBFIAT { get; set; }
        int STMUHDKOD { get; set; }
        string STOK_FIYATKODU { get; set; }
        string STOK_GRKOD { get; set; }
        string STra_ACIK { get; set; }
        double STra_BF { get; set; }
        string STra_BGTIP { get; set; }
        string STra_CARI_KOD { get; set; }
        double STra_DOVFIAT { get; set; }
        int STra_DOVTIP { get; set; }
        string STra_FATIRSNO { get; set; }
        string STra_FTIRSIP { get; set; }
        string STra_GC { get; set; }
        double STra_GCMIK { get; set; }
        double STra_GCMIK2 { get; set; }
        string STra_HTUR { get; set; }
        double STra_IAF { get; set; }
        double STra_KDV { get; set; }
        string STra_KOD1 { get; set; }
        string STra_KOD2 { get; set; }
        double STra_MALFISK { get; set; }
        double STra_NF { get; set; }
        int STra_ODEGUN { get; set; }
        int STra_SIPKONT { get; set; }
        string STra_SIPNUM { get; set; }
        string STra_SIP_TURU { get; set; }
        double STra_SatIsk { get; set; }
        double STra_SatIsk2 { get; set; }
        double STra_SatIsk3 { get; set; }
        double STra_SatIsk4 { get; set; }
        double STra_SatIsk5 { get; set; }
        double STra_SatIsk6 { get; set; }
        DateTime STra_TAR { get; set; }
        DateTime STra_testar { get; set; }
        string S_Yedek2 { get; set; }
        int SabitDepKod { get; set; }
        string SarjSeri { get; set; }
        int Sat_IskTipleri1 { get; set; }
        int Sat_IskTipleri2 { get; set; }
        int Sat_IskTipleri3 { get; set; }
        int Sat_IskTipleri4 { get; set; }
        int Sat_IskTipleri5 { get; set; }
        int Sat_IskTipleri6 { get; set; }
        string Satici_Kodu { get; set; }
        double SatisKDVOran { get; set; }
        string SatisKilit { get; set; }
        string SeriTakibi { get; set; }
        int SevkSubeDepo { get; set; }
        int SipTesKont { get; set; }
        int Sira { get; set; }
        string StokKodu { get; set; }
        int Stok_IsletmeKod { get; set; }
        int Stok_SubeKod { get; set; }
        double Stra_Exportmik { get; set; }
        int Stra_Exporttype { get; set; }
        DateTime Stra_FiiliTar { get; set; }
        int Stra_FiyatBirimi { get; set; }
        DateTime Stra_FiyatTar { get; set; }
        int Stra_IrsKont { get; set; }
        DateTime Stra_KosTar { get; set; }
        string Stra_KosulK { get; set; }
        double Stra_OTVFiat { get; set; }
        int Stra_OnayNum { get; set; }
        string Stra_OnayTipi { get; set; }
        double Stra_Otv { get; set; }
        int Stra_SubeKodu { get; set; }
        double TesMFMik { get; set; }
        double TesMik { get; set; }
        string Tur { get; set; }
        string Update_Kodu { get; set; }
        DateTime Vadetar { get; set; }
        string YapKod { get; set; }
        double Yed_Bf { get; set; }
        void AsortiKalemIsle(object AsortiKod, object AozDegerKod, object SetMiktar, object Fiyat);
        void KarmaKoliIsle();
        void KosulMalFazIsle();
        void SeriEkle(string Seri1, string Seri2, string Aciklama1, string Aciklama2, double Prm5, double Prm6, string Seri3, string Seri4, string ACIKLAMA3, string Aciklama4, double Prm11);
        KalemSeri SeriOku(int seriNo2);
        int SeriSayisi { get; set; }
        void set_SatirBaziAcik(int sbAcikNo, object Prm2);
    }

    public interface IFatura
    {
        double BaglantiAcikTutar(int baglantiID);
        void DizaynEpostaGonder(int Prm1);
        object EIrsUstBilgileriOku();
        bool EPostaGonderilsin { get; set; }
        void FaturaBasimYap(int DesignNumber, bool StreamSupport, ref string nCrystal);
        string GetFaturaHTML(string Code);
        HalFaturasiEkBilgiler HalFaturasiEkBilgiOku();
        HalFaturasiEkBilgiler HalFaturasiEkYeni();
        void HesaplamalariYap();
        void Irsaliye2Fatura(Fatura oFatura);
        void IrsaliyeBagliFaturaSil();
        int KalemAdedi { get; set; }
        bool KasayaIslenmesin { get; set; }
        void KodDegistir(string NewCustomerCode, string DependentCustomerCode, bool ChangeDependentCustomerCode, bool NotChangeDeliveryCode, bool ChangeAdditionalField);
        void Kopyala(string NewDocNumber, bool DecreaseDeliverQuantity, bool TransferZeroOrNegativeItems, bool CloseOldOrder, bool DomesticTransaction);
        bool KosulluHesapla { get; set; }
        string NoArtiBir(string Code);
        void NumaraDegistir(string NewDocumentNumber, string NewCustomerCode, bool NotChangeDeliveryCode);
        void OkuKalem();
        void OkuUst(string DocumentNumber, string CustomerCode);
        void Siparis2IrsFat(Fatura oFatura);
        void SiparisRevizyon(string RevisionOrderNumber, DateTime DeliverStartingDate);
        bool TransactSupport { get; set; }
        FatUst Ust();
        object YeniEArsivNumara(string dto);
        string YeniEIrsaliyeNumara(string Code);
        string YeniEfaturaNumara(string Seri);
        string YeniNumara(string Seri);
        object get_Kalem(object i);
        FatKalem kalemYeni(string StokKodu);
        void kayitSil();
        void kayitYeni();
        HizliTahsilat tahsilatYeni();
    }

    public interface IIsEmriKilitleme
    {
        string Aciklama { get; set; }
        string IsEmriNo { get; set; }
        TBelgeKilitDurumTipi KilitDurumu { get; set; }
        TKilitlenecekIslemTipi KilitlenecekIslem { get; set; }
        int SeciliKullaniciSayisi { get; set; }
    }

    public interface IKalemDetay
    {
    }

    public interface IReceteAna
    {
        string MamulYapKod { get; set; }
        string PrmMamulKodu { get; set; }
        int ReceteSayisi { get; set; }
        void SilRecete(int ReceteIndex);
        bool TransactSupport { get; set; }
        object YeniRecete(object Ham_Kodu);
        void hazirlaReceteListe();
        void kayitDuzelt();
        bool kayitOku(TOkumaTipi oksecilen, string Prm2 = "");
        void kayitSil();
        void kayitYeni();
        Recete okuRecete(int ind);
    }

    public interface IReceteKaydiKilitleme
    {
        string Aciklama { get; set; }
        TBelgeKilitDurumTipi KilitDurumu { get; set; }
        TKilitlenecekIslemTipi KilitlenecekIslem { get; set; }
        string MamulKodu { get; set; }
        string MamulYapKod { get; set; }
        int SeciliKullaniciSayisi { get; set; }
        void Kaydet();
        void KayitGetir();
        void SeciliKullaniciEkle(string KullaniciAdi);
        BelgeKilitlemeSeciliKullanici SeciliKullaniciGetir(int i);
    }

    public interface IRecetedenIsemri
    {
        int AltReceteNo { get; set; }
        string IsEmriNo { get; set; }
        RecetedenIsemriSecimList IsemriSecimList { get; set; }
        bool ReceteSakla { get; set; }
        string RevNo { get; set; }
        int UstIsEmriId { get; set; }
        string UstIsEmriNo { get; set; }
        void IsemriSecimListHazirla();
        void IsemriSecimListtenIsemirleriniOlustur();
    }

    public interface ITopluSipToIrsFatFilterPrm
    {
        string Aciklama { get; set; }
        string CariKodu { get; set; }
        bool EfatCarilerGetirilsin { get; set; }
        string KOSULKODU { get; set; }
        string OzelKod1 { get; set; }
        string OzelKod2 { get; set; }
        string PlasiyerKodu { get; set; }
        string ProjeKodu { get; set; }
        string SipBasNo { get; set; }
        DateTime SipBasTarihi { get; set; }
        string SipBitNo { get; set; }
        DateTime SipBitisTarihi { get; set; }
        TSipTipi SiparisTipi { get; set; }
        string SqlKisit { get; set; }
        string SqlSiralama { get; set; }
        string SubeKodu { get; set; }
    }

    public interface IsEmriDengelemePrm
    {
        int CikisDepoKodu { get; set; }
        bool CikisIcinStokDepoKullan { get; set; }
        string FabrikaKodu { get; set; }
        string FasonSeriKodu { get; set; }
        int GirisDepoKodu { get; set; }
        bool GirisIcinStokDepoKullan { get; set; }
        bool IhtCikBelKapatilsin { get; set; }
        TIsEmriGruplamaSecenegi IsEmriGruplamaSecenegi { get; set; }
        string IsEmriSeriKodu { get; set; }
        DateTime KayitTarihi { get; set; }
        bool MevcutMrpYedeklensin { get; set; }
        string MrpIleriKisit { get; set; }
        string Oturum { get; set; }
        bool ReceteSaklansin { get; set; }
        bool SiparisleriBildirimTarihineAc { get; set; }
        string StokIleriKisit { get; set; }
        string StokKodu { get; set; }
        string YapKod { get; set; }
    }

    public interface IsEmriDengelemeSonuc
    {
        int CikisDepoKodu { get; set; }
        int DepoKodu { get; set; }
        double EskiMiktar { get; set; }
        int EskiMusSipKont { get; set; }
        string EskiMusSipNo { get; set; }
        DateTime EskiTeslimTarihi { get; set; }
        TDengelemeGuncellenecekSaha GuncellenecekSaha { get; set; }
        string IsEmriNo { get; set; }
        string IslemTipi { get; set; }
        double Miktar { get; set; }
        bool Secim { get; set; }
        int SipKont { get; set; }
        string SiparisNo { get; set; }
        string StokIsim { get; set; }
        string StokKodu { get; set; }
        DateTime TeslimTarihi { get; set; }
        int YeniMusSipKont { get; set; }
        string YeniMusSipNo { get; set; }
        int YeniSipKont { get; set; }
        string YeniSiparisNo { get; set; }
    }

    public interface IsEmriKilitleme
    {
        string IsEmriNo { get; set; }
        void Kaydet();
        void KayitGetir();
        void SeciliKullaniciEkle(string KullaniciAdi);
        BelgeKilitlemeSeciliKullanici SeciliKullaniciGetir(int i);
        int SeciliKullaniciSayisi { get; set; }
    }

    public interface KaliteKontrol
    {
        void FisYukle(string QualityControlNumber);
        int HareketCount();
        object HareketGetir(int j);
        void HareketKaydet();
        bool HareketSil();
        string KaliteKontrolNo { get; set; }
        bool Kaydet();
        bool KaydiSil();
        int OlcumCount(int j);
        object OlcumGetir(int j, int x);
        void OlcumKaydet();
        bool OlcumSil();
    }

    public interface KasaBakiye
    {
    }

    public interface KasaKdv
    {
    }

    public interface Mrp
    {
        DateTime BASTAR { get; set; }
        DateTime BITTAR { get; set; }
        bool BakKont { get; set; }
        bool BaslangicTarihindenOncekiBelgelerDahilEdilsin { get; set; }
        bool BelgeEslesmedeKumulasyonKontrol { get; set; }
        bool Detayli { get; set; }
        bool EslesenMevcutBelgeMiktarArttir { get; set; }
        string FabrikaKodu { get; set; }
        bool FazlaMesaiKullanilsin { get; set; }
        bool GnlYapKodDestek { get; set; }
        bool IleriTarihliBelgelerledeEsles { get; set; }
        string IsEmrHaricNoBas { get; set; }
        string IsEmrHaricNoBit { get; set; }
        int IsEmriDengelemeListCount { get; set; }
        bool IsEmriKont { get; set; }
        string IsEmriNoBas { get; set; }
        string IsEmriNoBit { get; set; }
        bool IsEmriRecetesiKontrolEdilsin { get; set; }
        bool KapasiteDengelemeYapilsin { get; set; }
        TKapBolmePol KapasiteIhtiyaclariBolunsun { get; set; }
        bool KapasiteKullanimlariKontrolEdilsin { get; set; }
        bool MamKont { get; set; }
        bool MaxStokTamamla { get; set; }
        bool MinStokBak { get; set; }
        bool PlanliSiparisIcinIsEmriAcilmasin { get; set; }
        bool SaticiKoduKontrolu { get; set; }
        bool SipKont { get; set; }
        int SiparisDengelemeListCount { get; set; }
        NetStrList SirketListesi { get; set; }
        int TalepDengelemeListCount { get; set; }
        bool TalepKontrol { get; set; }
        string VardiyaPlanNo { get; set; }
        bool YapKodKontrol { get; set; }
        void GereksinimPlanlamaOlustur(MrpGereksinimPlanOlusturPrm p);
        void IsEmirleriniDengele(IsEmriDengelemePrm p);
        void IsEmriDengelemeListesiHazirla(IsEmriDengelemePrm p);
        int IsEmriDengelemeSonucCount();
        object IsEmriDengelemeSonucGetir(int i);
        void IsemriDengelemeKaydet();
        void MGPCalistir();
        void SiparisDengelemeKaydet();
        void SiparisDengelemeListesiHazirla(SiparisDengelemePrm p);
        int SiparisDengelemeSonucCount();
        object SiparisDengelemeSonucGetir(int i);
        void SiparisleriDengele(SiparisDengelemePrm p);
        void TalepDengelemeKaydet();
        void TalepDengelemeListesiHazirla(TalepDengelemePrm p);
        object TalepDengelemeSonucCount();
        object TalepDengelemeSonucGetir(int i);
        void TalepleriDengele(TalepDengelemePrm p);
        object get_IsEmriDengelemeListGetir(int i);
        object get_SiparisDengelemeListGetir(int i);
        object get_TalepDengelemeListGetir(int i);
    }

    public interface MrpGereksinimPlanOlusturPrm
    {
        string Aciklama { get; set; }
        DateTime BaslangicOncesiSipTarih { get; set; }
        string BaslangicSiparisNo { get; set; }
        DateTime BaslangicTarihi { get; set; }
        DateTime BazTarihi { get; set; }
        string BitisSiparisNo { get; set; }
        DateTime BitisTarihi { get; set; }
        string FabrikaKodu { get; set; }
        TMrpPlanlamaTipi PlanlamaTipi { get; set; }
        bool SadeceOnayliSiparisler { get; set; }
        TMrpSiparis Siparis { get; set; }
        bool SiparisBazindaAyrim { get; set; }
        TMrpRevizyonTutSaha SiparisRevizyonTutSaha { get; set; }
        TMrpUrunTipi UrunTipi { get; set; }
    }

    public interface MuPlan
    {
        MuplanEkBilgi EkBilgi();
        MuplanTemelBilgi TemelBilgi();
        bool TransactSupport { get; set; }
        void kayitDuzelt();
        bool kayitOku(TOkumaTipi oSeciliKayit, string Prm2);
        void kayitSil();
        void kayitYeni();
    }

    public interface MuplanEkBilgi
    {
    }

    public interface MuplanTemelBilgi
    {
    }

    public interface Mustahsil
    {
        int KalemAdedi { get; set; }
        MustahsilKalem KalemEkle(object Stra_Kod);
        void MakbuzIptal();
        void MakbuzOku(string DocumentNumber);
        void NumaraDegistir(string NewReceiptNumber);
        void Sakla();
        object SonNumaraOku();
        bool TransactSupport { get; set; }
        MustahsilUst Ust { get; set; }
        object get_Kalem(int i);
    }

    public interface MustahsilKalem
    {
    }

    public interface MustahsilUst
    {
    }

    public interface NetStrList
    {
        string Text { get; set; }
    }

    public interface OzHesCaHarItem
    {
        string Aciklama { get; set; }
        double BA_TUTAR { get; set; }
        string BelgeTipi { get; set; }
        string CariKodu { get; set; }
        int DovizTipi { get; set; }
        string Fisno { get; set; }
        double KalanTutar { get; set; }
        double KapatilmisTutar { get; set; }
        string RaporKodu2 { get; set; }
        bool Secim { get; set; }
        int Sira { get; set; }
        int SubeKodu { get; set; }
        DateTime Tarih { get; set; }
        int VadeGunu { get; set; }
        DateTime VadeTarihi { get; set; }
    }

    public interface OzelHesKapat
    {
        int AlacakListCount { get; set; }
        TBakiyeDurumu BakiyeDurumu { get; set; }
        int BorcListCount { get; set; }
        string CariKod { get; set; }
        string CariKod2 { get; set; }
        bool CokluKapatmaYapilsin { get; set; }
        string IleriKisit { get; set; }
        int KapananListCount { get; set; }
        TPariteTarihiTipi PariteTarihiTipi { get; set; }
        string RaporKodu2 { get; set; }
        DateTime Tarih1 { get; set; }
        DateTime Tarih2 { get; set; }
        TTarihAraligi TarihAralikTip { get; set; }
        OzHesCaHarItem AlacakListItem(int i);
        OzHesCaHarItem BorcListItem(int i);
        void DovizTipiEkle(int item);
        void Hazirla();
        OzelHesapItem KapananListItem(int i);
        void OzelHesapIptal();
        void OzelHesapKapat(double KapatilacakBorcTutari, double KapatilacakAlacakTutari);
        void PlasiyerKoduEkle(string item);
        void ProjeKoduEkle(string item);
    }

    public interface OzelHesapItem
    {
        string A_BELGETIPI { get; set; }
        int A_DOVIZTIPI { get; set; }
        double A_DOVIZTUT { get; set; }
        string A_FISNO { get; set; }
        double A_HARTUT { get; set; }
        double A_KAPATILMISTUT { get; set; }
        string A_RAPKOD2 { get; set; }
        int A_SIRA { get; set; }
        int A_SUBEKODU { get; set; }
        DateTime A_TARIH { get; set; }
        int A_VADEGUNU { get; set; }
        DateTime A_VADETARIHI { get; set; }
        string B_BELGETIPI { get; set; }
        int B_DOVIZTIPI { get; set; }
        double B_DOVIZTUT { get; set; }
        string B_FISNO { get; set; }
        double B_HARTUT { get; set; }
        double B_KAPATILMISTUT { get; set; }
        string B_RAPKOD2 { get; set; }
        int B_SIRA { get; set; }
        int B_SUBEKODU { get; set; }
        DateTime B_TARIH { get; set; }
        int B_VADEGUNU { get; set; }
        DateTime B_VADETARIHI { get; set; }
        bool Secim { get; set; }
    }

    public interface PlanlamaKayitlari
    {
        string ABCKODU { get; set; }
        double ALISKDVORANI { get; set; }
        string AUPSIPARISBAK { get; set; }
        double Asgari_Stok { get; set; }
        double Azami_Stok { get; set; }
        DateTime BASTAR { get; set; }
        string CARISTOKISMI { get; set; }
        string CARISTOK_KODU { get; set; }
        string CARI_KOD { get; set; }
        double DAGITIM_ORANI { get; set; }
        DateTime DuzeltmeTarihi { get; set; }
        string DuzeltmeYapanKul { get; set; }
        string EXTRAINFO { get; set; }
        string FASON { get; set; }
        string FASON_ISEMRI { get; set; }
        short FAZLAURORAN { get; set; }
        short FAZTESORAN { get; set; }
        string HABER_PERIYOD_TIPI { get; set; }
        string ISEMRI_YONTEM { get; set; }
        int ISLETME_KODU { get; set; }
        double KABULYUZDESI { get; set; }
        double KAPASITE { get; set; }
        string KAPASITEPERYOTTIPI { get; set; }
        string KESINLESEN_GUNCELLENMESIN { get; set; }
        string KESINLESME_PERIYOD_TIPI { get; set; }
        long KESINLESME_SURESI { get; set; }
        DateTime KayitTarihi { get; set; }
        string KayitYapanKul { get; set; }
        string Kilit { get; set; }
        long Kul_Mik { get; set; }
        double Kull1N { get; set; }
        string Kull1S { get; set; }
        double Kull2N { get; set; }
        string Kull2S { get; set; }
        double Kull3N { get; set; }
        string Kull3S { get; set; }
        double Kull4N { get; set; }
        string Kull4S { get; set; }
        double Kull5N { get; set; }
        string Kull5S { get; set; }
        double Kull6N { get; set; }
        string Kull6S { get; set; }
        double Kull7N { get; set; }
        string Kull7S { get; set; }
        double Kull8N { get; set; }
        string Kull8S { get; set; }
        double Lot_Size { get; set; }
        double MALIYET { get; set; }
        double MAXSIPARISMIKTARI { get; set; }
        double MINSIPARISMIKTARI { get; set; }
        long NAKLIYE_SURESI { get; set; }
        string OLCU_BR { get; set; }
        string ONEMSIZ_STOK { get; set; }
        double ORANLAMA_DONEMI { get; set; }
        short Oncelik { get; set; }
        string PERFORMANSKODU { get; set; }
        short PLAN_AY_SAYISI { get; set; }
        short PLAN_HAFTA_SAYISI { get; set; }
        string PlanlamaTipi { get; set; }
        string REC_ISEM_OLUS { get; set; }
        string REZERV_BAK_TAKIP { get; set; }
        double SATISKDVORANI { get; set; }
        string SAT_SIP_YONTEM { get; set; }
        string SIPARISKARSILAMA { get; set; }
        string SIPARISTAKIP { get; set; }
        string SIPARIS_ONAYLI { get; set; }
        string SIPARIS_POLITIKA { get; set; }
        string Stok_Kodu { get; set; }
        long Sube_Kodu { get; set; }
        string TEDARIKCITERCIH { get; set; }
        double TEDARIK_MIKTARI { get; set; }
        long TEDARIK_SURESI { get; set; }
        bool TransactSupport { get; set; }
        long URETIM_TRANSFER_SURESI { get; set; }
        short URET_CIKIS_DEPO { get; set; }
        short URET_GIRIS_DEPO { get; set; }
        short YUKLEME_GUNU { get; set; }
        string YUKLEME_PERIYOD_TIPI { get; set; }
        string YapKod { get; set; }
        string Yedek1 { get; set; }
        string Yedek2 { get; set; }
        short ZAMANSKALASI { get; set; }
        void PlanlamaKayitGetir(string CARI_KOD, string STOK_KODU, string YAPKOD, DateTime BASTAR);
        void kayitDuzelt();
        void kayitSil();
        void kayitYeni();
    }

    public interface Proje
    {
        bool TransactSupport { get; set; }
        void kayitDuzelt();
        bool kayitOku(TOkumaTipi oxIndeksDegeriIle, string Prm2);
        void kayitSil();
        void kayitYeni();
    }

    public interface ProsesKontrol
    {
        string Aciklama { get; set; }
        string C_Yedek1 { get; set; }
        string C_Yedek2 { get; set; }
        DateTime D_YEDEK7 { get; set; }
        DateTime D_YEDEK8 { get; set; }
        double F_YEDEK6 { get; set; }
        double F_Yedek5 { get; set; }
        string GrupKodu { get; set; }
        int I_YEDEK3 { get; set; }
        int I_YEDEK4 { get; set; }
        int OlcumCount { get; set; }
        int PersonelId { get; set; }
        string ProsesKontrolNo { get; set; }
        short RevizyonNo { get; set; }
        string TanimKodu { get; set; }
        TProsesKontrolTanimTipi TanimTipi { get; set; }
        DateTime Tarih { get; set; }
        string V_YEDEK10 { get; set; }
        string V_YEDEK9 { get; set; }
        void BelgeGetir(string ProcessControlNumber);
        void BelgeKaydet();
        void BelgeSil();
        ProsesKontrolOlcum OlcumGetir(int i);
        void OlcumSil(int i);
        object OlcumYeni(string OlcumKodu);
    }

    public interface ProsesKontrolOlcum
    {
        int OlcumSiraNo { get; set; }
    }

    public interface Recete
    {
    }

    public interface ReceteKaydiKilitleme : IReceteKaydiKilitleme
    {
    }

    public interface RecetedenIsemri : IRecetedenIsemri
    {
    }

    public interface RecetedenIsemriSecim
    {
        int Id { get; set; }
        string MamulKodu { get; set; }
        string MamulYapKod { get; set; }
        double Miktar { get; set; }
        bool Secim { get; set; }
        string StokAdi { get; set; }
        string StokKodu { get; set; }
        DateTime Tarih { get; set; }
        string YapKod { get; set; }
    }

    public interface RecetedenIsemriSecimList
    {
        int Count { get; set; }
        object Get(int i);
    }

    public interface SerbestUSK
    {
        string Aciklama { get; set; }
        bool AltRecKullan { get; set; }
        int AltRecNo { get; set; }
        int BAKIYE_DEPO { get; set; }
        int B_Yedek1 { get; set; }
        int B_Yedek2 { get; set; }
        TBelgeTipi BelgeTipi { get; set; }
        string C_Yedek1 { get; set; }
        string C_Yedek2 { get; set; }
        DateTime D_Yedek1 { get; set; }
        DateTime D_Yedek2 { get; set; }
        TDepoOnceligi DepoOnceligi { get; set; }
        DateTime DuzeltmeTarihi { get; set; }
        string DuzeltmeYapanKul { get; set; }
        double F_Yedek1 { get; set; }
        double F_Yedek2 { get; set; }
        int FireDepo { get; set; }
        string HatKodu { get; set; }
        int HataKodu { get; set; }
        string HataMesaji { get; set; }
        int I_Yedek1 { get; set; }
        int I_Yedek2 { get; set; }
        int IncKeyNo { get; set; }
        DateTime KayitTarihi { get; set; }
        string KayitYapanKul { get; set; }
        bool KayitlaraGecilsin { get; set; }
        int KaynakListCount { get; set; }
        int MamulFireSeriSayisi { get; set; }
        TOlcuBr Mamul_Olcu_Birimi { get; set; }
        bool MuhasebelesmisBelge { get; set; }
        string Name { get; set; }
        bool OTO_YMAM_GIRDI_CIKTI { get; set; }
        bool OTO_YMAM_STOK_KULLAN { get; set; }
        int Oncelik { get; set; }
        string Proje_Kodu { get; set; }
        bool ReceteGetir { get; set; }
        DateTime Recete_Tarih { get; set; }
        string S_Yedek1 { get; set; }
        string S_Yedek2 { get; set; }
        string S_Yedek3 { get; set; }
        string S_Yedek4 { get; set; }
        int SeriSayisi { get; set; }
        bool SeriVarMi { get; set; }
        string SetNo { get; set; }
        bool StokDepoKullan { get; set; }
        int Sube_Kodu { get; set; }
        bool TransactSupport { get; set; }
        int UretSon_Depo { get; set; }
        string UretSon_FisNo { get; set; }
        double UretSon_MalY1 { get; set; }
        double UretSon_Maly2 { get; set; }
        string UretSon_Mamul { get; set; }
        double UretSon_Miktar { get; set; }
        string UretSon_SipNo { get; set; }
        DateTime UretSon_Tarih { get; set; }
        bool UseLog { get; set; }
        string YapKod { get; set; }
        int FireDetayCount();
        void FireDetayEkle(string FireKodu, double Prm2);
        FireDetay FireDetayGetir(int s);
        void FisUret();
        void FisYukle(string Id);
        void IsEmrindenGetir(string ISEmriNo);
        int KalemCount();
        int KalemFireDetayCount(int i);
        void KalemFireDetayEkle(int i, string FireKodu, double Prm3);
        FireDetay KalemFireDetayGetir(int i, int x);
        void KalemFireDetaySil(int i, int Prm2);
        SerbestUSKKalem KalemGetir(int i);
        int KalemSeriCount(int i);
        void KalemSeriEkle(int i, string Seri1, string Seri2, string Aciklama1, string Aciklama2, double Prm6, double Prm7, string Seri3, string Seri4, string ACIKLAMA3, string Aciklama4, double Prm12);
        KalemSeri KalemSeriGetir(int i, int x);
        void KalemSeriSil(int i, int Prm2);
        bool Kaydet();
        void MamulFireSeriEkle(string Seri1, string Seri2, string Aciklama1, string Aciklama2, double Prm5, double Prm6, string Seri3, string Seri4, string ACIKLAMA3, string Aciklama4, double Prm11);
        KalemSeri MamulFireSeriOku(int s);
        void SeriEkle(string Seri1, string Seri2, string Aciklama1, string Aciklama2, double Prm5, double Prm6, string Seri3, string Seri4, string ACIKLAMA3, string Aciklama4, double Prm11);
        KalemSeri SeriOku(int s);
        string SonFisNumarasi(string FisSeri);
        SerbestUSKKalem YeniKalem(string StokKodu);
        void kalemSil(int i);
        void kayitSil();
    }

    public interface SerbestUSKKalem
    {
        TGirisCikis GC { get; set; }
        string StokKodu { get; set; }
        string YapKod { get; set; }
    }

    public interface SiparisDengelemePrm
    {
        string FabrikaKodu { get; set; }
        int GrupDetaySure { get; set; }
        TGrupDetaySureTipi GrupDetaySureTipi { get; set; }
        TGruplamaSecenekTipi GruplamaSecenegi { get; set; }
        bool IhtiyaclarinTumSaticilariGetirilsin { get; set; }
        bool MevcutMrpYedeklensin { get; set; }
        string MrpIleriKisit { get; set; }
        string Oturum { get; set; }
        string SaticiIleriKisit { get; set; }
        string SaticiKodu { get; set; }
        TSaticiKoduBosIhtiyaclar SaticiKoduBosIhtiyaclar { get; set; }
        string SaticiKoduKisit { get; set; }
        string SiparisBaslangicNo { get; set; }
        DateTime SiparisKayitTarihi { get; set; }
        bool SiparisleriBildirimTarihineAc { get; set; }
        int StokDepoKodu { get; set; }
        bool StokDepoKullan { get; set; }
        string StokIleriKisit { get; set; }
        string StokKodu { get; set; }
        string YapKod { get; set; }
    }

    public interface SiparisDengelemeSonuc
    {
        int DepoKodu { get; set; }
        double EskiMiktar { get; set; }
        int EskiMusSipKont { get; set; }
        string EskiMusSipNo { get; set; }
        DateTime EskiTeslimTarihi { get; set; }
        TDengelemeGuncellenecekSaha GuncellenecekSaha { get; set; }
        string IslemTipi { get; set; }
        double Miktar { get; set; }
        bool RevizeEdildi { get; set; }
        string SaticiIsim { get; set; }
        string SaticiKodu { get; set; }
        bool Secim { get; set; }
        int SipKont { get; set; }
        string SiparisNo { get; set; }
        string StokIsim { get; set; }
        string StokKodu { get; set; }
        DateTime TeslimTarihi { get; set; }
        int YeniMusSipKont { get; set; }
        string YeniMusSipNo { get; set; }
    }

    public interface SiparisTopluIrsFat
    {
        void TopluSiparisToIrsFat(TopluSipToIrsFatFilterPrm filterParam, TopluSipToIrsFatYeniBelgeBilgi yeniBelgeBilgi);
    }

    public interface Stok
    {
        StokEkBilgi EkBilgi();
        StokTemelBilgi TemelBilgi();
        bool TransactSupport { get; set; }
        void kayitDuzelt();
        bool kayitOku(TOkumaTipi FilteredRead, string Prm2);
        void kayitSil();
        void kayitYeni();
    }

    public interface StokEkBilgi
    {
    }

    public interface StokHareket
    {
        string Ambar_Kabulno { get; set; }
        int B_Yedek7 { get; set; }
        int Baglanti_No { get; set; }
        double CEVRIM { get; set; }
        string C_Yedek6 { get; set; }
        int DEPO_KODU { get; set; }
        DateTime D_YEDEK10 { get; set; }
        DateTime DuzeltmeTarihi { get; set; }
        int EXPORTTYPE { get; set; }
        int Ecza_fat_tip { get; set; }
        string Ekalan { get; set; }
        string Ekalan1 { get; set; }
        string Ekalan_Neden { get; set; }
        double Exportmik { get; set; }
        DateTime FIYATTARIHI { get; set; }
        double F_Yedek3 { get; set; }
        double F_Yedek4 { get; set; }
        double F_Yedek5 { get; set; }
        double Firma_Dovmal { get; set; }
        int Firma_Dovtip { get; set; }
        double Firma_Dovtut { get; set; }
        string Fisno { get; set; }
        int GirisDepoKodu { get; set; }
        int I_Yedek8 { get; set; }
        int IncKeyNo { get; set; }
        string Irsaliye_No { get; set; }
        DateTime Irsaliye_Tarih { get; set; }
        double KKMalF { get; set; }
        string KOSULKODU { get; set; }
        DateTime KOSULTARIHI { get; set; }
        int L_Yedek9 { get; set; }
        int Liste_Fiat { get; set; }
        string Liste_No { get; set; }
        string Muh_Kodu { get; set; }
        int Olcubr { get; set; }
        int OnayNum { get; set; }
        string OnayTipi { get; set; }
        int PROMASYON_KODU { get; set; }
        string Plasiyer_Kodu { get; set; }
        string Proje_Kodu { get; set; }
        double Redmik { get; set; }
        int Redneden { get; set; }
        int STra_SIPKONT { get; set; }
        double STra_SatIsk3 { get; set; }
        double STra_SatIsk4 { get; set; }
        double STra_SatIsk5 { get; set; }
        double STra_SatIsk6 { get; set; }
        string S_Yedek1 { get; set; }
        string S_Yedek2 { get; set; }
        int Satisk1tip { get; set; }
        int Satisk2tip { get; set; }
        int Satisk3tip { get; set; }
        int Satisk4tip { get; set; }
        int Satisk5tip { get; set; }
        int Satisk6tip { get; set; }
        int Sira { get; set; }
        bool SonKayitNoAl { get; set; }
        string Sthar_Aciklama { get; set; }
        double Sthar_Bf { get; set; }
        string Sthar_Bgtip { get; set; }
        string Sthar_Carikod { get; set; }
        double Sthar_Dovfiat { get; set; }
        int Sthar_Dovtip { get; set; }
        string Sthar_Ftirsip { get; set; }
        string Sthar_Gckod { get; set; }
        double Sthar_Gcmik { get; set; }
        double Sthar_Gcmik2 { get; set; }
        string Sthar_Htur { get; set; }
        double Sthar_Iaf { get; set; }
        double Sthar_Kdv { get; set; }
        string Sthar_Kod1 { get; set; }
        string Sthar_Kod2 { get; set; }
        double Sthar_Malfisk { get; set; }
        double Sthar_Nf { get; set; }
        int Sthar_Odegun { get; set; }
        double Sthar_Satisk { get; set; }
        double Sthar_Satisk2 { get; set; }
        string Sthar_Sip_Turu { get; set; }
        string Sthar_Sipnum { get; set; }
        DateTime Sthar_Tarih { get; set; }
        DateTime Sthar_Testar { get; set; }
        string Stok_Kodu { get; set; }
        int Stra_IrsKont { get; set; }
        int Sube_Kodu { get; set; }
        bool TransactSupport { get; set; }
        string Update_Kodu { get; set; }
        DateTime Vade_Tarihi { get; set; }
        string YapKod { get; set; }
        void kayitDuzelt();
        bool kayitOku(TOkumaTipi FilteredRead, string Prm2);
        void kayitSil();
        void kayitYeni();
    }

    public interface StokPH
    {
    }

    public interface StokSayimGirisi
    {
        string Aciklama { get; set; }
        int DepoKodu { get; set; }
        string HucreKodu { get; set; }
        int IncKeyNo { get; set; }
        DateTime KayitTarihi { get; set; }
        string KayitYapanKullanici { get; set; }
        double Miktar { get; set; }
        TOlcuBr Olcubr { get; set; }
        string ProjeKodu { get; set; }
        string SayimKodu { get; set; }
        string SayimKoduAciklamasi { get; set; }
        string SayimPersoneli { get; set; }
        DateTime SayimTarihi { get; set; }
        int SeriCount { get; set; }
        DateTime SonIslemeTarihi { get; set; }
        string StokKodu { get; set; }
        string YapKod { get; set; }
        bool Kaydet();
        void SeriEkle(string Seri1, string Seri2, string Aciklama1, string Aciklama2, double Prm5, double Prm6, string Seri3, string Seri4, string ACIKLAMA3, string Aciklama4, double Prm11);
        StokSayimSeri SeriGetir(int j);
        void Sil();
    }

    public interface StokSayimGirisiAna
    {
        int SayimGirisCount { get; set; }
        StokSayimGirisi SayimGirisiGetir(int i);
        void SayimGirisleriniYukle(string CountingCode);
        StokSayimGirisi YeniSayimGirisi();
    }

    public interface StokSayimSeri
    {
    }

    public interface TalepDengelemePrm
    {
        string FabrikaKodu { get; set; }
        int GrupDetaySure { get; set; }
        TGrupDetaySureTipi GrupDetaySureTipi { get; set; }
        TGruplamaSecenekTipi GruplamaSecenegi { get; set; }
        bool IhtiyaclarinTumSaticilariGetirilsin { get; set; }
        int MalKabulDepoKodu { get; set; }
        bool MevcutMrpYedeklensin { get; set; }
        string MrpIleriKisit { get; set; }
        string Oturum { get; set; }
        string SaticiIleriKisit { get; set; }
        string SaticiKodu { get; set; }
        TSaticiKoduBosIhtiyaclar SaticiKoduBosIhtiyaclar { get; set; }
        string SaticiKoduKisit { get; set; }
        bool StokDepoKullan { get; set; }
        string StokIleriKisit { get; set; }
        string StokKodu { get; set; }
        string TalepBaslangicNo { get; set; }
        DateTime TalepKayitTarihi { get; set; }
        bool TalepleriBildirimTarihineAc { get; set; }
        string YapKod { get; set; }
    }

    public interface TalepDengelemeSonuc
    {
        int DepoKodu { get; set; }
        double EskiMiktar { get; set; }
        int EskiMusSipKont { get; set; }
        string EskiMusSipNo { get; set; }
        DateTime EskiTeslimTarihi { get; set; }
        TDengelemeGuncellenecekSaha GuncellenecekSaha { get; set; }
        string IslemTipi { get; set; }
        double Miktar { get; set; }
        bool RevizeEdildi { get; set; }
        string SaticiIsim { get; set; }
        string SaticiKodu { get; set; }
        bool Secim { get; set; }
        int SipKont { get; set; }
        string SiparisNo { get; set; }
        string StokIsim { get; set; }
        string StokKodu { get; set; }
        DateTime TeslimTarihi { get; set; }
        int YeniMusSipKont { get; set; }
        string YeniMusSipNo { get; set; }
    }

    public interface TopluSipToIrsFatFilterPrm : ITopluSipToIrsFatFilterPrm
    {
    }

    public interface TopluSipToIrsFatYeniBelgeBilgi
    {
        bool AciklamaFarkliSipBirlestirilsin { get; set; }
        string BelgeNumarasi { get; set; }
        DateTime BelgeTarihi { get; set; }
        TFaturaTipi BelgeTipi { get; set; }
        bool Bform { get; set; }
        TTopluSipDovizKurGuncelleme DovizKurGuncellemeSecim { get; set; }
        bool EIrsaliye { get; set; }
        DateTime EntegreTarihi { get; set; }
        string FatIstisnaKodu { get; set; }
        string FaturaKasaKodu { get; set; }
        bool Faturalandirilmayacak { get; set; }
        double FiyatArttirimi { get; set; }
        string IrsFatAciklama { get; set; }
        TTopluSipIrsFatKirilim KirilimTip { get; set; }
        bool KosulKodFarkliSipBirlestirilsin { get; set; }
        string MusteriKodu { get; set; }
        bool PlasiyerKodFarkliSipBirlestirilsin { get; set; }
        bool ProjeKodFarkliSipBirlestirilsin { get; set; }
        string ResmiBelgeNo { get; set; }
        bool SiparislerBirlestirilsin { get; set; }
        bool TeslimCariFarkliSipBirlestirilsin { get; set; }
        DateTime TeslimTarihi { get; set; }
        TTopluSipTevkifatHesap TevkifatHesapSekli { get; set; }
        bool TransitIrsaliye { get; set; }
    }
}
