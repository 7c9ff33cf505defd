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
    /// Kasa son bakiyesi (Kasa.KasaSonBakiye)
    /// </summary>
    public partial class SafeDepositBalances : IModel
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        public void ToJson(NetOpenX50.KasaBakiye dal)
        {
            // Ne sunucu kodu ne de istemci (009) bu modelin bir alanını adlandırıyor; eşlenecek alan yok.
        }
    }
}
