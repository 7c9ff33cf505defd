/*
 * Reads one NetOpenX50.DepoHareket into JSON form by copying StokKodu and Miktar. There is no
 * ToCom here, and HucreHareketKalems is not filled, so the caller must add any cell lines to that
 * list.
 */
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
    /// Dinamik depo hareketi (NetOpenX50.DepoHareket)
    /// </summary>
    public partial class DynWarehsSlipLines : IModel
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<DynWarehsSlipCellLines> HucreHareketKalems { get; set; }

        /// <summary>
        /// Both properties are overwritten on every call, so an instance that is reused ends up
        /// holding the values of the last line it was given.
        /// </summary>
        public void ToJson(NetOpenX50.DepoHareket dal)
        {
            StokKodu = dal.StokKodu;
            Miktar = dal.Miktar;
        }
    }
}
