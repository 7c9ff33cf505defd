/*
 * Defines the nested shape held by FaturaJson.GnlFat: an Ust header object, two lists of Kalem
 * rows, a Fatuek object and an int. It also defines the KalemSeriJson rows that Kalem carries in
 * KalemSeriList. Ust in turn nests a KDVDetay list, a GenIsk list, a GirisCikisKod and a CariJson.
 * Every member is a public auto-property with no initializer or logic, so lists and nested objects
 * stay null until set, and a consumer must check them before walking them.
 */
using System.Collections.Generic;

namespace NetOpenX.Rest.Core.Helper
{
    public class GnlFatJson
    {
        public Ust Ust { get; set; }

        /// <summary>
        /// Kalem and YedekKalem share the Kalem element type but are separate lists; filling one
        /// leaves the other untouched.
        /// </summary>
        public List<Kalem> Kalem { get; set; }

        public List<Kalem> YedekKalem { get; set; }

        public Fatuek Fatuek { get; set; }

        public int FtIrSip { get; set; }
    }

    /// <summary>
    /// One element of Kalem.KalemSeriList. MIKTAR and MIKTAR2 are separate doubles, and SERI_NO,
    /// SERI_NO_3 and SERI_NO_4 are separate strings, so each must be set on its own.
    /// </summary>
    public class KalemSeriJson
    {
        public string ACIK3 { get; set; }

        public string ACIK2 { get; set; }

        public string ACIK1 { get; set; }

        public string SERI_NO_4 { get; set; }

        public string SERI_NO_3 { get; set; }

        public double MIKTAR { get; set; }

        public string ACIKLAMA_5 { get; set; }

        public string ACIKLAMA_4 { get; set; }

        public string GCKOD { get; set; }

        public double MIKTAR2 { get; set; }

        public string SERI_NO { get; set; }

        public int SON_KULLANMA_TARIHI { get; set; }
    }

    /// <summary>
    /// Ust has no constructor, so its KDVDetay, Fat_AltM and Gen_Isk lists start null rather than
    /// empty.
    /// </summary>
    public class Ust
    {
        public List<KDVDetay> KDVDetay { get; set; }

        public int ExFiiliTarih { get; set; }

        public string CikisYeri { get; set; }

        public int FiyatTarihi { get; set; }

        public string Siparis_Numarasi { get; set; }

        public double OTV { get; set; }

        /// <summary>
        /// KDV is a single double and KDVDetay is a separate list; nothing here computes one from
        /// the other.
        /// </summary>
        public double KDV { get; set; }

        public int SiraNo { get; set; }

        public int EBelgeKont { get; set; }

        public string FatIrs_No { get; set; }

        public string Aciklama { get; set; }

        public int FiiliTarih { get; set; }

        public double Bolge_Farki_Isk { get; set; }

        public double DovizTut { get; set; }

        public int DovizTip { get; set; }

        public string AmbHarTur { get; set; }

        public int ExGumTarih { get; set; }

        public string ExGumrukNo { get; set; }

        public string Gib_Fatirs_No { get; set; }

        public int BaglantiNo { get; set; }

        /// <summary>
        /// Fat_AltM has no fixed length set here, so code that indexes into it must check Count
        /// first.
        /// </summary>
        public List<double> Fat_AltM { get; set; }

        public string Cari_Kod2 { get; set; }

        public string ZRaporNo { get; set; }

        public int Entegre_Trh { get; set; }

        public List<GenIsk> Gen_Isk { get; set; }

        /// <summary>
        /// KDV_Dahilmi is a bool, while Sabitlensin, HalFaturasi, SarjFaturasi and Konaklama are
        /// ints with no range check, so they accept any integer.
        /// </summary>
        public bool KDV_Dahilmi { get; set; }

        public int EfatOzelKod { get; set; }

        public string KasaKodu { get; set; }

        public string Yedek { get; set; }

        public string OnayTipi { get; set; }

        public int KosulTarihi { get; set; }

        public double MFaz_IskT { get; set; }

        public int OdemeGunu { get; set; }

        public GirisCikisKod GirisCikisKod { get; set; }

        public string Proje_Kodu { get; set; }

        public int TopGirDepo { get; set; }

        public double BrutTutar { get; set; }

        public string KosulKodu { get; set; }

        public double Sat_IskT { get; set; }

        public string S_Yedek1 { get; set; }

        public int Sabitlensin { get; set; }

        public string OdeKod { get; set; }

        public int Siparis_Test { get; set; }

        public int OdemeTarihi { get; set; }

        public int OnayNum { get; set; }

        public int TopDepo { get; set; }

        public double GenelToplam { get; set; }

        public int Tarih { get; set; }

        public int Exporttype { get; set; }

        public int Tipi { get; set; }

        public int Sube { get; set; }

        public string Kod2 { get; set; }

        public string Kod1 { get; set; }

        public CariJson Cari { get; set; }

        public string Pla_Kodu { get; set; }

        public string Exportrefno { get; set; }

        public double Yuvarlama { get; set; }

        public int KosVadeGunu { get; set; }

        public double BrMaliyet { get; set; }

        public int HalFaturasi { get; set; }

        public int DovBazTarihi { get; set; }

        public double OTVTevTutar { get; set; }

        public string Bform { get; set; }

        public int Konaklama { get; set; }

        public int SarjFaturasi { get; set; }
    }
}
