// Stand-in for the ERP's COM type library NetOpenX50 (the ERP cannot run here): the interfaces that
// the 002 interop files name and do not declare. A coclass interface derives from its IXxx, as in the
// type library; members are declared only where callers use them.
namespace NetOpenX50
{
    public interface BankaSabit : IBankaSabit
    {
    }

    public interface BankaSubeSabit : IBankaSubeSabit
    {
    }

    public interface BarkodBilgi
    {
    }

    public interface Basim : IBasim
    {
    }

    public interface BelgeKilitleme : IBelgeKilitleme
    {
    }

    public interface BelgeKilitlemeSeciliKullanici
    {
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
    }

    public interface CariEkBilgi
    {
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
    }

    public interface DisTicDekMasrafDagitim : IDisTicDekMasrafDagitim
    {
    }

    public interface DisTicMasrafDekont : IDisTicMasrafDekont
    {
    }

    public interface DisTicMasrafDekontKalem
    {
    }

    public interface Doviz : IDoviz
    {
    }

    public interface EBelge : IEBelge
    {
    }

    public interface EBelgeYanitKalem
    {
    }

    public interface EIhracatEk : IEIhracatEk
    {
    }

    public interface EsnekOzellik
    {
    }

    public interface EsnYapKod : IEsnYapKod
    {
    }

    public interface Fatura
    {
    }

    public interface FireDetay
    {
    }

    public interface HucreHareketKalem
    {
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
    }

    public interface IDinamikDepo
    {
    }

    public interface IDisTicaret
    {
    }

    public interface IDisTicDekMasrafDagitim
    {
    }

    public interface IDisTicMasrafDekont
    {
    }

    public interface IDoviz
    {
    }

    public interface IEBelge
    {
    }

    public interface IEIhracatEk
    {
    }

    public interface IEsnYapKod
    {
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
    }

    public interface IUAK
    {
    }

    public interface IUakToUsk
    {
    }

    public interface IUretim
    {
    }

    public interface IUrunMalzemeMaliyet
    {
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
    }

    public interface IYaslandirma
    {
    }

    public interface IYevmiyeFisiKilitleme
    {
    }

    public interface KalemSeri
    {
    }

    public interface Kasa
    {
    }

    public interface KrediTahsilatAna : IKrediTahsilatAna
    {
    }

    public interface KrtThsltItem
    {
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
    }

    public interface StokTemelBilgi : IStokTemelBilgi
    {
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
}
