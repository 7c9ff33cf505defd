using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Bağlantı ana kaydı (BaglantiAna) ve bağlantıları
    /// </summary>
    public partial class ContractsMain : IModel
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<Contracts> Baglantis { get; set; }

        public void ToJson(NetOpenX50.BaglantiAna dal)
        {
            // Bağlantılar (Baglantis) BaglantiAnaBll tarafından get_Baglanti(i) ile tek tek okunur; ana kayıttan okunan başka bir model alanı yok.
        }
    }
}
