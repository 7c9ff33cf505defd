/*
 * Maps a quality control transaction's SIRANO between a NetOpenX50.KaliteKontrolHareketi object
 * and JSON. It also holds a nested measurement list that travels only through JSON.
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
    /// Kalite kontrol hareketi (NetOpenX50.KaliteKontrolHareketi)
    /// </summary>
    public partial class QualityControlTransaction : IModel
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SIRANO { get; set; }

        /// <summary>
        /// Neither method here touches this list. It is serialized as-is and omitted when null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<QualityControlMeasurement> QualityControlMeasurementList { get; set; }

        public void ToJson(NetOpenX50.KaliteKontrolHareketi dal)
        {
            SIRANO = dal.SIRANO;
        }

        /// <summary>
        /// Writes only when SIRANO is set and differs from dal.SIRANO, so an unchanged value is
        /// never reassigned.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.KaliteKontrolHareketi dal)
        {
            if (SIRANO.HasValue && SIRANO.Value != dal.SIRANO)
                dal.SIRANO = SIRANO.Value;
        }
    }
}
