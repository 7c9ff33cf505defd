using Newtonsoft.Json.Linq;
using System;


using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// EWaybillInfo
    /// </summary>
    public class EWaybillInfo {
        /// <summary>
        /// Gets or Sets Meta
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
    
        /// <summary>
        /// Gets or Sets PLAKA
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PLAKA { get; set; }
    
        /// <summary>
        /// Gets or Sets TASIYICIVKN
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TASIYICIVKN { get; set; }
    
        /// <summary>
        /// Gets or Sets TASIYICIADI
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TASIYICIADI { get; set; }
    
        /// <summary>
        /// Gets or Sets TASIYICIILCE
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TASIYICIILCE { get; set; }
    
        /// <summary>
        /// Gets or Sets TASIYICIIL
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TASIYICIIL { get; set; }
    
        /// <summary>
        /// Gets or Sets TASIYICIULKE
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TASIYICIULKE { get; set; }
    
        /// <summary>
        /// Gets or Sets TASIYICIPOSTAKODU
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TASIYICIPOSTAKODU { get; set; }
    
        /// <summary>
        /// Gets or Sets SOFOR1ADI
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SOFOR1ADI { get; set; }
    
        /// <summary>
        /// Gets or Sets SOFOR1SOYADI
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SOFOR1SOYADI { get; set; }
    
        /// <summary>
        /// Gets or Sets SOFOR1ACIKLAMA
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SOFOR1ACIKLAMA { get; set; }
    
        /// <summary>
        /// Gets or Sets SOFOR1TCKN
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SOFOR1TCKN { get; set; }
    
        /// <summary>
        /// Gets or Sets SOFOR2ADI
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SOFOR2ADI { get; set; }
    
        /// <summary>
        /// Gets or Sets SOFOR2SOYADI
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SOFOR2SOYADI { get; set; }
    
        /// <summary>
        /// Gets or Sets SOFOR2ACIKLAMA
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SOFOR2ACIKLAMA { get; set; }
    
        /// <summary>
        /// Gets or Sets SOFOR2TCKN
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SOFOR2TCKN { get; set; }
    
        /// <summary>
        /// Gets or Sets SOFOR3ADI
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SOFOR3ADI { get; set; }
    
        /// <summary>
        /// Gets or Sets SOFOR3SOYADI
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SOFOR3SOYADI { get; set; }
    
        /// <summary>
        /// Gets or Sets SOFOR3ACIKLAMA
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SOFOR3ACIKLAMA { get; set; }
    
        /// <summary>
        /// Gets or Sets SOFOR3TCKN
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SOFOR3TCKN { get; set; }
    
        /// <summary>
        /// Gets or Sets SEVKTAR
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? SEVKTAR { get; set; }
    
        /// <summary>
        /// Gets or Sets DORSEPLAKA1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DORSEPLAKA1 { get; set; }
    
        /// <summary>
        /// Gets or Sets DORSEPLAKA2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DORSEPLAKA2 { get; set; }
    
        /// <summary>
        /// Gets or Sets DORSEPLAKA3
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DORSEPLAKA3 { get; set; }
    
        /// <summary>
        /// Gets or Sets MATBUNO
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MATBUNO { get; set; }
    
        /// <summary>
        /// Gets or Sets MATBUTARIH
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? MATBUTARIH { get; set; }
    
        /// <summary>
        /// Gets or Sets MATBUKULLANILSIN
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MATBUKULLANILSIN { get; set; }
    }
}
