using NetOpenX.Rest.Client.Model.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// Siparis, Irsaliye, Fatura, Proforma, İskonto, Jetpos, Odeme, Tahsilat - Belge
    /// </summary>
    public class ItemSlips
    {
        /// <summary>
        /// Seri 
        /// </summary>
        public string Seri { get; set; }


        /// <summary>
        /// Cari, Sorumlu, Proje,Forex ve fatura seviyeli bilgileri barındırır.
        /// </summary>
        public ItemSlipsHeader FatUst { get; set; }

        /// <summary>
        /// eIrsaliye Ek Bilgileri
        /// </summary>
        public EWaybillInfo EIrsEkBilgi { get; set; }

        /// <summary>
        ///Sebze Meyve Hal Faaturası Masrafları
        /// </summary>
        public FruitVegMarketBillInfo HalFaturaMasraflari { get; set; }

        /// <summary>
        /// Serialize 
        /// </summary>
        /// <returns></returns>
        public string Serialize()
        {
            // Under Newtonsoft.Json, whose attributes mark these members, anything with
            // NullValueHandling.Ignore drops out of the JSON when null. That gives every bool?
            // option three states: null sends nothing, while false and true are sent as written.
            // The int? counts such as KalemAdedi work the same way: null omits the key and 0 is
            // sent as 0. For the lists Kalems, YedekKalems, Tahsilats and Odemes, null omits the
            // key, while an empty list is still written as an empty array. Seri, FatUst,
            // EIrsEkBilgi, HalFaturaMasraflari and Use64BitService carry no JsonProperty
            // attribute, so per-member null skipping does not cover them; whether a null there is
            // written depends on the helper's settings. Use64BitService is a plain bool, so it is
            // false unless set and can never be left unset the way the nullable options can.
            // Property names are used as the JSON keys because no attribute gives another name, so
            // renaming any member changes what is sent.
            return Helper.JSonSerializer<ItemSlips>.Serialize(this);
        }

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
        /// Toplam kayıt;
        /// 2 değerini verirseniz okunan tabloda son 2 kalemi Kalemler DataTable gönderir. 
        /// </summary>

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? KalemAdedi { get; set; }


        /// <summary>
        ///Fatura Tipi
        ///Guid Paramertede beirtilmem durumlarda kullanılır ve belge tipini bildirir. 
        /// </summary>

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFaturaTip? FaturaTip { get; set; }

        /// <summary>
        ///Belge Son Numara Yazılsın Mı
        ///Kayıtlı numarayı yazsın mı yazmasın mı. 
        /// </summary>

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SonNumaraYazilsin { get; set; }



        /// <summary>
        ///Önce Oto İskonto Getir
        /// </summary>

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtoIskontoGetir { get; set; }



        /// <summary>
        ///Koşullu Hesapla
        /// </summary>

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? KosulluHesapla { get; set; }


        /// <summary>
        ///Task Referans Nosu
        /// </summary>

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? InternalObjectAddress { get; set; }



        /// <summary>
        ///Serili Hesapla
        /// </summary>

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SeriliHesapla { get; set; }

        /// <summary>
        ///Fiyat Sistemine Göre Hesapla 
        ///Belge Fiyat uygula otomatik fiyat getirilsin mi getirilmesin mi
        /// </summary>

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? FiyatSistemineGoreHesapla { get; set; }

        /// <summary>
        ///Stok Kartına Göre Hesapla
        ///Belge stok kart otomatik hesapla otomatik fiyat ne getirilsin mi getirilmesin mi
        /// </summary>

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? StokKartinaGoreHesapla { get; set; }


        /// <summary>
        ///Oto Vade Gün Getir
        ///Cari Kartındaki Vadeyi Baz Alr 
        /// </summary>

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtoVadeGunGetir { get; set; }




        /// <summary>
        ///Oto İşlem Tipi Getir 
        ///İşlem Tipini Otomatik Getirir
        /// </summary>

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtomatikIslemTipiGetir { get; set; }


        /// <summary>
        ///Oto Odeme Kodu Getir
        /// </summary>

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtomatikOdemeKoduGetir { get; set; }


        /// <summary>
        ///Maliyet Tipine Göre Hesapla
        /// </summary>

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MaliyetTipineGoreHesapla { get; set; }



        /// <summary>
        ///Otomatik Çevrim Yapılsın mı
        ///Adet çevrimi otomatik yapılsın mı false gönderirsek miktar ile aynı olur
        /// </summary>

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtomatikCevrimYapilsin { get; set; }

        /// <summary>
        ///Kaydedici Numaraları Günceelensin mi
        ///Otomatik Kayıtlı numaraları  Günceelensin mi 
        /// </summary>

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? KayitliNumaraOtomatikGuncellensin { get; set; }

        /// <summary>
        /// Siralama is a plain string with no format check in this model, and whatever text is
        /// assigned is serialized as is. Null omits it, but an empty string is still written as a
        /// key with an empty value, so use null rather than an empty string to leave it out.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Siralama { get; set; }


        /// <summary>
        ///Mail Gönderilsin mi
        ///Otomatik Eposta Gönderilsin mi 
        /// </summary>

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? EPostaGonderilsin { get; set; }

        /// <summary>
        ///Oto Nakliye Kat Sayısı Getir
        ///Belgenin nakliye kat sayı alanı için
        /// </summary>

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtoNakliyeKatSayisiGetir { get; set; }

        /// <summary>
        ///Oto Bölge Farkı İskontosu Getir
        /// </summary>       
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtoBolgeFarkIskGetir { get; set; }

        /// <summary>
        /// Risk Kontrol Yapılsın mı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? RiskKontrol { get; set; }

        /// <summary>
        ///Tahsilat Kalem Adedi
        ///2 değerini verirseniz okunan tablo tahsilat varsa tahsilat tablosunda son 2 kalemi Kalemler DataTable gönderir. 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? TahsilatKalemAdedi { get; set; }

        /// <summary>
        ///Tahsilat Kayıt Kullan 
        ///Şahsi fatura kesmek için pey ücret hesaplaması için true gönderin
        /// </summary>

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TahsilatKayitKullan { get; set; }




        /// <summary>
        ///Acik Belge Tahsilat
        ///Açık Tahsilat İşlemi İçin True Gönderilmelidir.
        /// </summary>

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? AcikBelgeTahsilat { get; set; }


        /// <summary>
        ///Baglanti Kontrol 
        /// </summary>

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? BaglantiKontrol { get; set; }


        /// <summary>
        /// Fatura Otv Tevkifatı Hesaplansın mı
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
        ///Odeme Kalem Adedi
        ///2 değerini verirseniz okunan tablo ödeme varsa ödeme tabosunda son 2 kalemi Odemeler DataTable gönderir. 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OdemeKalemAdedi { get; set; }





        /// <summary>
        ///Odeme Kayıt Kullan 
        /// </summary>

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OdemeKayitKullan { get; set; }

        /// <summary>
        ///Satırlar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ItemSlipLines> Kalems { get; set; }

        /// <summary>
        /// Yedek Satırlar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ItemSlipLines> YedekKalems { get; set; }

        /// <summary>
        /// Tahsilat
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
