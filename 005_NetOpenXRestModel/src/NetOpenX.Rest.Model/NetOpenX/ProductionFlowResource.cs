/*
 * Carries a production flow resource between JSON and a NetOpenX50.UAKKaynak COM object. ToJson
 * copies four values out of the object, and ToCom writes back only those that are non-null. Null
 * properties are left out of serialized JSON.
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
    /// Üretim akış kontrol kaynağı (NetOpenX50.UAKKaynak)
    /// </summary>
    public partial class ProductionFlowResource : IModel
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? MRPISCI_ID { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GozSayisi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Omur { get; set; }

        /// <summary>
        /// Copies all four values with no checks, overwriting whatever this model held before.
        /// </summary>
        public void ToJson(NetOpenX50.UAKKaynak dal)
        {
            MRPISCI_ID = dal.MRPISCI_ID;
            Miktar = dal.Miktar;
            GozSayisi = dal.GozSayisi;
            Omur = dal.Omur;
        }

        /// <summary>
        /// Each value is written only when it has one, and zero counts as a value. So Miktar = 0
        /// sets dal.Miktar to 0, while a null Miktar leaves dal's current value in place.
        /// </summary>
        public void ToCom(ref NetOpenX50.UAKKaynak dal)
        {
            if (MRPISCI_ID.HasValue)
                dal.MRPISCI_ID = MRPISCI_ID.Value;
            if (Miktar.HasValue)
                dal.Miktar = Miktar.Value;
            if (GozSayisi.HasValue)
                dal.GozSayisi = GozSayisi.Value;
            if (Omur.HasValue)
                dal.Omur = Omur.Value;
        }
    }
}
