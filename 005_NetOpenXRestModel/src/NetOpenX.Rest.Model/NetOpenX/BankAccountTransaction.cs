/*
 * Maps the OtoSiraNo sequence number of a bank account transaction between JSON, the
 * NetOpenX50.BankaHesTra COM object and a DataRow. The DataRow path goes through a property map
 * that is built by reflection on first use and kept in the static table field.
 */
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
    /// Banka hesap hareketi (TBLBNKHESTRA); BankaHesapTraBll kaydı OTOSIRANO ile bulur
    /// </summary>
    [JXCLass("TBLBNKHESTRA", "OTOSIRANO")]
    public partial class BankAccountTransaction : IModel
    {
        /// <summary>
        /// Shared by all instances; it is filled on the first ToJson(DataRow) call and reused
        /// afterwards.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OTOSIRANO")]
        public int? OtoSiraNo { get; set; }

        public void ToJson(NetOpenX50.BankaHesTra dal)
        {
            OtoSiraNo = dal.OtoSiraNo;
        }

        public void ToCom(ref NetOpenX50.BankaHesTra dal)
        {
            if (OtoSiraNo.HasValue)
            {
                dal.OtoSiraNo = OtoSiraNo.Value;
            }
        }

        public void ToJson(DataRow rs)
        {
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }
            // If the map has no OtoSiraNo entry, the property keeps its previous value rather than
            // being cleared.
            if (table.ContainsKey("OtoSiraNo"))
            {
                OtoSiraNo = ModelCommon.GetValue(rs, table["OtoSiraNo"]);
            }
        }
    }
}
