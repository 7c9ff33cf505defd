/*
 * Moves one cell movement line between JSON and a NetOpenX50.HucreHareketKalem COM object in both
 * directions. ToJson copies StokKodu, HucreKodu and NetMiktar unconditionally, while ToCom writes
 * each one only when the model has it set. SeriList travels in JSON but is not touched by either
 * method.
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
    /// Dinamik depo hücre hareket kalemi (NetOpenX50.HucreHareketKalem)
    /// </summary>
    public partial class DynWarehsSlipCellLines : IModel
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HucreKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? NetMiktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ItemSlipLineSeries> SeriList { get; set; }

        public void ToJson(NetOpenX50.HucreHareketKalem dal)
        {
            StokKodu = dal.StokKodu;
            HucreKodu = dal.HucreKodu;
            NetMiktar = dal.NetMiktar;
        }

        /// <summary>
        /// Example: a body with only NetMiktar = 5 sets dal.NetMiktar to 5, and dal.StokKodu and
        /// dal.HucreKodu keep the values dal already had. NetMiktar = 0 is also written, because
        /// only null is skipped.
        /// </summary>
        public void ToCom(ref NetOpenX50.HucreHareketKalem dal)
        {
            if (StokKodu.isAssigned())
                dal.StokKodu = StokKodu;
            if (HucreKodu.isAssigned())
                dal.HucreKodu = HucreKodu;
            if (NetMiktar.HasValue)
                dal.NetMiktar = NetMiktar.Value;
        }
    }
}
