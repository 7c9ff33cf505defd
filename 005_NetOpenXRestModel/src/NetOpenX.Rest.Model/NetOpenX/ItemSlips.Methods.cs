/*
 * Transfers document-level options between the model and the NetOpenX50.Fatura COM object. ToCom
 * writes each of its 25 options only when the model holds a value, so options a request leaves out
 * keep whatever the Fatura object already has. ToJson copies the same 25 back without checks. It
 * also reads six values that ToCom never writes: KasayaIslenmesin, EPostaGonderilsin, FaturaTip,
 * KalemAdedi, TahsilatKalemAdedi and OdemeKalemAdedi. A client can read those six but cannot set
 * them through ToCom.
 */
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class ItemSlips
    {
        /// <summary>
        /// Belge seviyeli seçenekleri NetOpenX50.Fatura nesnesine yazar.
        /// FatUst, EIrsEkBilgi, HalFaturaMasraflari, Kalems ve Tahsilats BLL tarafından işlenir;
        /// EPostaGonderilsin, KasayaIslenmesin, FaturaTip ve Seri BLL tarafından kullanılır.
        /// </summary>
        public void ToCom(ref NetOpenX50.Fatura dal)
        {
            // A supplied false or 0 is written like any other value; only null is skipped, so each
            // guard tests presence, not truth.
            if (TransactSupport.HasValue)
            {
                dal.TransactSupport = TransactSupport.Value;
            }
            if (MuhasebelesmisBelge.HasValue)
            {
                dal.MuhasebelesmisBelge = MuhasebelesmisBelge.Value;
            }
            if (SonNumaraYazilsin.HasValue)
            {
                dal.SonNumaraYazilsin = SonNumaraYazilsin.Value;
            }
            if (OtoIskontoGetir.HasValue)
            {
                dal.OtoIskontoGetir = OtoIskontoGetir.Value;
            }
            if (KosulluHesapla.HasValue)
            {
                dal.KosulluHesapla = KosulluHesapla.Value;
            }
            if (SeriliHesapla.HasValue)
            {
                dal.SeriliHesapla = SeriliHesapla.Value;
            }
            // FiyatSistemineGoreHesapla and StokKartinaGoreHesapla are set independently, and
            // nothing here checks them against each other.
            if (FiyatSistemineGoreHesapla.HasValue)
            {
                dal.FiyatSistemineGoreHesapla = FiyatSistemineGoreHesapla.Value;
            }
            if (StokKartinaGoreHesapla.HasValue)
            {
                dal.StokKartinaGoreHesapla = StokKartinaGoreHesapla.Value;
            }
            if (OtoVadeGunGetir.HasValue)
            {
                dal.OtoVadeGunGetir = OtoVadeGunGetir.Value;
            }
            if (OtomatikIslemTipiGetir.HasValue)
            {
                dal.OtomatikIslemTipiGetir = OtomatikIslemTipiGetir.Value;
            }
            if (OtomatikOdemeKoduGetir.HasValue)
            {
                dal.OtomatikOdemeKoduGetir = OtomatikOdemeKoduGetir.Value;
            }
            if (MaliyetTipineGoreHesapla.HasValue)
            {
                dal.MaliyetTipineGoreHesapla = MaliyetTipineGoreHesapla.Value;
            }
            if (OtomatikCevrimYapilsin.HasValue)
            {
                dal.OtomatikCevrimYapilsin = OtomatikCevrimYapilsin.Value;
            }
            if (KayitliNumaraOtomatikGuncellensin.HasValue)
            {
                dal.KayitliNumaraOtomatikGuncellensin = KayitliNumaraOtomatikGuncellensin.Value;
            }
            // Siralama is the only option here guarded by isAssigned and assigned without .Value,
            // so it is reference-typed rather than nullable.
            if (Siralama.isAssigned())
            {
                dal.Siralama = Siralama;
            }
            if (OtoNakliyeKatSayisiGetir.HasValue)
            {
                dal.OtoNakliyeKatSayisiGetir = OtoNakliyeKatSayisiGetir.Value;
            }
            if (OtoBolgeFarkIskGetir.HasValue)
            {
                dal.OtoBolgeFarkIskGetir = OtoBolgeFarkIskGetir.Value;
            }
            if (RiskKontrol.HasValue)
            {
                dal.RiskKontrol = RiskKontrol.Value;
            }
            // TahsilatKayitKullan is written here, while TahsilatKalemAdedi is only read in
            // ToJson.
            if (TahsilatKayitKullan.HasValue)
            {
                dal.TahsilatKayitKullan = TahsilatKayitKullan.Value;
            }
            if (AcikBelgeTahsilat.HasValue)
            {
                dal.AcikBelgeTahsilat = AcikBelgeTahsilat.Value;
            }
            if (BaglantiKontrol.HasValue)
            {
                dal.BaglantiKontrol = BaglantiKontrol.Value;
            }
            if (FaturaOtvTevkifatHesaplansin.HasValue)
            {
                dal.FaturaOtvTevkifatHesaplansin = FaturaOtvTevkifatHesaplansin.Value;
            }
            if (YuklemeGunuHesapla.HasValue)
            {
                dal.YuklemeGunuHesapla = YuklemeGunuHesapla.Value;
            }
            if (ProjeKodKontrol.HasValue)
            {
                dal.ProjeKodKontrol = ProjeKodKontrol.Value;
            }
            // OdemeKayitKullan is the last option written; OdemeKalemAdedi likewise appears only
            // in ToJson.
            if (OdemeKayitKullan.HasValue)
            {
                dal.OdemeKayitKullan = OdemeKayitKullan.Value;
            }
        }

        /// <summary>
        /// Belge seviyeli seçenekleri NetOpenX50.Fatura nesnesinden okur (FatUst, kalemler ve seriler BLL tarafından okunur).
        /// </summary>
        public void ToJson(NetOpenX50.Fatura dal)
        {
            // There are no presence checks on the way out: every option is copied, so the response
            // shows the Fatura object's current state, including options the request never set.
            TransactSupport = dal.TransactSupport;
            MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
            // KasayaIslenmesin is read here but not written by ToCom.
            KasayaIslenmesin = dal.KasayaIslenmesin;
            // KalemAdedi is taken as dal reports it; a value sent in JSON has no effect through
            // ToCom.
            KalemAdedi = dal.KalemAdedi;
            // FaturaTip is converted with ToJEnum and cast to JTFaturaTip?. Any exception sets it
            // to null, and the remaining options are still read.
            try
            {
                FaturaTip = (JTFaturaTip?)(dal.FaturaTip).ToJEnum();
            }
            catch
            {
                FaturaTip = null;
            }
            SonNumaraYazilsin = dal.SonNumaraYazilsin;
            OtoIskontoGetir = dal.OtoIskontoGetir;
            KosulluHesapla = dal.KosulluHesapla;
            SeriliHesapla = dal.SeriliHesapla;
            FiyatSistemineGoreHesapla = dal.FiyatSistemineGoreHesapla;
            StokKartinaGoreHesapla = dal.StokKartinaGoreHesapla;
            OtoVadeGunGetir = dal.OtoVadeGunGetir;
            OtomatikIslemTipiGetir = dal.OtomatikIslemTipiGetir;
            OtomatikOdemeKoduGetir = dal.OtomatikOdemeKoduGetir;
            MaliyetTipineGoreHesapla = dal.MaliyetTipineGoreHesapla;
            OtomatikCevrimYapilsin = dal.OtomatikCevrimYapilsin;
            KayitliNumaraOtomatikGuncellensin = dal.KayitliNumaraOtomatikGuncellensin;
            // Siralama is copied as is, without the isAssigned check that ToCom applies.
            Siralama = dal.Siralama;
            // EPostaGonderilsin is read back, although ToCom leaves it alone.
            EPostaGonderilsin = dal.EPostaGonderilsin;
            OtoNakliyeKatSayisiGetir = dal.OtoNakliyeKatSayisiGetir;
            OtoBolgeFarkIskGetir = dal.OtoBolgeFarkIskGetir;
            RiskKontrol = dal.RiskKontrol;
            // From this class, TahsilatKalemAdedi can only be read, as can KalemAdedi and
            // OdemeKalemAdedi.
            TahsilatKalemAdedi = dal.TahsilatKalemAdedi;
            TahsilatKayitKullan = dal.TahsilatKayitKullan;
            AcikBelgeTahsilat = dal.AcikBelgeTahsilat;
            BaglantiKontrol = dal.BaglantiKontrol;
            FaturaOtvTevkifatHesaplansin = dal.FaturaOtvTevkifatHesaplansin;
            YuklemeGunuHesapla = dal.YuklemeGunuHesapla;
            ProjeKodKontrol = dal.ProjeKodKontrol;
            OdemeKalemAdedi = dal.OdemeKalemAdedi;
            OdemeKayitKullan = dal.OdemeKayitKullan;
        }
    }
}
