using System.Collections.Generic;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Siparis, Irsaliye, Fatura, Proforma, İskonto, Jetpos, Odeme, Tahsilat - Belge
    /// </summary>
    public partial class ItemSlips : IModel
    {
        /// <summary>
        /// Meta
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Kart Adı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// Seri
        /// </summary>
        public string Seri { get; set; }

        /// <summary>
        /// Cari, Sorumlu, Proje, Forex ve fatura seviyeli bilgileri barındırır.
        /// </summary>
        public ItemSlipsHeader FatUst { get; set; }

        /// <summary>
        /// eIrsaliye Ek Bilgileri
        /// </summary>
        public EWaybillInfo EIrsEkBilgi { get; set; }

        /// <summary>
        /// Sebze Meyve Hal Faturası Masrafları
        /// </summary>
        public FruitVegMarketBillInfo HalFaturaMasraflari { get; set; }

        /// <summary>
        /// Transaction desteği
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }

        /// <summary>
        /// Muhasebeleşmiş belge
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MuhasebelesmisBelge { get; set; }

        /// <summary>
        /// Kasaya işlenmesin (tahsilat makbuzu / e-akaryakıt faturası)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? KasayaIslenmesin { get; set; }

        /// <summary>
        /// Toplam kayıt;
        /// 2 değerini verirseniz okunan tabloda son 2 kalemi Kalemler DataTable gönderir.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? KalemAdedi { get; set; }

        /// <summary>
        /// Fatura Tipi
        /// Guid parametrede belirtilmeme durumlarında kullanılır ve belge tipini bildirir.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFaturaTip? FaturaTip { get; set; }

        /// <summary>
        /// Belge Son Numara Yazılsın Mı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SonNumaraYazilsin { get; set; }

        /// <summary>
        /// Önce Oto İskonto Getir
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtoIskontoGetir { get; set; }

        /// <summary>
        /// Koşullu Hesapla
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? KosulluHesapla { get; set; }

        /// <summary>
        /// Task Referans Nosu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? InternalObjectAddress { get; set; }

        /// <summary>
        /// Serili Hesapla
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SeriliHesapla { get; set; }

        /// <summary>
        /// Fiyat Sistemine Göre Hesapla
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? FiyatSistemineGoreHesapla { get; set; }

        /// <summary>
        /// Stok Kartına Göre Hesapla
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? StokKartinaGoreHesapla { get; set; }

        /// <summary>
        /// Oto Vade Gün Getir
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtoVadeGunGetir { get; set; }

        /// <summary>
        /// Oto İşlem Tipi Getir
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtomatikIslemTipiGetir { get; set; }

        /// <summary>
        /// Oto Ödeme Kodu Getir
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtomatikOdemeKoduGetir { get; set; }

        /// <summary>
        /// Maliyet Tipine Göre Hesapla
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MaliyetTipineGoreHesapla { get; set; }

        /// <summary>
        /// Otomatik Çevrim Yapılsın mı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtomatikCevrimYapilsin { get; set; }

        /// <summary>
        /// Kayıtlı numaralar otomatik güncellensin mi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? KayitliNumaraOtomatikGuncellensin { get; set; }

        /// <summary>
        /// Sıralama
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Siralama { get; set; }

        /// <summary>
        /// Otomatik E-posta Gönderilsin mi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? EPostaGonderilsin { get; set; }

        /// <summary>
        /// Oto Nakliye Kat Sayısı Getir
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtoNakliyeKatSayisiGetir { get; set; }

        /// <summary>
        /// Oto Bölge Farkı İskontosu Getir
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtoBolgeFarkIskGetir { get; set; }

        /// <summary>
        /// Risk Kontrol Yapılsın mı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? RiskKontrol { get; set; }

        /// <summary>
        /// Tahsilat Kalem Adedi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? TahsilatKalemAdedi { get; set; }

        /// <summary>
        /// Tahsilat Kayıt Kullan
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TahsilatKayitKullan { get; set; }

        /// <summary>
        /// Açık Belge Tahsilat
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? AcikBelgeTahsilat { get; set; }

        /// <summary>
        /// Bağlantı Kontrol
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? BaglantiKontrol { get; set; }

        /// <summary>
        /// Fatura ÖTV Tevkifatı Hesaplansın mı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? FaturaOtvTevkifatHesaplansin { get; set; }

        /// <summary>
        /// Yükleme Günü Hesaplansın mı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? YuklemeGunuHesapla { get; set; }

        /// <summary>
        /// Proje Kodu Kontrol Yapılsın mı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? ProjeKodKontrol { get; set; }

        /// <summary>
        /// Ödeme Kalem Adedi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OdemeKalemAdedi { get; set; }

        /// <summary>
        /// Ödeme Kayıt Kullan
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OdemeKayitKullan { get; set; }

        /// <summary>
        /// Satırlar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ItemSlipLines> Kalems { get; set; }

        /// <summary>
        /// Yedek Satırlar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ItemSlipLines> YedekKalems { get; set; }

        /// <summary>
        /// Tahsilatlar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<MixedReceipts> Tahsilats { get; set; }

        /// <summary>
        /// Ödemeler
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<FastPay> Odemes { get; set; }

        /// <summary>
        /// 64bit Rest Servisinden Çalışsın mı
        /// </summary>
        public bool Use64BitService { get; set; }
    }
}
