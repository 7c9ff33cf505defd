// Stand-in for the ERP's COM server NetOpenX50 (the ERP cannot run here): the root object Kernel, the
// company session Sirket, the record set NetRS and the 64-bit helper service manager, with the members
// that NetOpenX.Rest calls. KernelClass is a managed class, so `new Kernel()` creates it; it logs in
// against the stand-in's settings file NetOpenX50.json, and every object it hands out is a Nesne.
namespace NetOpenX50
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Text;
    using DorlevelVCL_3_0;
    using Newtonsoft.Json;

    public interface IKernel
    {
        TIntDorlevelAppEnv DorlevelAppEnv { get; set; }
        string HashCode { get; set; }
        string Version { get; }
        TDorlevelAnaSurum DorlevelAnaSurum { get; }
        TDorlevelAltSurum DorlevelAltSurum { get; }
        SirketList SirketListesi { get; }
        Sirket yeniSirket(TVTTipi VTTipi, string VTAdi, string VTKulAdi, string VTKulSifre, string NetKul, string NetSifre, int SubeKodu);
        Sirket yeniSirketWithToken(TVTTipi VTTipi, string VTAdi, string VTKulAdi, string VTKulSifre, string NetKul, string NetSifre, string Token, int SubeKodu, bool SSO);
        Sirket YeniSirketWithIDMToken(TVTTipi VTTipi, string VTAdi, string VTKulAdi, string VTKulSifre, string IDMToken, int SubeKodu);
        NetRS yeniNetRS(Sirket Sirket);
        RestServiceManager yeniRestServiceManager(Sirket Sirket);
        Cari yeniCari(Sirket Sirket);
        SirketList KulYetkiliSube(string SirketAdi, string KullaniciAdi);
        SirketList IdmUserYetkiliSubeList(string SirketAdi, string IDMUserId);
        string GetLicInfo(string KeyInfo);
        string ConnectionStringCrypted();
        string SifreAc(int Anahtar, string Sifreli);
        void FreeDorlevelLibrary();
        MuPlan YeniMuPlan(Sirket NSirket);
        TalepTeklifIslem YeniTalepTeklifIslem(Sirket NSirket, Enum KaynakBelgeTipi);
        BaglantiAna yeniBaglantiAna(Sirket NSirket);
        BakimEmri yeniBakimEmri(Sirket NSirket);
        BankaHavaleEftVirman yeniBankaHavaleEftVirman(Sirket NSirket, Enum Tip, int GelGid, string BankaHesKodu);
        BankaHesTraAna yeniBankaHesTraAna(Sirket NSirket);
        Basim yeniBasim(Sirket NSirket);
        BelgeKilitleme yeniBelgeKilitleme(Sirket NSirket, TBelgeKilitlemeBelgeTipi BelgeTipi);
        DekCekSen yeniCSDekont(Sirket NSirket, Enum StatementCheckPNoteType);
        CariHareket yeniCariHareket(Sirket NSirket);
        CekSenetAna yeniCekSenAna(Sirket NSirket, Enum Tip);
        Dekomas yeniDekomas(Sirket NSirket);
        DinamikDepo yeniDinamikDepo(Sirket NSirket, Enum HareketTipi, Enum BelgeTipi);
        Disticaret yeniDisTicaret(Sirket NSirket);
        DorlevelBildirim yeniDorlevelBildirim(Sirket NSirket);
        Doviz yeniDoviz(Sirket NSirket);
        EBelge yeniEBelge(Sirket NSirket, Enum EDocumentType);
        EsnekYapilandirma yeniEsnekYapilandirma(Sirket NSirket);
        Fatura yeniFatura(Sirket NSirket, Enum DocumentType);
        FisAna yeniFis(Sirket NSirket);
        HizliOdemeAna yeniHizliOdemeAna(Sirket NSirket);
        WFTObject yeniIsAkis(Sirket NSirket);
        KaliteKontrol yeniKaliteKontrol(Sirket NSirket);
        Kasa yeniKasa(Sirket NSirket);
        KrediTahsilatAna yeniKrediTahsilatKayit(Sirket NSirket);
        UrunMalzemeMaliyet yeniMaliyet(Sirket NSirket, TMaliyetTipi MaliyetTipi);
        Mrp yeniMrp(Sirket NSirket);
        Mustahsil yeniMustahsil(Sirket NSirket, string Cari_Kodu);
        OzelHesKapat yeniOzelHesKapat(Sirket NSirket);
        PlanlamaKayitlari yeniPlanlamaKayitlari(Sirket NSirket, TStokPlanlamaKayitTip KayitTip);
        Proje yeniProje(Sirket NSirket);
        ProsesKontrol yeniProsesKontrol(Sirket NSirket);
        IReceteAna yeniReceteAna(Sirket NSirket);
        IRecetedenIsemri yeniRecetedenIsemri(Sirket NSirket);
        SerbestUSK yeniSerbestUSK(Sirket NSirket);
        Stok yeniStok(Sirket NSirket);
        StokHareket yeniStokHareket(Sirket NSirket);
        StokSayimGirisiAna yeniStokSayimGirisiAna(Sirket NSirket);
        StokSayimIsleme yeniStokSayimIsleme(Sirket NSirket);
        TopluFatura yeniTopluFatura(Sirket NSirket, Enum FaturaTip);
        SiparisTopluIrsFat yeniTopluSiparisToIrsFat(Sirket NSirket, Enum SourceDocType, Enum DestinationDocType);
        UAK yeniUAK(Sirket NSirket);
        UakToUsk yeniUakToUsk(Sirket NSirket);
        Uretim yeniUretim(Sirket NSirket);
        Yaslandirma yeniYaslandirma(Sirket NSirket);
    }

    [ComImport, Guid("3B9F1C52-6A0E-4C4B-9E2D-7D61A8C0B001"), CoClass(typeof(KernelClass))]
    public interface Kernel : IKernel
    {
    }

    public interface ISirket
    {
        string DBConnectionParams { get; }
        int IntIsletmeKodu { get; }
        int IntSubeKodu { get; set; }
        bool OzelParametreVarmi(string Modul, string Parametre);
        bool HakKontrol(int ModulNo, int ProgramNo, TNXHakTipi HakTipi);
        void LogOff();
        void AcikReceteAnaliziCalistir(string BaslangicStokKodu, string BitisStokKodu, string RevizyonNumarasi, Enum Sira);
        void Bakiye_Getir(StokPH stok);
        void CariDovizFarklariniKapat(CariKurFarkibilgi kurFarki);
        void CariHareketKontrol(string CariKodu);
        void CariKoduDegistir(string EskiKod, string YeniKod, bool VirmanYapilsin, bool VirmanSonrasiEskiKodSilinsin);
        bool EPostaGonder(string EMailTO, string EMailCC, string EMailKonu, string DosyaListesi, string EMailBody);
        void FisNumaraDegisikligi(int AyKodu, string FisNumara, string YeniFisNumara, int Prm4);
        string GorselRaporTaslagiCalistir(int TaslakId, string DosyaYolu);
        string ModulIslemTipi { get; set; }
        void MuhAydanAyaFisAktarim(int KaynakAy, string KaynakFisNo, int HedefAy, string HedefFisNo, DateTime HedefFisTarih, bool EvrakTarHedefTarOlsun, string DegisecekAcik, string AktYeniAcik, bool AktEskiFisSilinsin, int KaynakYil, int HedefYil);
        void MuhHesapKoduAktarim(DateTime AktBasTarih, DateTime AktBitTarih, string EskiMuavin, string YeniMuavin, string AktIlkFisNo, string AktSonFisNo, bool AktSubeDahil, Enum AktarimTuru);
        string RaporTaslagiCalistir(int ModuleNo, int ProgramNo, int DesignNo, Enum ReportResultFileType, string Prm5);
        void ReceteStokBaglantiOlustur();
        void StokHareketKontrol(string BaslangicStokKodu, string BitisStokKodu);
        void StokKoduDegistir(string EskiKod, string YeniKod, bool VirmanYapilsin, bool VirmanSonrasiEskiKodSilinsin, bool YapKodGuncelle);
        void YevmiyeKontrol(bool YevSubeDahil, int Prm2);
    }

    public interface Sirket : ISirket
    {
    }

    public interface NetRS
    {
        bool TransactSupport { get; set; }
        void DorlevelTransaction(TTransactionTipi TransactionTipi);
        void Ac(string SQL);
        bool EOF { get; }
        int FieldCount { get; }
        NetRSField Fields(int Index);
        NetRSField FieldByName(string FieldName);
        void IlkK();
        void SonrakiK();
    }

    public interface NetRSField
    {
        string FieldName { get; }
        string AsString { get; }
        int AsInteger { get; }
        double AsFloat { get; }
        DateTime AsDateTime { get; }
        object AsVariant { get; }
    }

    public interface SirketList
    {
        int SirketSayisi { get; }
        SirketInfo get_SirketInfo(int Index);
    }

    public interface SirketInfo
    {
        string SirketAdi { get; }
        int SirketYili { get; }
        int SubeSayisi { get; }
        SubeInfo get_SubeInfo(int Index);
    }

    public interface SubeInfo
    {
        string SubeAdi { get; set; }
        int SubeKodu { get; set; }
    }

    public interface RestServiceManager
    {
        string NetSessionInfo { get; }
        void StartService();
        void KillService();
        string GetServiceAddress();
    }

    public class KernelClass : Kernel
    {
        private Oturum oturum;
        private Ayarlar.SirketAyari sirketAyari;

        public TIntDorlevelAppEnv DorlevelAppEnv { get; set; }
        public string HashCode { get; set; }
        public string Version => Ayarlar.Oku().Version;
        public TDorlevelAnaSurum DorlevelAnaSurum => Ayarlar.Oku().DorlevelAnaSurum;
        public TDorlevelAltSurum DorlevelAltSurum => Ayarlar.Oku().DorlevelAltSurum;
        public SirketList SirketListesi => Liste(Ayarlar.Oku().Sirketler);

        public Sirket yeniSirket(TVTTipi VTTipi, string VTAdi, string VTKulAdi, string VTKulSifre, string NetKul, string NetSifre, int SubeKodu)
        {
            var sirket = Ayarlar.Oku().Sirketler.FirstOrDefault(s => Ayni(s.SirketAdi, VTAdi))
                ?? throw new COMException($"{VTAdi} isimli şirket bulunamadı.");
            if (!Ayni(sirket.VTKulAdi, VTKulAdi) || sirket.VTKulSifre != (VTKulSifre ?? ""))
            {
                throw new COMException("Veritabanı kullanıcı adı ya da şifresi hatalı.");
            }
            if (!sirket.Subeler.Any(s => s.SubeKodu == SubeKodu))
            {
                throw new COMException($"{SubeKodu} kodlu şube bulunamadı.");
            }
            var kullanici = sirket.Kullanicilar.FirstOrDefault(k => Ayni(k.KullaniciAdi, NetKul) && k.Sifre == NetSifre)
                ?? throw new COMException("Kullanıcı adı ya da şifresi hatalı.");

            oturum = new Oturum(sirket.SirketAdi);
            sirketAyari = sirket;
            var sonuc = Nesne.Yeni<Sirket>(oturum);
            var degerler = Nesne.Al(sonuc).durum.Degerler;
            degerler["DBConnectionParams"] = sirket.DBConnectionParams;
            degerler["IntIsletmeKodu"] = sirket.IsletmeKodu;
            degerler["SirketAdi"] = sirket.SirketAdi;
            degerler["SubeKodu"] = SubeKodu;
            degerler["KullaniciAdi"] = kullanici.KullaniciAdi;
            return sonuc;
        }

        /// <summary>SSO jetonu doğrulayan servis burada yok: jeton hiçbir zaman kabul edilmez.</summary>
        public Sirket yeniSirketWithToken(TVTTipi VTTipi, string VTAdi, string VTKulAdi, string VTKulSifre, string NetKul, string NetSifre, string Token, int SubeKodu, bool SSO)
        {
            throw new COMException("SSO jetonu doğrulanamadı.");
        }

        /// <summary>IDM kimlik servisi burada yok: IDM jetonu hiçbir zaman kabul edilmez.</summary>
        public Sirket YeniSirketWithIDMToken(TVTTipi VTTipi, string VTAdi, string VTKulAdi, string VTKulSifre, string IDMToken, int SubeKodu)
        {
            throw new COMException("IDM jetonu doğrulanamadı.");
        }

        /// <summary>
        /// The Sirket argument is ignored here and in every yeni* method below: objects bind to the
        /// session of the latest yeniSirket call on this Kernel, unlike the ERP's Kernel, which
        /// binds them to the company passed in.
        /// </summary>
        public NetRS yeniNetRS(Sirket Sirket) => new NetRSClass(Oturum(), sirketAyari);

        public RestServiceManager yeniRestServiceManager(Sirket Sirket) => Nesne.Yeni<RestServiceManager>(Oturum());

        public Cari yeniCari(Sirket Sirket) => Nesne.Yeni<Cari>(Oturum());

        public MuPlan YeniMuPlan(Sirket NSirket) => Nesne.Yeni<MuPlan>(Oturum());

        public TalepTeklifIslem YeniTalepTeklifIslem(Sirket NSirket, Enum KaynakBelgeTipi) => Nesne.Yeni<TalepTeklifIslem>(Oturum(), KaynakBelgeTipi);

        public BaglantiAna yeniBaglantiAna(Sirket NSirket) => Nesne.Yeni<BaglantiAna>(Oturum());

        public BakimEmri yeniBakimEmri(Sirket NSirket) => Nesne.Yeni<BakimEmri>(Oturum());

        public BankaHavaleEftVirman yeniBankaHavaleEftVirman(Sirket NSirket, Enum Tip, int GelGid, string BankaHesKodu) => Nesne.Yeni<BankaHavaleEftVirman>(Oturum(), Tip, GelGid, BankaHesKodu);

        public BankaHesTraAna yeniBankaHesTraAna(Sirket NSirket) => Nesne.Yeni<BankaHesTraAna>(Oturum());

        public Basim yeniBasim(Sirket NSirket) => Nesne.Yeni<Basim>(Oturum());

        public BelgeKilitleme yeniBelgeKilitleme(Sirket NSirket, TBelgeKilitlemeBelgeTipi BelgeTipi) => Nesne.Yeni<BelgeKilitleme>(Oturum(), BelgeTipi);

        public DekCekSen yeniCSDekont(Sirket NSirket, Enum StatementCheckPNoteType) => Nesne.Yeni<DekCekSen>(Oturum(), StatementCheckPNoteType);

        public CariHareket yeniCariHareket(Sirket NSirket) => Nesne.Yeni<CariHareket>(Oturum());

        public CekSenetAna yeniCekSenAna(Sirket NSirket, Enum Tip) => Nesne.Yeni<CekSenetAna>(Oturum(), Tip);

        public Dekomas yeniDekomas(Sirket NSirket) => Nesne.Yeni<Dekomas>(Oturum());

        public DinamikDepo yeniDinamikDepo(Sirket NSirket, Enum HareketTipi, Enum BelgeTipi) => Nesne.Yeni<DinamikDepo>(Oturum(), HareketTipi, BelgeTipi);

        public Disticaret yeniDisTicaret(Sirket NSirket) => Nesne.Yeni<Disticaret>(Oturum());

        public DorlevelBildirim yeniDorlevelBildirim(Sirket NSirket) => Nesne.Yeni<DorlevelBildirim>(Oturum());

        public Doviz yeniDoviz(Sirket NSirket) => Nesne.Yeni<Doviz>(Oturum());

        public EBelge yeniEBelge(Sirket NSirket, Enum EDocumentType) => Nesne.Yeni<EBelge>(Oturum(), EDocumentType);

        public EsnekYapilandirma yeniEsnekYapilandirma(Sirket NSirket) => Nesne.Yeni<EsnekYapilandirma>(Oturum());

        public Fatura yeniFatura(Sirket NSirket, Enum DocumentType) => Nesne.Yeni<Fatura>(Oturum(), DocumentType);

        public FisAna yeniFis(Sirket NSirket) => Nesne.Yeni<FisAna>(Oturum());

        public HizliOdemeAna yeniHizliOdemeAna(Sirket NSirket) => Nesne.Yeni<HizliOdemeAna>(Oturum());

        public WFTObject yeniIsAkis(Sirket NSirket) => Nesne.Yeni<WFTObject>(Oturum());

        public KaliteKontrol yeniKaliteKontrol(Sirket NSirket) => Nesne.Yeni<KaliteKontrol>(Oturum());

        public Kasa yeniKasa(Sirket NSirket) => Nesne.Yeni<Kasa>(Oturum());

        public KrediTahsilatAna yeniKrediTahsilatKayit(Sirket NSirket) => Nesne.Yeni<KrediTahsilatAna>(Oturum());

        public UrunMalzemeMaliyet yeniMaliyet(Sirket NSirket, TMaliyetTipi MaliyetTipi) => Nesne.Yeni<UrunMalzemeMaliyet>(Oturum(), MaliyetTipi);

        public Mrp yeniMrp(Sirket NSirket) => Nesne.Yeni<Mrp>(Oturum());

        public Mustahsil yeniMustahsil(Sirket NSirket, string Cari_Kodu) => Nesne.Yeni<Mustahsil>(Oturum(), Cari_Kodu);

        public OzelHesKapat yeniOzelHesKapat(Sirket NSirket) => Nesne.Yeni<OzelHesKapat>(Oturum());

        public PlanlamaKayitlari yeniPlanlamaKayitlari(Sirket NSirket, TStokPlanlamaKayitTip KayitTip) => Nesne.Yeni<PlanlamaKayitlari>(Oturum(), KayitTip);

        public Proje yeniProje(Sirket NSirket) => Nesne.Yeni<Proje>(Oturum());

        public ProsesKontrol yeniProsesKontrol(Sirket NSirket) => Nesne.Yeni<ProsesKontrol>(Oturum());

        public IReceteAna yeniReceteAna(Sirket NSirket) => Nesne.Yeni<IReceteAna>(Oturum());

        public IRecetedenIsemri yeniRecetedenIsemri(Sirket NSirket) => Nesne.Yeni<IRecetedenIsemri>(Oturum());

        public SerbestUSK yeniSerbestUSK(Sirket NSirket) => Nesne.Yeni<SerbestUSK>(Oturum());

        public Stok yeniStok(Sirket NSirket) => Nesne.Yeni<Stok>(Oturum());

        public StokHareket yeniStokHareket(Sirket NSirket) => Nesne.Yeni<StokHareket>(Oturum());

        public StokSayimGirisiAna yeniStokSayimGirisiAna(Sirket NSirket) => Nesne.Yeni<StokSayimGirisiAna>(Oturum());

        public StokSayimIsleme yeniStokSayimIsleme(Sirket NSirket) => Nesne.Yeni<StokSayimIsleme>(Oturum());

        public TopluFatura yeniTopluFatura(Sirket NSirket, Enum FaturaTip) => Nesne.Yeni<TopluFatura>(Oturum(), FaturaTip);

        public SiparisTopluIrsFat yeniTopluSiparisToIrsFat(Sirket NSirket, Enum SourceDocType, Enum DestinationDocType) => Nesne.Yeni<SiparisTopluIrsFat>(Oturum(), SourceDocType, DestinationDocType);

        public UAK yeniUAK(Sirket NSirket) => Nesne.Yeni<UAK>(Oturum());

        public UakToUsk yeniUakToUsk(Sirket NSirket) => Nesne.Yeni<UakToUsk>(Oturum());

        public Uretim yeniUretim(Sirket NSirket) => Nesne.Yeni<Uretim>(Oturum());

        public Yaslandirma yeniYaslandirma(Sirket NSirket) => Nesne.Yeni<Yaslandirma>(Oturum());

        /// <summary>Kullanıcının yetkili olduğu şubeler: kullanıcı adı şifreli geldiği için şirketin şubeleri.</summary>
        public SirketList KulYetkiliSube(string SirketAdi, string KullaniciAdi)
        {
            var sirketler = Ayarlar.Oku().Sirketler.Where(s => Ayni(s.SirketAdi, SirketAdi)).ToList();
            return sirketler.Count > 0 ? Liste(sirketler) : null;
        }

        /// <summary>IDM kimlik servisi burada yok: hiçbir IDM kullanıcısı yetkili değildir.</summary>
        public SirketList IdmUserYetkiliSubeList(string SirketAdi, string IDMUserId) => null;

        /// <summary>Lisans sorgusu: bu yerine geçen hiçbir anahtar için lisans vermez.</summary>
        public string GetLicInfo(string KeyInfo)
        {
            throw new COMException("Lisans bilgisi bulunamadı.");
        }

        public string ConnectionStringCrypted() => Convert.ToBase64String(Encoding.UTF8.GetBytes(Ayarlar.Oku().SistemBaglantisi ?? ""));

        public string SifreAc(int Anahtar, string Sifreli) => Encoding.UTF8.GetString(Convert.FromBase64String(Sifreli ?? ""));

        public void FreeDorlevelLibrary()
        {
            oturum = null;
        }

        private Oturum Oturum() => oturum ?? throw new COMException("Şirket açılmadı.");

        internal static bool Ayni(string a, string b) => string.Equals(a ?? "", b ?? "", StringComparison.OrdinalIgnoreCase);

        private SirketList Liste(List<Ayarlar.SirketAyari> sirketler)
        {
            var liste = Nesne.Yeni<SirketList>(oturum);
            var durum = Nesne.Al(liste).durum;
            durum.Degerler["SirketSayisi"] = sirketler.Count;
            durum.Listeler[typeof(SirketInfo)] = sirketler.Select(s =>
            {
                var bilgi = Nesne.Yeni<SirketInfo>(oturum);
                var d = Nesne.Al(bilgi).durum;
                d.Degerler["SirketAdi"] = s.SirketAdi;
                d.Degerler["SirketYili"] = s.SirketYili;
                d.Degerler["SubeSayisi"] = s.Subeler.Count;
                d.Listeler[typeof(SubeInfo)] = s.Subeler.Select(sube =>
                {
                    var subeBilgi = Nesne.Yeni<SubeInfo>(oturum);
                    Nesne.Al(subeBilgi).durum.Degerler["SubeKodu"] = sube.SubeKodu;
                    Nesne.Al(subeBilgi).durum.Degerler["SubeAdi"] = sube.SubeAdi;
                    return subeBilgi;
                }).ToList<object>();
                return bilgi;
            }).ToList<object>();
            return liste;
        }
    }

    /// <summary>The ERP's record set: Ac runs its SQL on the company's database (Veritabani) and walks the rows it read.</summary>
    public class NetRSClass : NetRS
    {
        private readonly Oturum oturum;
        private readonly Ayarlar.SirketAyari sirket;
        private string[] alanlar = new string[0];
        private List<object[]> satirlar = new List<object[]>();
        private int sira;

        internal NetRSClass(Oturum oturum, Ayarlar.SirketAyari sirket)
        {
            this.oturum = oturum;
            this.sirket = sirket;
        }

        public bool TransactSupport { get; set; }
        public bool EOF => sira >= satirlar.Count;
        public int FieldCount => alanlar.Length;

        public void DorlevelTransaction(TTransactionTipi TransactionTipi) => oturum.Islem(TransactionTipi);

        public void Ac(string SQL)
        {
            satirlar = Veritabani.Calistir(sirket, SQL, out alanlar);
            sira = 0;
        }

        public NetRSField Fields(int Index) => new Alan(alanlar[Index], EOF ? null : satirlar[sira][Index]);

        public NetRSField FieldByName(string FieldName)
        {
            int i = Array.FindIndex(alanlar, a => KernelClass.Ayni(a, FieldName));
            return i < 0 ? null : Fields(i);
        }

        public void IlkK()
        {
            sira = 0;
        }

        public void SonrakiK()
        {
            sira++;
        }

        /// <summary>Kaydın bir alanı: NULL AsString'de null, sayı ve tarih okumalarında tipinin boş değeri.</summary>
        private class Alan : NetRSField
        {
            private readonly object deger;

            public Alan(string ad, object deger)
            {
                FieldName = ad;
                this.deger = deger;
            }

            public string FieldName { get; }
            public string AsString => deger?.ToString();
            public int AsInteger => Convert.ToInt32(deger);
            public double AsFloat => Convert.ToDouble(deger);
            public DateTime AsDateTime => Convert.ToDateTime(deger);
            public object AsVariant => deger;
        }
    }

    /// <summary>The stand-in's settings (NetOpenX50.json beside the program, or the file NETOPENX50_AYARLAR names).</summary>
    internal class Ayarlar
    {
        public string Version { get; set; }
        public TDorlevelAnaSurum DorlevelAnaSurum { get; set; }
        public TDorlevelAltSurum DorlevelAltSurum { get; set; }
        public string SistemBaglantisi { get; set; }
        public List<SirketAyari> Sirketler { get; set; } = new List<SirketAyari>();

        public class SirketAyari
        {
            public string SirketAdi { get; set; }
            public int SirketYili { get; set; }
            public int IsletmeKodu { get; set; }
            public string VTKulAdi { get; set; }
            public string VTKulSifre { get; set; } = "";
            public string DBConnectionParams { get; set; }
            public string Veritabani { get; set; }
            public List<SubeAyari> Subeler { get; set; } = new List<SubeAyari>();
            public List<KullaniciAyari> Kullanicilar { get; set; } = new List<KullaniciAyari>();
        }

        public class SubeAyari
        {
            public int SubeKodu { get; set; }
            public string SubeAdi { get; set; }
        }

        public class KullaniciAyari
        {
            public string KullaniciAdi { get; set; }
            public string Sifre { get; set; }
        }

        public static Ayarlar Oku() => JsonConvert.DeserializeObject<Ayarlar>(File.ReadAllText(Yol(), Encoding.UTF8));

        public static string Yol()
        {
            string yol = Environment.GetEnvironmentVariable("NETOPENX50_AYARLAR");
            return string.IsNullOrEmpty(yol) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NetOpenX50.json") : yol;
        }
    }
}

namespace DorlevelVCL_3_0
{
    public enum TIntDorlevelAppEnv
    {
        naeSTD = 0
    }
}
