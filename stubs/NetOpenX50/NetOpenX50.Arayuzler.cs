// Stand-in for the ERP's COM type library NetOpenX50 (the ERP cannot run here): the interfaces that
// the 002 interop files name and do not declare. A coclass interface derives from its IXxx, as in the
// type library; members are declared only where callers use them.
namespace NetOpenX50
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interface contracts only, with no classes or method bodies, so code typed against them
    /// compiles, but none of these members reads, writes or prints ERP data. Most coclass-named
    /// interfaces either are empty or carry the members directly, and their IXxx bases are often
    /// empty too. Collections are reached through count properties paired with indexed getters such
    /// as get_Kalem, get_Hareket or SeriOku. The enum and parameter types in the signatures
    /// (TOkumaTipi, TFaturaTip and the like) are used as they stand and are not declared in this
    /// file.
    /// </summary>
    public interface BankaSabit : IBankaSabit
    {
    }

    public interface BankaSubeSabit : IBankaSubeSabit
    {
    }

    /// <summary>
    /// Only this interface carries ComImport, Guid and CoClass in this stub, so only it can be
    /// written as new BarkodBilgi(). In an interop assembly that tlbimp generates from the type
    /// library, every interface is a ComImport with its own Guid. Each coclass interface there also
    /// names its class through CoClass. The other interfaces here lack those attributes, so they
    /// cannot be created with new as the real ones can.
    /// </summary>
    [ComImport, Guid("5C6E2B1D-8F43-4E0A-9B7C-2D1F0A9E3B02"), CoClass(typeof(BarkodBilgiClass))]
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
        /// <summary>
        /// Here and in the next two methods, the stub types these parameters as System.Enum, so any
        /// enum value compiles. A COM type library cannot declare a System.Enum parameter, so the
        /// real interop gives each of these parameters a concrete type. Code that passes the wrong
        /// enum type builds against this stub but would not build against the real interop.
        /// </summary>
        bool FaturaBasimDizaynNo(Enum FaturaTipi, string FaturaNo, string CariKodu, int DizaynNo);
        void CekSenetBasimDizaynNo(Enum BelgeTipi, string BelgeNo, int DizaynNo);
        void KasaBasim(Kasa Kasa, int DizaynNo, Enum BasimTip);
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
        string ACIK1 { get; set; }
        string ACIK2 { get; set; }
        string ACIK3 { get; set; }
        double AGIRLIK_ISK { get; set; }
        int B_Yedek1 { get; set; }
        string BagliCariKod { get; set; }
        double CARISK { get; set; }
        string CARI_ADRES { get; set; }
        string CARI_IL { get; set; }
        string CARI_ILCE { get; set; }
        string CARI_ISIM { get; set; }
        string CARI_KOD { get; set; }
        string CARI_TEL { get; set; }
        string CARI_TEL2 { get; set; }
        string CARI_TEL3 { get; set; }
        string CARI_TIP { get; set; }
        double CCRISK { get; set; }
        double CM_ALACT { get; set; }
        double CM_BORCT { get; set; }
        DateTime CM_RAP_TARIH { get; set; }
        string C_Yedek1 { get; set; }
        string C_Yedek2 { get; set; }
        int DETAY_KODU { get; set; }
        string DOVIZLIMI { get; set; }
        int DOVIZ_TIPI { get; set; }
        int DOVIZ_TURU { get; set; }
        DateTime DuzeltmeTarihi { get; set; }
        string DuzeltmeYapanKul { get; set; }
        string EMAIL { get; set; }
        string FABRIKA_KODU { get; set; }
        string FAX { get; set; }
        string FAX2 { get; set; }
        string FIYATGRUBU { get; set; }
        double F_Yedek1 { get; set; }
        double F_Yedek2 { get; set; }
        string GEKAPHESAPLANMASIN { get; set; }
        string GSM1 { get; set; }
        string GSM2 { get; set; }
        string Grup_Kodu { get; set; }
        string HESAPTUTMASEKLI { get; set; }
        double ISKONTO_ORANI { get; set; }
        int ISLETME_KODU { get; set; }
        int I_Yedek1 { get; set; }
        string KOSULKODU { get; set; }
        string KURFARKIALAC { get; set; }
        string KURFARKIBORC { get; set; }
        DateTime KayitTarihi { get; set; }
        string KayitYapanKul { get; set; }
        int LISTE_FIATI { get; set; }
        int LOKALDEPO { get; set; }
        int L_Yedek1 { get; set; }
        string MUSTERIBAZIKDV { get; set; }
        string M_KOD { get; set; }
        double NAKLIYE_KATSAYISI { get; set; }
        int NAKLIYE_SURESI { get; set; }
        int ODEMETIPI { get; set; }
        int OnayNum { get; set; }
        string OnayTipi { get; set; }
        string Onceki_Kod { get; set; }
        string POSTAKODU { get; set; }
        string Plasiyer_Kodu { get; set; }
        string RAPOR_KODU1 { get; set; }
        string RAPOR_KODU3 { get; set; }
        string RAPOR_KODU4 { get; set; }
        string RAPOR_KODU5 { get; set; }
        double RISK_SINIRI { get; set; }
        string Rapor_Kodu2 { get; set; }
        double SARISK { get; set; }
        double SCRISK { get; set; }
        string SONCARIKODU { get; set; }
        string S_Yedek1 { get; set; }
        string S_Yedek2 { get; set; }
        string Sonraki_Kod { get; set; }
        int Sube_Kodu { get; set; }
        double TEMINATI { get; set; }
        string TeslimCariBagliMi { get; set; }
        int Teslimat_Gunu { get; set; }
        string Teslimat_Periyod_Tipi { get; set; }
        string ULKE_KODU { get; set; }
        string Update_Kodu { get; set; }
        int VADE_GUNU { get; set; }
        string VERGI_DAIRESI { get; set; }
        string VERGI_NUMARASI { get; set; }
        string WEB { get; set; }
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
        /// <summary>
        /// DisTicTip is typed as System.Enum in this stub, so any enum is accepted. The real
        /// interop, imported from a type library, cannot declare System.Enum and uses a concrete
        /// type for this parameter.
        /// </summary>
        DisTicMasrafDekont YeniMasrafDekont(Enum DisTicTip);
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
        EsnekOzellik OzellikDegerListItem(int Index);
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
        string HucreKodu { get; set; }
        double NetMiktar { get; set; }
        void SeriEkle(object Seri1, object Seri2, object Aciklama1, object Aciklama2, object Prm5);
        string StokKodu { get; set; }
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
        string StokKodu { get; set; }
        HucreHareketKalem YeniHucreHareketKalem(string HucreKodu);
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
        void BelgeleriGetir();
        double DagitilacakDovTut { get; set; }
        double DagitilacakTutar { get; set; }
        void DagitimHesapla();
        double KalanDovTut { get; set; }
        double KalanTutar { get; set; }
        int MasrafDagitimBelgeAdedi { get; set; }
        TMasrafDagitimYontemi MasrafDagitimYontemi { get; set; }
        DisTicDekMasrafDagitimBelge get_MasrafDagitimBelge(int j);
    }

    public interface IDisTicMasrafDekont
    {
        int DekontNo { get; set; }
        void DekontOku(int dekontNo);
        string DekontSeri { get; set; }
        int MasrafKalemAdedi { get; set; }
        bool MuhasebelesmisBelge { get; set; }
        string Name { get; set; }
        bool TransactSupport { get; set; }
        bool UseLog { get; set; }
        int YeniDekontNo();
        DisTicMasrafDekontKalem YeniMasraf();
        DisTicMasrafDekontKalem get_MasrafKalem(int i);
        void kayitSil();
        void kayitYeni();
    }

    public interface IDoviz
    {
        void DovizKurGuncelle(DateTime dtKurTarih);
        int Sira { get; set; }
        bool TransactSupport { get; set; }
        void kayitDuzelt();
        bool kayitOku(TOkumaTipi oku_Sira = default, string Prm2 = "");
        void kayitSil();
        void kayitYeni();
        string ISIM { get; set; }
    }

    public interface IEBelge
    {
        string BelgeNo { get; set; }
        void EBelgeCariGuncelle();
        /// <summary>
        /// This method and the three that follow type FaturaTipi, BelgeTip, YanitTipi and
        /// DocumentBoxType as System.Enum, which accepts any enum. The real interop cannot declare
        /// System.Enum and uses concrete types for these parameters.
        /// </summary>
        bool EBelgeGonderme(string FatIrsNo,string CariKodu,Enum FaturaTipi);
        string EBelgeGoruntuleme(string GibFatirsNo,string XmlPath,Enum BelgeTip,string ZarfId);
        string EBelgeKabulRet(string GibFatirsNo,Enum YanitTipi);
        string EBelgeKalemKabul(string GibFatirsNo);
        void EBelgeSorgula(DateTime StartDate, DateTime EndDate, Enum DocumentBoxType, bool AllBranches);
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
        int OzellikDegerListCount { get; set; }
        string YapKod { get; set; }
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
        NetStrList Faturalasanlar { get; set; }
        void IrsaliyeleriFaturalastir();
    }

    public interface IUAK
    {
        string ACIK1 { get; set; }
        string ACIK2 { get; set; }
        string ACIK3 { get; set; }
        string ACIK4 { get; set; }
        string AKTIVITEKODU { get; set; }
        string ARIZAKODU { get; set; }
        bool BASLADI_BITMEDI { get; set; }
        DateTime BASLANGICTARIH { get; set; }
        int BASLANGICVARDIYA { get; set; }
        DateTime BITISTARIHSAAT { get; set; }
        string CONFSIRANO { get; set; }
        double FIREMIKTAR { get; set; }
        int FireDetayCount();
        int FireDetayEkle(string FireKodu, double Miktar);
        FireDetay FireDetayGetir(int i);
        bool FireDetaySil(int Index);
        bool ISLENDI { get; set; }
        int IncKeyNo { get; set; }
        string IsEmriNo { get; set; }
        string IstasyonKodu { get; set; }
        int MRPISCINO { get; set; }
        int MRPMAKINENO { get; set; }
        TOlcuBr OLCUBRFIRE { get; set; }
        TOlcuBr OLCUBRMIKTAR { get; set; }
        string OPR_KAYNAK_VIEW { get; set; }
        string OPSIRANO { get; set; }
        string OpKodu { get; set; }
        string ProjeKodu { get; set; }
        string RevNo { get; set; }
        string SERILOTNO { get; set; }
        double SIMULTANEOPR { get; set; }
        string STOKURS_INCKEYNO { get; set; }
        string SUBISEMRI_NO { get; set; }
        double SURE { get; set; }
        int SURETIPI { get; set; }
        string StokKodu { get; set; }
        void UAKKaydet();
        UAKKaynak UAKKaynakListAdd();
        int UAKKaynakListCount { get; set; }
        void UAKKaynakListRemove(int k);
        void UAKOku(string ProductionOrderNumber, string ConfSiraNo);
        void UAKSil();
        UAK UAKYeniKayit(string IsEmriNo);
        double URETILENMIKTAR { get; set; }
        int USKDEPOKODU { get; set; }
        string YapKod { get; set; }
    }

    public interface IUakToUsk
    {
        int UretimSonuKayitCount();
        UretimSonuKayitSonuc UretimSonuKayitGetir(int i);
        bool UretimSonuKayitlariOlustur(UretimSonuKayitPrm UretimSonuKayitPrm);
    }

    public interface IUretim
    {
        string Aciklama { get; set; }
        bool AltRecKullan { get; set; }
        int AltRecNo { get; set; }
        sbyte B_Yedek1 { get; set; }
        sbyte B_Yedek2 { get; set; }
        string C_Yedek1 { get; set; }
        string C_Yedek2 { get; set; }
        DateTime D_Yedek1 { get; set; }
        DateTime D_Yedek2 { get; set; }
        DateTime DuzeltmeTarihi { get; set; }
        string DuzeltmeYapanKul { get; set; }
        double F_Yedek1 { get; set; }
        double F_Yedek2 { get; set; }
        int FireDepo { get; set; }
        int FireDetayCount();
        int FireDetayEkle(string FireKodu, double Miktar);
        FireDetay FireDetayGetir(int Index);
        string HatKodu { get; set; }
        int I_Yedek1 { get; set; }
        int I_Yedek2 { get; set; }
        int IncKeyNo { get; set; }
        bool IsEmriDepoKullan { get; set; }
        DateTime KayitTarihi { get; set; }
        string KayitYapanKul { get; set; }
        int KaynakListCount { get; set; }
        TOlcuBr Mamul_Olcu_Birimi { get; set; }
        string Name { get; set; }
        int Oncelik { get; set; }
        string Proje_Kodu { get; set; }
        DateTime Recete_Tarih { get; set; }
        string S_Yedek1 { get; set; }
        string S_Yedek2 { get; set; }
        string S_Yedek3 { get; set; }
        string S_Yedek4 { get; set; }
        string SetNo { get; set; }
        string SilmeIcinGerekliSahalar { get; set; }
        bool SonKayitNoAl { get; set; }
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
        string YapKod { get; set; }
        void kayitFisNoIleUretimSonu(string UretSon_FisNo, TUretSonDepo uDepo, bool YariMamuldeStokKullan, bool MaliyetlerCarpilsin);
        bool kayitOku(TOkumaTipi oktKeyNoIleGetir, string Prm2 = "");
        void kayitSil();
        void kayitYeni();
    }

    public interface IUrunMalzemeMaliyet
    {
        DateTime BasTarih { get; set; }
        DateTime BitTarih { get; set; }
        void Calistir();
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
        EsnYapKod YapKodListItem(int Index);
    }

    public interface IYaslandirma
    {
        void Calistir();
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
    }

    public interface IYevmiyeFisiKilitleme
    {
        string Aciklama { get; set; }
        int AyKodu { get; set; }
        string FisNumarasi { get; set; }
        bool Kaydet();
        void KayitGetir();
        TBelgeKilitDurumTipi KilitDurumu { get; set; }
        TKilitlenecekIslemTipi KilitlenecekIslem { get; set; }
        int SeciliKullaniciEkle(string KullaniciAdi);
        BelgeKilitlemeSeciliKullanici SeciliKullaniciGetir(int i);
        int SeciliKullaniciSayisi { get; set; }
        int YilKodu { get; set; }
    }

    public interface KalemSeri
    {
        string ACIKLAMA3 { get; set; }
        string Aciklama1 { get; set; }
        string Aciklama2 { get; set; }
        string Aciklama4 { get; set; }
        int HareketTip { get; set; }
        double Miktar { get; set; }
        double Miktar2 { get; set; }
        string Seri1 { get; set; }
        string Seri2 { get; set; }
        string Seri3 { get; set; }
        string Seri4 { get; set; }
        DateTime SonKulTar { get; set; }
    }

    public interface Kasa
    {
        void CSKOdeme(TCekSenType Tip);
        void Islem(TKasaIslem Islem);
        KasaKdv KasaKalemYeni();
        KasaBakiye KasaSonBakiye();
        int KdvKalemAdedi { get; set; }
        int Sira { get; set; }
        string Tip { get; set; }
        bool TransactSupport { get; set; }
        KasaKdv get_KdvKalem(int i);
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
        /// <summary>
        /// A COM type library cannot carry generic types, so the real interop has no
        /// Dizi&lt;UAKKaynak&gt;. There a list like this is reached as an indexed COM property,
        /// which this stub imitates with a generic get-only property.
        /// </summary>
        Dizi<UAKKaynak> UAKKaynakList { get; }
    }

    public interface UAKKaynak
    {
        int GozSayisi { get; set; }
        int MRPISCI_ID { get; set; }
        double Miktar { get; set; }
        double Omur { get; set; }
    }

    public interface UakToUsk : IUakToUsk
    {
    }

    public interface Uretim : IUretim
    {
    }

    public interface UretimSonuKayitPrm
    {
        TBakiye Bakiye { get; set; }
        int CikisDepo { get; set; }
        TUAKDepoOncelik DepoOnceligi { get; set; }
        string FisNoSerisi { get; set; }
        bool FislerIsEmriBazindaTekTekOlusturulsun { get; set; }
        bool FislerOtomatikUretilsin { get; set; }
        int GirisDepo { get; set; }
        THataliKayitPolitikasi HataliKayitlarPolitikasi { get; set; }
        string IsEmriNoAralikAlt { get; set; }
        string IsEmriNoAralikUst { get; set; }
        DateTime KayitTarihi { get; set; }
        TMamulOlcuBirimi MamullerOlcuBirimi { get; set; }
        int Oncelik { get; set; }
        bool OtoYariMamullerdeGirdiCikti { get; set; }
        bool OtoYariMamullerdeStoktanKullan { get; set; }
        DateTime TarihAralikAlt { get; set; }
        DateTime TarihAralikUst { get; set; }
        int VardiyaAralikAlt { get; set; }
        int VardiyaAralikUst { get; set; }
    }

    public interface UretimSonuKayitSonuc
    {
        DateTime BaslangicTarihi { get; set; }
        DateTime BitisTarihi { get; set; }
        int DepoKodu { get; set; }
        double FireMiktari { get; set; }
        string Fisno { get; set; }
        NetStrList HataStrList { get; set; }
        double IsEmriBakiyesi { get; set; }
        string IsEmriNo { get; set; }
        string MamulAdi { get; set; }
        string MamulKodu { get; set; }
        string ProjeKodu { get; set; }
        string RevizyonNo { get; set; }
        string SERILOTNO { get; set; }
        string SiparisNo { get; set; }
        int SiparisSiraNo { get; set; }
        DateTime TeslimTarihi { get; set; }
        double UretilecekMiktar { get; set; }
        string YapilandirmaAciklama { get; set; }
        string YapilandirmaKodu { get; set; }
        TUskSonucDurum DURUM { get; set; }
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
        string Aciklama { get; set; }
        DateTime CIKISZAMANI { get; set; }
        void Calistir();
        TIsAkisDBOpType DBOPTYPE { get; set; }
        TIsAkisDurum DURUMU { get; set; }
        DateTime GIRISZAMANI { get; set; }
        string ILKACIKLAMA { get; set; }
        int IncKeyNo { get; set; }
        int KAPKULLANICINO { get; set; }
        int KULLANICINO { get; set; }
        int ModulNo { get; set; }
        string Name { get; set; }
        int ONAYNUMARASI { get; set; }
        int ONCEKIINCKEYNO { get; set; }
        string PATHKODU { get; set; }
        int ProgramNo { get; set; }
        bool TransactSupport { get; set; }
        string WFONTABLES { get; set; }
        TIsAkisIslemType WFPROCESSTYPE { get; set; }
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
        string BakimEmriNo { get; set; }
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
        void Kaydet();
        void KayitGetir();
        TBelgeKilitDurumTipi KilitDurumu { get; set; }
        TKilitlenecekIslemTipi KilitlenecekIslem { get; set; }
        void SeciliKullaniciEkle(string KullaniciAdi);
        BelgeKilitlemeSeciliKullanici SeciliKullaniciGetir(int i);
        int SeciliKullaniciSayisi { get; set; }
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
        int OtoSiraNo { get; set; }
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
        int IncKeyNo { get; set; }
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
        string BordroNo { get; set; }
        CekSenet EvrakYeni();
        /// <summary>
        /// Value is typed as System.Enum in this stub, so any enum compiles. The real interop
        /// cannot declare System.Enum and uses a concrete type for this parameter.
        /// </summary>
        void EvraklariKaydet(Enum Value);
        bool OtoNumaraGetir { get; set; }
        bool TransactSupport { get; set; }
        void kayitOku(TOkumaTipi Prm1, string Prm2);
        void kayitSil();
    }

    public interface DekCekSen
    {
        string Aciklama { get; set; }
        string AlacakCari { get; set; }
        /// <summary>
        /// Here and in CSDOdeme, CheckPNoteType is System.Enum in this stub and accepts any enum.
        /// The real interop gives this parameter a concrete type, because a type library cannot
        /// declare System.Enum.
        /// </summary>
        bool BCSDOdeme(Enum CheckPNoteType);
        double BankaBorcBedel { get; set; }
        string Banka_Kodu { get; set; }
        string BorcCari { get; set; }
        bool CSDOdeme(Enum CheckPNoteType);
        string C_M { get; set; }
        string CariRaporKodu { get; set; }
        DateTime Dekont_Tarihi { get; set; }
        double DovizKuru { get; set; }
        short DovizTipi { get; set; }
        string Fisno { get; set; }
        string GiderHesapKodu { get; set; }
        DateTime Islem_Tarihi { get; set; }
        double KURFARKI { get; set; }
        string Plasiyer_Kodu { get; set; }
        string Proje_Kodu { get; set; }
        string ReferansKodu { get; set; }
        string SC_NO { get; set; }
        string Seri { get; set; }
        string TTHesap_Kodu { get; set; }
        double TahsilMasraf { get; set; }
        double Tutar { get; set; }
        string VirmanHesapKodu { get; set; }
    }

    public interface Dekomas
    {
        void BelgeGetir(string Seri_No, int Dekont_No);
        int Dekont_No { get; set; }
        Dekont Kalem(int i);
        int KalemAdedi { get; set; }
        /// <summary>
        /// DekontTip is System.Enum in this stub, so any enum is accepted. The real interop cannot
        /// declare System.Enum and uses a concrete type here.
        /// </summary>
        Dekont KalemEkle(Enum DekontTip);
        string Seri_No { get; set; }
        void Tamamla();
        bool TransactSupport { get; set; }
        void TumKalemleriSil();
        int YeniNumaraAl(string Seri_No);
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
        void AliciEkle(string item);
        string Baslik { get; set; }
        void DorlevelLinkEkle(DorlevelLink link);
        void DosyaEkle(string item);
        bool Gonder();
        DateTime GonderimTarih { get; set; }
        string Mesaj { get; set; }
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
        void ParamEkle(string param);
        int ProgramNo { get; set; }
    }

    public interface EsnekYapilandirma
    {
        void Hazirla();
        string IleriKisit { get; set; }
        bool MuhasebelesmisBelge { get; set; }
        string Name { get; set; }
        void OzellikKaydet();
        EsnekOzellik OzellikYeni();
        int StokListCount();
        YapKodStok StokListItem(int i);
        void StoklariGetir();
        bool TransactSupport { get; set; }
        bool UseLog { get; set; }
        void YapKodKaydet();
        void YapKodSil(string yapKod);
        EsnYapKod YapKodYeni();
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
        bool EfaturaCarisiMi { get; set; }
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
    }

    public interface FaturaBelgesiKilitleme
    {
        string Aciklama { get; set; }
        string CariKodu { get; set; }
        string FisNumarasi { get; set; }
        void Kaydet();
        void KayitGetir();
        TBelgeKilitDurumTipi KilitDurumu { get; set; }
        TKilitlenecekIslemTipi KilitlenecekIslem { get; set; }
        void SeciliKullaniciEkle(string KullaniciAdi);
        BelgeKilitlemeSeciliKullanici SeciliKullaniciGetir(int i);
        int SeciliKullaniciSayisi { get; set; }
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
        void Oku(int AyKodu, string Fisno, int YilKodu);
        DateTime Tarih { get; set; }
        bool TransactSupport { get; set; }
        bool UseLog { get; set; }
        int YilKodu { get; set; }
        FisAnaDetay detayOku(int i);
        int detaySayisi();
        FisAnaDetay detayYeni();
        void kayitSil();
        void kayitYeni();
    }

    public interface FisAnaDetay
    {
        string Aciklama { get; set; }
        int AyKodu { get; set; }
        TFisAnaDetayType BA { get; set; }
        string Fisno { get; set; }
        string HesapKodu { get; set; }
        int Sira { get; set; }
        double Tutar { get; set; }
        int YilKodu { get; set; }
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
        void OdemeIade(string BelgeNo, string CariKod, DateTime Date, string KrtKodu, double Tutar);
        int OdemeKalemAdedi { get; set; }
        HizliOdeme OdemeYeni();
        void Oku(string belgeNo, string cariKod, DateTime islemTarihi);
        bool TransactSupport { get; set; }
        bool UseLog { get; set; }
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
        void AsortiKalemIsle(object AsortiKod, object AozDegerKod, object SetMiktar, object Fiyat);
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
        void KarmaKoliIsle();
        string Kilit { get; set; }
        bool KoliStok { get; set; }
        int Koli_Inc { get; set; }
        double KonaklamaVergiOran { get; set; }
        void KosulMalFazIsle();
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
        void SeriEkle(string Seri1, string Seri2, string Aciklama1, string Aciklama2, double Miktar, double Miktar2, string Seri3, string Seri4, string ACIKLAMA3, string Aciklama4, double SonKulTar);
        KalemSeri SeriOku(int seriNo2);
        int SeriSayisi { get; set; }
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
        /// <summary>
        /// Here and at the next line, the stub splits one indexed property: a setter method that
        /// takes an object, and a getter that returns the generic Dizi&lt;string&gt;. A COM type
        /// library cannot carry generics. In the real interop, SatirBaziAcik is one indexed COM
        /// property with both get and set.
        /// </summary>
        void set_SatirBaziAcik(int sbAcikNo, object Prm2);
        Dizi<string> SatirBaziAcik { get; }
    }

    public interface IFatura
    {
        bool AcikBelgeTahsilat { get; set; }
        double BaglantiAcikTutar(int baglantiID);
        bool BaglantiKontrol { get; set; }
        void DizaynEpostaGonder(int Prm1);
        EIrsEkBilgi EIrsUstBilgileriOku();
        bool EPostaGonderilsin { get; set; }
        void FaturaBasimYap(int DesignNumber, bool StreamSupport, ref string nCrystal);
        bool FaturaOtvTevkifatHesaplansin { get; set; }
        bool FiyatSistemineGoreHesapla { get; set; }
        string GetFaturaHTML(string Code);
        HalFaturasiEkBilgiler HalFaturasiEkBilgiOku();
        HalFaturasiEkBilgiler HalFaturasiEkYeni();
        void HesaplamalariYap();
        void Irsaliye2Fatura(Fatura oFatura);
        void IrsaliyeBagliFaturaSil();
        int KalemAdedi { get; set; }
        bool KasayaIslenmesin { get; set; }
        bool KayitliNumaraOtomatikGuncellensin { get; set; }
        void KodDegistir(string NewCustomerCode, string DependentCustomerCode, bool ChangeDependentCustomerCode, bool NotChangeDeliveryCode, bool ChangeAdditionalField);
        void Kopyala(string NewDocNumber, bool DecreaseDeliverQuantity, bool TransferZeroOrNegativeItems, bool CloseOldOrder, bool DomesticTransaction);
        bool KosulluHesapla { get; set; }
        bool MaliyetTipineGoreHesapla { get; set; }
        bool MuhasebelesmisBelge { get; set; }
        string NoArtiBir(string Code);
        void NumaraDegistir(string NewDocumentNumber, string NewCustomerCode, bool NotChangeDeliveryCode);
        int OdemeKalemAdedi { get; set; }
        bool OdemeKayitKullan { get; set; }
        void OkuKalem();
        void OkuUst(string FATIRS_NO, string CariKod);
        bool OtoBolgeFarkIskGetir { get; set; }
        bool OtoIskontoGetir { get; set; }
        bool OtoNakliyeKatSayisiGetir { get; set; }
        bool OtoVadeGunGetir { get; set; }
        bool OtomatikCevrimYapilsin { get; set; }
        bool OtomatikIslemTipiGetir { get; set; }
        bool OtomatikOdemeKoduGetir { get; set; }
        bool ProjeKodKontrol { get; set; }
        bool RiskKontrol { get; set; }
        bool SeriliHesapla { get; set; }
        void Siparis2IrsFat(Fatura oFatura);
        void SiparisRevizyon(string RevisionOrderNumber, DateTime DeliverStartingDate);
        string Siralama { get; set; }
        bool SonNumaraYazilsin { get; set; }
        bool StokKartinaGoreHesapla { get; set; }
        int TahsilatKalemAdedi { get; set; }
        bool TahsilatKayitKullan { get; set; }
        bool TransactSupport { get; set; }
        FatUst Ust();
        string YeniEArsivNumara(string Seri);
        string YeniEIrsaliyeNumara(string Code);
        string YeniEfaturaNumara(string Seri);
        string YeniNumara(string Seri);
        bool YuklemeGunuHesapla { get; set; }
        FatKalem get_Kalem(int Index);
        FatKalem kalemYeni(string StokKodu);
        void kayitSil();
        void kayitYeni();
        HizliTahsilat tahsilatYeni();
        TFaturaTip FaturaTip { get; set; }
        /// <summary>
        /// Kalem and YedekKalem are generic get-only properties in this stub. A type library cannot
        /// carry generic types, so the real interop exposes them as indexed COM properties, which
        /// get_Kalem above also stands for.
        /// </summary>
        Dizi<FatKalem> Kalem { get; }
        Dizi<FatKalem> YedekKalem { get; }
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
        string Name { get; set; }
        string OlcuBirimi { get; set; }
        string PrmMamulKodu { get; set; }
        string PrmOprBil { get; set; }
        string PrmOtoUret { get; set; }
        string PrmSetNo { get; set; }
        int PrmSeviye { get; set; }
        int PrmSira { get; set; }
        int ReceteSayisi { get; set; }
        double ReceteToplami { get; set; }
        void SilRecete(int ReceteIndex);
        bool TransactSupport { get; set; }
        Recete YeniRecete(string Ham_Kodu);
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
        void Kaydet();
        void KayitGetir();
        TBelgeKilitDurumTipi KilitDurumu { get; set; }
        TKilitlenecekIslemTipi KilitlenecekIslem { get; set; }
        string MamulKodu { get; set; }
        string MamulYapKod { get; set; }
        void SeciliKullaniciEkle(string KullaniciAdi);
        BelgeKilitlemeSeciliKullanici SeciliKullaniciGetir(int i);
        int SeciliKullaniciSayisi { get; set; }
    }

    public interface IRecetedenIsemri
    {
        int AltReceteNo { get; set; }
        string IsEmriNo { get; set; }
        RecetedenIsemriSecimList IsemriSecimList { get; set; }
        void IsemriSecimListHazirla();
        void IsemriSecimListtenIsemirleriniOlustur();
        bool ReceteSakla { get; set; }
        string RevNo { get; set; }
        int UstIsEmriId { get; set; }
        string UstIsEmriNo { get; set; }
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
        KaliteKontrolHareketi HareketGetir(int Index);
        void HareketKaydet();
        bool HareketSil();
        string KaliteKontrolNo { get; set; }
        bool Kaydet();
        bool KaydiSil();
        int OlcumCount(int j);
        KaliteKontrolOlcumu OlcumGetir(int HareketIndex, int Index);
        void OlcumKaydet();
        bool OlcumSil();
    }

    public interface KasaBakiye
    {
    }

    public interface KasaKdv
    {
        string Aciklama { get; set; }
        double DOVTUT { get; set; }
        double KdvDovTut { get; set; }
        string KdvMuhKod { get; set; }
        double KdvTutar { get; set; }
        bool Kdv_Dahil { get; set; }
        double Kdv_Oran { get; set; }
        string Kod { get; set; }
        double Miktar { get; set; }
        string ProjeKodu { get; set; }
        string ReferansKodu { get; set; }
        double Tutar { get; set; }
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
        void GereksinimPlanlamaOlustur(MrpGereksinimPlanOlusturPrm p);
        bool GnlYapKodDestek { get; set; }
        bool IleriTarihliBelgelerledeEsles { get; set; }
        void IsEmirleriniDengele(IsEmriDengelemePrm p);
        string IsEmrHaricNoBas { get; set; }
        string IsEmrHaricNoBit { get; set; }
        int IsEmriDengelemeListCount { get; set; }
        void IsEmriDengelemeListesiHazirla(IsEmriDengelemePrm p);
        int IsEmriDengelemeSonucCount();
        IsEmriDengelemeSonuc IsEmriDengelemeSonucGetir(int Index);
        bool IsEmriKont { get; set; }
        string IsEmriNoBas { get; set; }
        string IsEmriNoBit { get; set; }
        bool IsEmriRecetesiKontrolEdilsin { get; set; }
        void IsemriDengelemeKaydet();
        bool KapasiteDengelemeYapilsin { get; set; }
        TKapBolmePol KapasiteIhtiyaclariBolunsun { get; set; }
        bool KapasiteKullanimlariKontrolEdilsin { get; set; }
        void MGPCalistir();
        bool MamKont { get; set; }
        bool MaxStokTamamla { get; set; }
        bool MinStokBak { get; set; }
        bool PlanliSiparisIcinIsEmriAcilmasin { get; set; }
        bool SaticiKoduKontrolu { get; set; }
        bool SipKont { get; set; }
        void SiparisDengelemeKaydet();
        int SiparisDengelemeListCount { get; set; }
        void SiparisDengelemeListesiHazirla(SiparisDengelemePrm p);
        int SiparisDengelemeSonucCount();
        SiparisDengelemeSonuc SiparisDengelemeSonucGetir(int Index);
        void SiparisleriDengele(SiparisDengelemePrm p);
        NetStrList SirketListesi { get; set; }
        void TalepDengelemeKaydet();
        int TalepDengelemeListCount { get; set; }
        void TalepDengelemeListesiHazirla(TalepDengelemePrm p);
        int TalepDengelemeSonucCount();
        TalepDengelemeSonuc TalepDengelemeSonucGetir(int Index);
        bool TalepKontrol { get; set; }
        void TalepleriDengele(TalepDengelemePrm p);
        string VardiyaPlanNo { get; set; }
        bool YapKodKontrol { get; set; }
        IsEmriDengelemeSonuc get_IsEmriDengelemeListGetir(int Index);
        SiparisDengelemeSonuc get_SiparisDengelemeListGetir(int Index);
        TalepDengelemeSonuc get_TalepDengelemeListGetir(int Index);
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
        string Hesap_Kodu { get; set; }
    }

    public interface MuplanTemelBilgi
    {
        string Hesap_Kodu { get; set; }
    }

    public interface Mustahsil
    {
        int KalemAdedi { get; set; }
        MustahsilKalem KalemEkle(string Stra_Kod);
        void MakbuzIptal();
        void MakbuzOku(string DocumentNumber);
        void NumaraDegistir(string NewReceiptNumber);
        void Sakla();
        string SonNumaraOku();
        bool TransactSupport { get; set; }
        MustahsilUst Ust { get; set; }
        MustahsilKalem get_Kalem(int i);
    }

    public interface MustahsilKalem
    {
        string Stra_Kod { get; set; }
    }

    public interface MustahsilUst
    {
        string Cari_Kodu { get; set; }
        string FATIRS_NO { get; set; }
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
        OzHesCaHarItem AlacakListItem(int i);
        TBakiyeDurumu BakiyeDurumu { get; set; }
        int BorcListCount { get; set; }
        OzHesCaHarItem BorcListItem(int i);
        string CariKod { get; set; }
        string CariKod2 { get; set; }
        bool CokluKapatmaYapilsin { get; set; }
        void DovizTipiEkle(int item);
        void Hazirla();
        string IleriKisit { get; set; }
        int KapananListCount { get; set; }
        OzelHesapItem KapananListItem(int i);
        void OzelHesapIptal();
        void OzelHesapKapat(double KapatilacakBorcTutari, double KapatilacakAlacakTutari);
        TPariteTarihiTipi PariteTarihiTipi { get; set; }
        void PlasiyerKoduEkle(string item);
        void ProjeKoduEkle(string item);
        string RaporKodu2 { get; set; }
        DateTime Tarih1 { get; set; }
        DateTime Tarih2 { get; set; }
        TTarihAraligi TarihAralikTip { get; set; }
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
        void PlanlamaKayitGetir(string CARI_KOD, string STOK_KODU, string YAPKOD, DateTime BASTAR);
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
        void kayitDuzelt();
        void kayitSil();
        void kayitYeni();
    }

    public interface Proje
    {
        string Proje_Kodu { get; set; }
        bool TransactSupport { get; set; }
        void kayitDuzelt();
        bool kayitOku(TOkumaTipi oxIndeksDegeriIle, string Prm2);
        void kayitSil();
        void kayitYeni();
    }

    public interface ProsesKontrol
    {
        string Aciklama { get; set; }
        void BelgeGetir(string ProcessControlNumber);
        void BelgeKaydet();
        void BelgeSil();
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
        ProsesKontrolOlcum OlcumGetir(int i);
        void OlcumSil(int i);
        ProsesKontrolOlcum OlcumYeni(string OlcumKodu);
        int PersonelId { get; set; }
        string ProsesKontrolNo { get; set; }
        short RevizyonNo { get; set; }
        string TanimKodu { get; set; }
        TProsesKontrolTanimTipi TanimTipi { get; set; }
        DateTime Tarih { get; set; }
        string V_YEDEK10 { get; set; }
        string V_YEDEK9 { get; set; }
    }

    public interface ProsesKontrolOlcum
    {
        string OlcumKodu { get; set; }
        int OlcumSiraNo { get; set; }
    }

    public interface Recete
    {
        string Aciklama { get; set; }
        TAlternatifPolitikalar AmbarCikisFisi { get; set; }
        TAlternatifPolitikalar DATransferFisi { get; set; }
        double DigerMaliyetler { get; set; }
        double FiktifMam_Maliyet { get; set; }
        bool FiktifMi { get; set; }
        double FireMik { get; set; }
        double GecisMiktari { get; set; }
        double H_ALIS_FIAT1 { get; set; }
        bool H_Kilit { get; set; }
        bool H_MamulMu { get; set; }
        bool H_OTOMATIK_URETIM { get; set; }
        string H_Olcu_Br1 { get; set; }
        string H_Stok_Adi { get; set; }
        string HamYapKod { get; set; }
        string Ham_Kodu { get; set; }
        double HazirlikSuresi { get; set; }
        int IncKeyNo { get; set; }
        double IscilikMaliyeti { get; set; }
        string IstasyonKodu { get; set; }
        double M_Formul_Toplami { get; set; }
        string M_Olcu_Br1 { get; set; }
        string M_Stok_Adi { get; set; }
        string Mamul_Kodu { get; set; }
        double Miktar { get; set; }
        bool MiktarSabitle { get; set; }
        TAltPolitikaMrp Mrp { get; set; }
        int Oncelik { get; set; }
        bool OncelikDegissin { get; set; }
        string OpKodu { get; set; }
        string OpNo { get; set; }
        string Opr_Bil { get; set; }
        double Planlama_Orani { get; set; }
        double SabitFireMik { get; set; }
        string SarfMamul_Kodu { get; set; }
        double SimTezMiktari { get; set; }
        bool SonOperasyon { get; set; }
        string Stok_Maliyet { get; set; }
        double TransferSuresi { get; set; }
        bool UEDahilEdilsin { get; set; }
        TAlternatifPolitikalar UretimSonuKaydi { get; set; }
        double UretimSuresi { get; set; }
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
        RecetedenIsemriSecim Get(int Index);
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
        int FireDetayCount();
        void FireDetayEkle(string FireKodu, double Miktar);
        FireDetay FireDetayGetir(int s);
        void FisUret();
        void FisYukle(string Id);
        string HatKodu { get; set; }
        int HataKodu { get; set; }
        string HataMesaji { get; set; }
        int I_Yedek1 { get; set; }
        int I_Yedek2 { get; set; }
        int IncKeyNo { get; set; }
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
        DateTime KayitTarihi { get; set; }
        string KayitYapanKul { get; set; }
        bool KayitlaraGecilsin { get; set; }
        int KaynakListCount { get; set; }
        void MamulFireSeriEkle(string Seri1, string Seri2, string Aciklama1, string Aciklama2, double Miktar, double Miktar2, string Seri3, string Seri4, string ACIKLAMA3, string Aciklama4, double SonKulTar);
        KalemSeri MamulFireSeriOku(int s);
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
        void SeriEkle(string Seri1, string Seri2, string Aciklama1, string Aciklama2, double Miktar, double Miktar2, string Seri3, string Seri4, string ACIKLAMA3, string Aciklama4, double SonKulTar);
        KalemSeri SeriOku(int s);
        int SeriSayisi { get; set; }
        bool SeriVarMi { get; set; }
        string SetNo { get; set; }
        string SonFisNumarasi(string FisSeri);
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
        SerbestUSKKalem YeniKalem(string StokKodu);
        void kalemSil(int i);
        void kayitSil();
    }

    public interface SerbestUSKKalem
    {
        TGirisCikis GC { get; set; }
        int IncKeyNo { get; set; }
        int Index { get; set; }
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
        Sirket Sirket { get; }
    }

    public interface StokEkBilgi
    {
        string AmbarCikisyeri { get; set; }
        string AmbarMasraf { get; set; }
        int B_Yedek1 { get; set; }
        double Birim_Maliyet { get; set; }
        double CURBIRIM_MALIYET { get; set; }
        string C_Yedek1 { get; set; }
        string C_Yedek2 { get; set; }
        string Dagitici_Kodu { get; set; }
        DateTime DuzeltmeTarihi { get; set; }
        string DuzeltmeYapanKul { get; set; }
        double F_Yedek1 { get; set; }
        double F_Yedek2 { get; set; }
        int I_Yedek1 { get; set; }
        string Ingisim { get; set; }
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
        string Mensei { get; set; }
        string Mgrup { get; set; }
        string Name { get; set; }
        string OtvKod { get; set; }
        string RISKLIMALKODU { get; set; }
        string S_Yedek1 { get; set; }
        string S_Yedek2 { get; set; }
        double Son_Satal_Fiat { get; set; }
        DateTime Son_Satal_Tar { get; set; }
        DateTime Sonsattar { get; set; }
        string Stok_Kodu { get; set; }
        string Tur { get; set; }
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
        double Top_Giris_Mik { get; set; }
        double Top_Cikis_Mik { get; set; }
        int Depo_Kodu { get; set; }
        string Stok_Kodu { get; set; }
    }

    public interface StokSayimGirisi
    {
        string Aciklama { get; set; }
        int DepoKodu { get; set; }
        string HucreKodu { get; set; }
        int IncKeyNo { get; set; }
        bool Kaydet();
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
        void SeriEkle(string Seri1, string Seri2, string Aciklama1, string Aciklama2, double Miktar, double Miktar2, string Seri3, string Seri4, string ACIKLAMA3, string Aciklama4, double SonKulTar);
        StokSayimSeri SeriGetir(int j);
        void Sil();
        DateTime SonIslemeTarihi { get; set; }
        string StokKodu { get; set; }
        string YapKod { get; set; }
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
        string ACIKLAMA3 { get; set; }
        string Aciklama1 { get; set; }
        string Aciklama2 { get; set; }
        string Aciklama4 { get; set; }
        double Miktar { get; set; }
        double Miktar2 { get; set; }
        string Seri1 { get; set; }
        string Seri2 { get; set; }
        string Seri3 { get; set; }
        string Seri4 { get; set; }
        DateTime SonKulTar { get; set; }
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

    public interface EIrsEkBilgi
    {
        string DORSEPLAKA1 { get; set; }
        string DORSEPLAKA2 { get; set; }
        string DORSEPLAKA3 { get; set; }
        bool MATBUKULLANILSIN { get; set; }
        string MATBUNO { get; set; }
        DateTime MATBUTARIH { get; set; }
        string PLAKA { get; set; }
        DateTime SEVKTAR { get; set; }
        string SOFOR1ACIKLAMA { get; set; }
        string SOFOR1ADI { get; set; }
        string SOFOR1SOYADI { get; set; }
        string SOFOR1TCKN { get; set; }
        string SOFOR2ACIKLAMA { get; set; }
        string SOFOR2ADI { get; set; }
        string SOFOR2SOYADI { get; set; }
        string SOFOR2TCKN { get; set; }
        string SOFOR3ACIKLAMA { get; set; }
        string SOFOR3ADI { get; set; }
        string SOFOR3SOYADI { get; set; }
        string SOFOR3TCKN { get; set; }
        string TASIYICIADI { get; set; }
        string TASIYICIIL { get; set; }
        string TASIYICIILCE { get; set; }
        string TASIYICIPOSTAKODU { get; set; }
        string TASIYICIULKE { get; set; }
        string TASIYICIVKN { get; set; }
    }

    public interface KaliteKontrolHareketi
    {
        int SIRANO { get; set; }
    }

    public interface KaliteKontrolOlcumu
    {
        int OlcumSiraNo { get; set; }
    }
}
