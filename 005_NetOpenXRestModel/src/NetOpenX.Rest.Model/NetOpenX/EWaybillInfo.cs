using System;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.DTO;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// e-İrsaliye ek bilgileri (ItemSlips.EIrsEkBilgi)
    /// </summary>
    public partial class EWaybillInfo : IModel
    {
        /// <summary>
        /// Meta
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Plaka
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PLAKA { get; set; }

        /// <summary>
        /// Taşıyıcı VKN
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TASIYICIVKN { get; set; }

        /// <summary>
        /// Taşıyıcı adı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TASIYICIADI { get; set; }

        /// <summary>
        /// Taşıyıcı ilçe
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TASIYICIILCE { get; set; }

        /// <summary>
        /// Taşıyıcı il
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TASIYICIIL { get; set; }

        /// <summary>
        /// Taşıyıcı ülke
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TASIYICIULKE { get; set; }

        /// <summary>
        /// Taşıyıcı posta kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TASIYICIPOSTAKODU { get; set; }

        /// <summary>
        /// 1. şoför adı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SOFOR1ADI { get; set; }

        /// <summary>
        /// 1. şoför soyadı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SOFOR1SOYADI { get; set; }

        /// <summary>
        /// 1. şoför açıklama
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SOFOR1ACIKLAMA { get; set; }

        /// <summary>
        /// 1. şoför TCKN
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SOFOR1TCKN { get; set; }

        /// <summary>
        /// 2. şoför adı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SOFOR2ADI { get; set; }

        /// <summary>
        /// 2. şoför soyadı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SOFOR2SOYADI { get; set; }

        /// <summary>
        /// 2. şoför açıklama
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SOFOR2ACIKLAMA { get; set; }

        /// <summary>
        /// 2. şoför TCKN
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SOFOR2TCKN { get; set; }

        /// <summary>
        /// 3. şoför adı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SOFOR3ADI { get; set; }

        /// <summary>
        /// 3. şoför soyadı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SOFOR3SOYADI { get; set; }

        /// <summary>
        /// 3. şoför açıklama
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SOFOR3ACIKLAMA { get; set; }

        /// <summary>
        /// 3. şoför TCKN
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SOFOR3TCKN { get; set; }

        /// <summary>
        /// Sevk tarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? SEVKTAR { get; set; }

        /// <summary>
        /// 1. dorse plakası
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DORSEPLAKA1 { get; set; }

        /// <summary>
        /// 2. dorse plakası
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DORSEPLAKA2 { get; set; }

        /// <summary>
        /// 3. dorse plakası
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DORSEPLAKA3 { get; set; }

        /// <summary>
        /// Matbu numara
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MATBUNO { get; set; }

        /// <summary>
        /// Matbu tarih
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? MATBUTARIH { get; set; }

        /// <summary>
        /// Matbu numara kullanılsın
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MATBUKULLANILSIN { get; set; }
    }
}
