/*
 * Maps a quality control measurement's sequence number between a NetOpenX50.KaliteKontrolOlcumu
 * object and JSON. There is a read path and a change-only write path, but no full write.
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
    /// Kalite kontrol ölçümü (NetOpenX50.KaliteKontrolOlcumu)
    /// </summary>
    public partial class QualityControlMeasurement : IModel
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OlcumSiraNo { get; set; }

        public void ToJson(NetOpenX50.KaliteKontrolOlcumu dal)
        {
            OlcumSiraNo = dal.OlcumSiraNo;
        }

        /// <summary>
        /// Writes only if OlcumSiraNo has a value that differs from dal's. For example, 3 against 3
        /// writes nothing, and 4 against 3 writes 4.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.KaliteKontrolOlcumu dal)
        {
            if (OlcumSiraNo.HasValue && OlcumSiraNo.Value != dal.OlcumSiraNo)
                dal.OlcumSiraNo = OlcumSiraNo.Value;
        }
    }
}
