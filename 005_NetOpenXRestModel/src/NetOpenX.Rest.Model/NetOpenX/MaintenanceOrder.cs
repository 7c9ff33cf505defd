/*
 * Maps a maintenance order between JSON, the NetOpenX50.BakimEmri COM object and a TBLBAKIMEMRI
 * row. Only BakimEmriNo is converted, and none of the methods reads or writes
 * MaintenanceProcedureList.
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
    /// Bakım emri (NetOpenX50.BakimEmri)
    /// </summary>
    [JXCLass("TBLBAKIMEMRI", "BakimEmriNo")]
    public partial class MaintenanceOrder : IModel
    {
        /// <summary>
        /// Property-to-column map shared by every instance. It is built on the first
        /// ToJson(DataRow) call and reused afterward.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BAKIMEMRINO")]
        public string BakimEmriNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<MaintenanceProcedure> MaintenanceProcedureList { get; set; }

        public void ToJson(NetOpenX50.BakimEmri dal)
        {
            BakimEmriNo = dal.BakimEmriNo;
        }

        public void ToCom(ref NetOpenX50.BakimEmri dal)
        {
            if (BakimEmriNo.isAssigned())
                dal.BakimEmriNo = BakimEmriNo;
        }

        /// <summary>
        /// Unlike ToCom, this skips the assignment when the value already equals dal's, so an
        /// unchanged number is not written back.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.BakimEmri dal)
        {
            if (BakimEmriNo.isAssigned() && BakimEmriNo != dal.BakimEmriNo)
                dal.BakimEmriNo = BakimEmriNo;
        }

        /// <summary>
        /// If the map lacks BakimEmriNo, the property keeps whatever value it already had.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            if (table.isNotAssigned())
                table = GetType().GetClassAllProperty();

            if (table.ContainsKey("BakimEmriNo"))
                BakimEmriNo = ModelCommon.GetValue(rs, table["BakimEmriNo"]);
        }
    }
}
