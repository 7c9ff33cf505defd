using Newtonsoft.Json.Linq;
using System;


using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Client.Model.Enums;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// FinishedGoodsReceiptResult
    /// </summary>
    public class FinishedGoodsReceiptResult {
        /// <summary>
        /// Gets or Sets Meta
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
    
        /// <summary>
        /// Gets or Sets Fisno
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Fisno { get; set; }
    
        /// <summary>
        /// Gets or Sets IsEmriNo
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IsEmriNo { get; set; }
    
        /// <summary>
        /// Gets or Sets MamulKodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MamulKodu { get; set; }
    
        /// <summary>
        /// Gets or Sets MamulAdi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MamulAdi { get; set; }
    
        /// <summary>
        /// Gets or Sets YapilandirmaKodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapilandirmaKodu { get; set; }
    
        /// <summary>
        /// Gets or Sets YapilandirmaAciklama
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapilandirmaAciklama { get; set; }
    
        /// <summary>
        /// Gets or Sets IsEmriBakiyesi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? IsEmriBakiyesi { get; set; }
    
        /// <summary>
        /// Gets or Sets UretilecekMiktar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? UretilecekMiktar { get; set; }
    
        /// <summary>
        /// Gets or Sets FireMiktari
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? FireMiktari { get; set; }
    
        /// <summary>
        /// Gets or Sets DepoKodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DepoKodu { get; set; }
    
        /// <summary>
        /// Gets or Sets BaslangicTarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BaslangicTarihi { get; set; }
    
        /// <summary>
        /// Gets or Sets BitisTarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BitisTarihi { get; set; }
    
        /// <summary>
        /// Gets or Sets TeslimTarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? TeslimTarihi { get; set; }
    
        /// <summary>
        /// Gets or Sets SiparisNo
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SiparisNo { get; set; }
    
        /// <summary>
        /// Gets or Sets SiparisSiraNo
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SiparisSiraNo { get; set; }
    
        /// <summary>
        /// Gets or Sets ProjeKodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKodu { get; set; }
    
        /// <summary>
        /// Gets or Sets SERILOTNO
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SERILOTNO { get; set; }
    
        /// <summary>
        /// Gets or Sets RevizyonNo
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RevizyonNo { get; set; }
    
        /// <summary>
        /// Gets or Sets DURUM
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTUskSonucDurum? DURUM { get; set; }
    
        /// <summary>
        /// Gets or Sets HataStrList
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public StrList HataStrList { get; set; }
    }
}
