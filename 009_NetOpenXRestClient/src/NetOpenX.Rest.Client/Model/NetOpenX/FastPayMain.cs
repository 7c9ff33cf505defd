using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;


using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// FastPayMain
    /// </summary>
    public class FastPayMain {
        /// <summary>
        /// Gets or Sets Meta
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
    
        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
    
        /// <summary>
        /// Gets or Sets KasaKod
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KasaKod { get; set; }
    
        /// <summary>
        /// Gets or Sets IslemTarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? IslemTarihi { get; set; }
    
        /// <summary>
        /// Gets or Sets CariKod
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKod { get; set; }
    
        /// <summary>
        /// Gets or Sets BelgeNo
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeNo { get; set; }
    
        /// <summary>
        /// Gets or Sets DOVTIP
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DOVTIP { get; set; }
    
        /// <summary>
        /// Gets or Sets OdemeKalemAdedi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OdemeKalemAdedi { get; set; }
    
        /// <summary>
        /// Gets or Sets Odemes
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<FastPay> Odemes { get; set; }
    }
}
