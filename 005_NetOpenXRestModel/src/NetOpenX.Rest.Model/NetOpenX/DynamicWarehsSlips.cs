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
    /// Dinamik depo belgesi (NetOpenX50.DinamikDepo)
    /// </summary>
    public partial class DynamicWarehsSlips : IModel
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTDepoHareketTipi? HareketTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTDepoBelgeTipi? BelgeTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<DynWarehsSlipLines> Harekets { get; set; }

        public void ToJson(NetOpenX50.DinamikDepo dal)
        {
            // HareketTipi and BelgeTipi go to yeniDinamikDepo and the BLL reads the Harekets itself: no other DinamikDepo member is carried.
        }

        public void ToCom(ref NetOpenX50.DinamikDepo dal)
        {
            // HareketTipi and BelgeTipi go to yeniDinamikDepo and the BLL writes the Harekets itself: no other DinamikDepo member is carried.
        }
    }
}
