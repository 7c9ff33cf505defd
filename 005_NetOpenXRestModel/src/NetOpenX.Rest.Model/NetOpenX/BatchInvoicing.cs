using System;
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Toplu faturalama (NetOpenX50.TopluFatura): irsaliyeleri faturalaştırır
    /// </summary>
    public partial class BatchInvoicing : IModel
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFaturaTip FaturaTip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public StrList Faturalasanlar { get; set; }

        public void ToJson(NetOpenX50.TopluFatura dal)
        {
            // FaturaTip goes to yeniTopluFatura and the BLL reads Faturalasanlar itself: no other TopluFatura member is carried.
        }

        public void ToCom(ref NetOpenX50.TopluFatura dal)
        {
            // FaturaTip goes to yeniTopluFatura: no other TopluFatura member is carried.
        }
    }
}
