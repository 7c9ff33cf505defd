using Newtonsoft.Json.Linq;
using System;


using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// FinishedGoodsReceiptParam
    /// </summary>
    public class FinishedGoodsReceiptParam {
        /// <summary>
        /// Gets or Sets Meta
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
    
        /// <summary>
        /// Gets or Sets IsEmriNoAralikAlt
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IsEmriNoAralikAlt { get; set; }
    
        /// <summary>
        /// Gets or Sets IsEmriNoAralikUst
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IsEmriNoAralikUst { get; set; }
    
        /// <summary>
        /// Gets or Sets TarihAralikAlt
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? TarihAralikAlt { get; set; }
    
        /// <summary>
        /// Gets or Sets TarihAralikUst
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? TarihAralikUst { get; set; }
    
        /// <summary>
        /// Gets or Sets VardiyaAralikAlt
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? VardiyaAralikAlt { get; set; }
    
        /// <summary>
        /// Gets or Sets VardiyaAralikUst
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? VardiyaAralikUst { get; set; }
    
        /// <summary>
        /// Gets or Sets FislerIsEmriBazindaTekTekOlusturulsun
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? FislerIsEmriBazindaTekTekOlusturulsun { get; set; }
    
        /// <summary>
        /// Gets or Sets FisNoSerisi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FisNoSerisi { get; set; }
    
        /// <summary>
        /// Gets or Sets KayitTarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? KayitTarihi { get; set; }
    
        /// <summary>
        /// Gets or Sets Oncelik
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Oncelik { get; set; }
    
        /// <summary>
        /// Gets or Sets DepoOnceligi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTUAKDepoOncelik? DepoOnceligi { get; set; }
    
        /// <summary>
        /// Gets or Sets GirisDepo
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GirisDepo { get; set; }
    
        /// <summary>
        /// Gets or Sets CikisDepo
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? CikisDepo { get; set; }
    
        /// <summary>
        /// Gets or Sets FislerOtomatikUretilsin
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? FislerOtomatikUretilsin { get; set; }
    
        /// <summary>
        /// Gets or Sets OtoYariMamullerdeGirdiCikti
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtoYariMamullerdeGirdiCikti { get; set; }
    
        /// <summary>
        /// Gets or Sets OtoYariMamullerdeStoktanKullan
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtoYariMamullerdeStoktanKullan { get; set; }
    
        /// <summary>
        /// Gets or Sets MamullerOlcuBirimi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTMamulOlcuBirimi? MamullerOlcuBirimi { get; set; }
    
        /// <summary>
        /// Gets or Sets Bakiye
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBakiye? Bakiye { get; set; }
    
        /// <summary>
        /// Gets or Sets HataliKayitlarPolitikasi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTHataliKayitPolitikasi? HataliKayitlarPolitikasi { get; set; }
    }
}
