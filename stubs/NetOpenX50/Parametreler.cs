// Stand-in for the ERP's parameter objects (NetOpenX50 cannot run here) that callers create with
// `new XxxClass()`: plain managed classes that keep what is set.
namespace NetOpenX50
{
    using System;

    public class CariKurFarkibilgiClass : CariKurFarkibilgi
    {
        public DateTime BasTarih { get; set; }
        public DateTime BitTarih { get; set; }
        public TBorcAlacak BorcAlacak { get; set; }
        public string CariKodu1 { get; set; }
        public string CariKodu2 { get; set; }
        public int DovTipBas { get; set; }
        public int DovTipSon { get; set; }
        public bool DovizBakiyesiSifirOlanlarDahil { get; set; }
        public TDovCevrimTipi DovizCevrimTipi { get; set; }
        public string GrupKodu { get; set; }
        public THareketTipAraligi HareketTipbas { get; set; }
        public THareketTipAraligi HareketTipson { get; set; }
        public bool IcindeBulunanSubeHareketleriGoster { get; set; }
        public string KOD1 { get; set; }
        public string KOD2 { get; set; }
        public string Kod3 { get; set; }
        public string Kod4 { get; set; }
        public string Kod5 { get; set; }
        public DateTime KurTarihi { get; set; }
        public string ProjeKoduAralik1 { get; set; }
        public string ProjeKoduAralik2 { get; set; }
        public bool ProjeKoduKirilimli { get; set; }
        public string ReferansKodu { get; set; }
        public bool SadeceDovizliCariler { get; set; }
        public bool SadeceSifirBakiyeliler { get; set; }
        public bool SifirBakiyeDahilMi { get; set; }
        public bool SubeKirilimli { get; set; }
        public bool TLTutarlarBasilmasin { get; set; }
        public TTarihAraligi TarihAraligi { get; set; }
        public TKurFarkiTipi Tip { get; set; }
    }

    public class DorlevelLinkClass : DorlevelLink
    {
        public int ModulNo { get; set; }
        public void ParamEkle(string param) { }
        public int ProgramNo { get; set; }
    }

    public class IsEmriDengelemePrmClass : IsEmriDengelemePrm
    {
        public int CikisDepoKodu { get; set; }
        public bool CikisIcinStokDepoKullan { get; set; }
        public string FabrikaKodu { get; set; }
        public string FasonSeriKodu { get; set; }
        public int GirisDepoKodu { get; set; }
        public bool GirisIcinStokDepoKullan { get; set; }
        public bool IhtCikBelKapatilsin { get; set; }
        public TIsEmriGruplamaSecenegi IsEmriGruplamaSecenegi { get; set; }
        public string IsEmriSeriKodu { get; set; }
        public DateTime KayitTarihi { get; set; }
        public bool MevcutMrpYedeklensin { get; set; }
        public string MrpIleriKisit { get; set; }
        public string Oturum { get; set; }
        public bool ReceteSaklansin { get; set; }
        public bool SiparisleriBildirimTarihineAc { get; set; }
        public string StokIleriKisit { get; set; }
        public string StokKodu { get; set; }
        public string YapKod { get; set; }
    }

    public class MrpGereksinimPlanOlusturPrmClass : MrpGereksinimPlanOlusturPrm
    {
        public string Aciklama { get; set; }
        public DateTime BaslangicOncesiSipTarih { get; set; }
        public string BaslangicSiparisNo { get; set; }
        public DateTime BaslangicTarihi { get; set; }
        public DateTime BazTarihi { get; set; }
        public string BitisSiparisNo { get; set; }
        public DateTime BitisTarihi { get; set; }
        public string FabrikaKodu { get; set; }
        public TMrpPlanlamaTipi PlanlamaTipi { get; set; }
        public bool SadeceOnayliSiparisler { get; set; }
        public TMrpSiparis Siparis { get; set; }
        public bool SiparisBazindaAyrim { get; set; }
        public TMrpRevizyonTutSaha SiparisRevizyonTutSaha { get; set; }
        public TMrpUrunTipi UrunTipi { get; set; }
    }

    public class SiparisDengelemePrmClass : SiparisDengelemePrm
    {
        public string FabrikaKodu { get; set; }
        public int GrupDetaySure { get; set; }
        public TGrupDetaySureTipi GrupDetaySureTipi { get; set; }
        public TGruplamaSecenekTipi GruplamaSecenegi { get; set; }
        public bool IhtiyaclarinTumSaticilariGetirilsin { get; set; }
        public bool MevcutMrpYedeklensin { get; set; }
        public string MrpIleriKisit { get; set; }
        public string Oturum { get; set; }
        public string SaticiIleriKisit { get; set; }
        public string SaticiKodu { get; set; }
        public TSaticiKoduBosIhtiyaclar SaticiKoduBosIhtiyaclar { get; set; }
        public string SaticiKoduKisit { get; set; }
        public string SiparisBaslangicNo { get; set; }
        public DateTime SiparisKayitTarihi { get; set; }
        public bool SiparisleriBildirimTarihineAc { get; set; }
        public int StokDepoKodu { get; set; }
        public bool StokDepoKullan { get; set; }
        public string StokIleriKisit { get; set; }
        public string StokKodu { get; set; }
        public string YapKod { get; set; }
    }

    public class StokPHClass : StokPH
    {
        public double Top_Giris_Mik { get; set; }
        public double Top_Cikis_Mik { get; set; }
        public int Depo_Kodu { get; set; }
        public string Stok_Kodu { get; set; }
    }

    public class TalepDengelemePrmClass : TalepDengelemePrm
    {
        public string FabrikaKodu { get; set; }
        public int GrupDetaySure { get; set; }
        public TGrupDetaySureTipi GrupDetaySureTipi { get; set; }
        public TGruplamaSecenekTipi GruplamaSecenegi { get; set; }
        public bool IhtiyaclarinTumSaticilariGetirilsin { get; set; }
        public int MalKabulDepoKodu { get; set; }
        public bool MevcutMrpYedeklensin { get; set; }
        public string MrpIleriKisit { get; set; }
        public string Oturum { get; set; }
        public string SaticiIleriKisit { get; set; }
        public string SaticiKodu { get; set; }
        public TSaticiKoduBosIhtiyaclar SaticiKoduBosIhtiyaclar { get; set; }
        public string SaticiKoduKisit { get; set; }
        public bool StokDepoKullan { get; set; }
        public string StokIleriKisit { get; set; }
        public string StokKodu { get; set; }
        public string TalepBaslangicNo { get; set; }
        public DateTime TalepKayitTarihi { get; set; }
        public bool TalepleriBildirimTarihineAc { get; set; }
        public string YapKod { get; set; }
    }

    public class TopluSipToIrsFatFilterPrmClass : TopluSipToIrsFatFilterPrm
    {
        public string Aciklama { get; set; }
        public string CariKodu { get; set; }
        public bool EfatCarilerGetirilsin { get; set; }
        public string KOSULKODU { get; set; }
        public string OzelKod1 { get; set; }
        public string OzelKod2 { get; set; }
        public string PlasiyerKodu { get; set; }
        public string ProjeKodu { get; set; }
        public string SipBasNo { get; set; }
        public DateTime SipBasTarihi { get; set; }
        public string SipBitNo { get; set; }
        public DateTime SipBitisTarihi { get; set; }
        public TSipTipi SiparisTipi { get; set; }
        public string SqlKisit { get; set; }
        public string SqlSiralama { get; set; }
        public string SubeKodu { get; set; }
    }

    public class TopluSipToIrsFatYeniBelgeBilgiClass : TopluSipToIrsFatYeniBelgeBilgi
    {
        public bool AciklamaFarkliSipBirlestirilsin { get; set; }
        public string BelgeNumarasi { get; set; }
        public DateTime BelgeTarihi { get; set; }
        public TFaturaTipi BelgeTipi { get; set; }
        public bool Bform { get; set; }
        public TTopluSipDovizKurGuncelleme DovizKurGuncellemeSecim { get; set; }
        public bool EIrsaliye { get; set; }
        public DateTime EntegreTarihi { get; set; }
        public string FatIstisnaKodu { get; set; }
        public string FaturaKasaKodu { get; set; }
        public bool Faturalandirilmayacak { get; set; }
        public double FiyatArttirimi { get; set; }
        public string IrsFatAciklama { get; set; }
        public TTopluSipIrsFatKirilim KirilimTip { get; set; }
        public bool KosulKodFarkliSipBirlestirilsin { get; set; }
        public string MusteriKodu { get; set; }
        public bool PlasiyerKodFarkliSipBirlestirilsin { get; set; }
        public bool ProjeKodFarkliSipBirlestirilsin { get; set; }
        public string ResmiBelgeNo { get; set; }
        public bool SiparislerBirlestirilsin { get; set; }
        public bool TeslimCariFarkliSipBirlestirilsin { get; set; }
        public DateTime TeslimTarihi { get; set; }
        public TTopluSipTevkifatHesap TevkifatHesapSekli { get; set; }
        public bool TransitIrsaliye { get; set; }
    }

    public class UretimSonuKayitPrmClass : UretimSonuKayitPrm
    {
        public TBakiye Bakiye { get; set; }
        public int CikisDepo { get; set; }
        public TUAKDepoOncelik DepoOnceligi { get; set; }
        public string FisNoSerisi { get; set; }
        public bool FislerIsEmriBazindaTekTekOlusturulsun { get; set; }
        public bool FislerOtomatikUretilsin { get; set; }
        public int GirisDepo { get; set; }
        public THataliKayitPolitikasi HataliKayitlarPolitikasi { get; set; }
        public string IsEmriNoAralikAlt { get; set; }
        public string IsEmriNoAralikUst { get; set; }
        public DateTime KayitTarihi { get; set; }
        public TMamulOlcuBirimi MamullerOlcuBirimi { get; set; }
        public int Oncelik { get; set; }
        public bool OtoYariMamullerdeGirdiCikti { get; set; }
        public bool OtoYariMamullerdeStoktanKullan { get; set; }
        public DateTime TarihAralikAlt { get; set; }
        public DateTime TarihAralikUst { get; set; }
        public int VardiyaAralikAlt { get; set; }
        public int VardiyaAralikUst { get; set; }
    }

    public class UretimSonuKayitSonucClass : UretimSonuKayitSonuc
    {
        public DateTime BaslangicTarihi { get; set; }
        public DateTime BitisTarihi { get; set; }
        public int DepoKodu { get; set; }
        public double FireMiktari { get; set; }
        public string Fisno { get; set; }
        public NetStrList HataStrList { get; set; }
        public double IsEmriBakiyesi { get; set; }
        public string IsEmriNo { get; set; }
        public string MamulAdi { get; set; }
        public string MamulKodu { get; set; }
        public string ProjeKodu { get; set; }
        public string RevizyonNo { get; set; }
        public string SERILOTNO { get; set; }
        public string SiparisNo { get; set; }
        public int SiparisSiraNo { get; set; }
        public DateTime TeslimTarihi { get; set; }
        public double UretilecekMiktar { get; set; }
        public string YapilandirmaAciklama { get; set; }
        public string YapilandirmaKodu { get; set; }
        public TUskSonucDurum DURUM { get; set; }
    }

    public class BarkodBilgiClass : BarkodBilgi
    {
        public int Adet { get; set; }
        public bool BakiyeMiktarBas { get; set; }
        public int DepoKoduAlt { get; set; }
        public int DepoKoduUst { get; set; }
        public string DizaynKodu { get; set; }
        public string FIYATGRUBU { get; set; }
        public TFiyatListesi FiyatListesi { get; set; }
        public string GrupKodu { get; set; }
        public string KOD1 { get; set; }
        public string KOD2 { get; set; }
        public string Kod3 { get; set; }
        public string Kod4 { get; set; }
        public string Kod5 { get; set; }
        public string SiralamaKisit { get; set; }
        public string SqlKisit { get; set; }
        public string StokKodu { get; set; }
        public DateTime Tarih { get; set; }
        public TUpdateKodu UpdateKodu { get; set; }
        public bool UpdateKoduSifirlansin { get; set; }
        public string YapKod { get; set; }
    }

    public class NetStrListClass : NetStrList
    {
        public string Text { get; set; }
    }
}
