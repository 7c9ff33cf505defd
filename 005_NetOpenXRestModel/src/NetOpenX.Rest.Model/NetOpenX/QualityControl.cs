/*
 * Maps a quality control header between a NetOpenX50.KaliteKontrol COM object, a database row and
 * JSON, with KaliteKontrolNo as the only mapped value. Each transaction in
 * QualityControlTransactionList carries its own measurement list, but no method here fills or
 * writes that list. ToJson(DataRow) reads through a column map that is built once and shared.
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
    /// Kalite kontrol kaydı (NetOpenX50.KaliteKontrol)
    /// </summary>
    [JXCLass("TBLKKMAS", "KaliteKontrolNo")]
    public partial class QualityControl : IModel
    {
        /// <summary>
        /// Column map shared across all instances. It is filled on the first ToJson(DataRow) call
        /// and reused after that.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KALITEKONTROLNO")]
        public string KaliteKontrolNo { get; set; }

        /// <summary>
        /// No method here reads or writes this list. It travels only through JSON and is omitted
        /// when null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<QualityControlTransaction> QualityControlTransactionList { get; set; }

        public void ToJson(NetOpenX50.KaliteKontrol dal)
        {
            KaliteKontrolNo = dal.KaliteKontrolNo;
        }

        public void ToCom(ref NetOpenX50.KaliteKontrol dal)
        {
            if (KaliteKontrolNo.isAssigned())
                dal.KaliteKontrolNo = KaliteKontrolNo;
        }

        /// <summary>
        /// Writes only when the number is set and differs from dal's current value. An unchanged
        /// number is not assigned again.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.KaliteKontrol dal)
        {
            if (KaliteKontrolNo.isAssigned() && KaliteKontrolNo != dal.KaliteKontrolNo)
                dal.KaliteKontrolNo = KaliteKontrolNo;
        }

        /// <summary>
        /// The map is created lazily. A missing KaliteKontrolNo entry leaves the property unchanged
        /// rather than throwing.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            if (table.isNotAssigned())
                table = GetType().GetClassAllProperty();

            if (table.ContainsKey("KaliteKontrolNo"))
                KaliteKontrolNo = ModelCommon.GetValue(rs, table["KaliteKontrolNo"]);
        }
    }
}
