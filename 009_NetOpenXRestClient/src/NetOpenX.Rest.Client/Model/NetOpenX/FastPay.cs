using Newtonsoft.Json.Linq;


using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// FastPay
    /// </summary>
    public class FastPay {
        /// <summary>
        /// Gets or Sets Meta
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
    
        /// <summary>
        /// Gets or Sets KrtKodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KrtKodu { get; set; }
    
        /// <summary>
        /// Gets or Sets TaksitSay
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? TaksitSay { get; set; }
    
        /// <summary>
        /// Gets or Sets DovTutar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DovTutar { get; set; }
    
        /// <summary>
        /// Gets or Sets Kur
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kur { get; set; }
    
        /// <summary>
        /// Gets or Sets Tutar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Tutar { get; set; }
    
        /// <summary>
        /// Gets or Sets KartNo
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KartNo { get; set; }
    
        /// <summary>
        /// Gets or Sets CRapKod1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CRapKod1 { get; set; }
    
        /// <summary>
        /// Gets or Sets CRapKod2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CRapKod2 { get; set; }
    
        /// <summary>
        /// Gets or Sets Proje_Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Proje_Kodu { get; set; }
    
        /// <summary>
        /// Gets or Sets Plasiyer_Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Plasiyer_Kodu { get; set; }
    
        /// <summary>
        /// Gets or Sets Referans_Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Referans_Kodu { get; set; }
    
        /// <summary>
        /// Gets or Sets Entegrefkey
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Entegrefkey { get; set; }
    
        /// <summary>
        /// Gets or Sets Aciklama
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }
    
        /// <summary>
        /// Gets or Sets KasaKod
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KasaKod { get; set; }
    
        /// <summary>
        /// Gets or Sets PuanKullan
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? PuanKullan { get; set; }
    
        /// <summary>
        /// Gets or Sets ODEMETIPI
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTOdemeTipi? ODEMETIPI { get; set; }
    }
}
