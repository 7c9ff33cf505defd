using Newtonsoft.Json;
using System;
using System.Net.Http;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// Every member is nullable and marked NullValueHandling.Ignore, so a new instance serializes
    /// only the fields that were set; HareketTip and SonKulTar stay out of the JSON unless
    /// assigned. Miktar and Miktar2 are double?, so null means no quantity was given, while 0 is
    /// sent as 0. Member names, including the uppercase ACIKLAMA3, are the JSON keys because no
    /// attribute renames them, so their spelling must be kept.
    /// </summary>
    public class ItemSlipLineSeries
    {

        /// <summary>
        /// Meta
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// 1.Seri
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri1 { get; set; }

        /// <summary>
        /// 1.Seri Açıklama
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri2 { get; set; }

        /// <summary>
        /// 1.Seri Uyarı Açıklaması
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama1 { get; set; }

        /// <summary>
        /// 1.Seri Açıklama
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama2 { get; set; }

        /// <summary>
        /// 1.Seri Miktar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }

        /// <summary>
        /// Hareket Tipi
        ///Hareket Tipi, Stok desteklediğinde çıkış hareketlerlerinde kullanabilirsiniz
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? HareketTip { get; set; }


        /// <summary>
        /// 2.Seri
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri3 { get; set; }

        /// <summary>
        /// 2.Seri Açıklama
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri4 { get; set; }

        /// <summary>
        /// 2.Seri Açıklama
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ACIKLAMA3 { get; set; }

        /// <summary>
        /// 2.Seri Uyarı Açıklaması
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama4 { get; set; }

        /// <summary>
        /// 2.Seri Miktar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar2 { get; set; }


        /// <summary>
        /// Son Kullanım Tarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? SonKulTar { get; set; }


    }
}
