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
    }

    [ComImport, Guid("3B9F1C52-6A0E-4C4B-9E2D-7D61A8C0B001"), CoClass(typeof(KernelClass))]
    public interface Kernel : IKernel
    {
    }

    public interface ISirket
    {
        string DBConnectionParams { get; }
        int IntIsletmeKodu { get; }
        bool OzelParametreVarmi(string Modul, string Parametre);
        bool HakKontrol(int ModulNo, int ProgramNo, TNXHakTipi HakTipi);
        void LogOff();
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

        public NetRS yeniNetRS(Sirket Sirket) => new NetRSClass(Oturum());

        public RestServiceManager yeniRestServiceManager(Sirket Sirket) => Nesne.Yeni<RestServiceManager>(Oturum());

        public Cari yeniCari(Sirket Sirket) => Nesne.Yeni<Cari>(Oturum());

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

        private static bool Ayni(string a, string b) => string.Equals(a ?? "", b ?? "", StringComparison.OrdinalIgnoreCase);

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

    /// <summary>The ERP's record set: SQL Server is not faked here, so every set opens empty.</summary>
    public class NetRSClass : NetRS
    {
        private readonly Oturum oturum;

        internal NetRSClass(Oturum oturum)
        {
            this.oturum = oturum;
        }

        public bool TransactSupport { get; set; }
        public bool EOF => true;
        public int FieldCount => 0;

        public void DorlevelTransaction(TTransactionTipi TransactionTipi) => oturum.Islem(TransactionTipi);

        public void Ac(string SQL)
        {
        }

        public NetRSField Fields(int Index) => null;

        public NetRSField FieldByName(string FieldName) => null;

        public void IlkK()
        {
        }

        public void SonrakiK()
        {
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

        public static Ayarlar Oku()
        {
            string yol = Environment.GetEnvironmentVariable("NETOPENX50_AYARLAR");
            if (string.IsNullOrEmpty(yol))
            {
                yol = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NetOpenX50.json");
            }
            return JsonConvert.DeserializeObject<Ayarlar>(File.ReadAllText(yol, Encoding.UTF8));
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
