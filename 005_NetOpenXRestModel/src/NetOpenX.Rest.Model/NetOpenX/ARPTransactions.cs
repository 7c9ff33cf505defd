/*
 * Holds a TBLCAHAR row's INC_KEY_NUMBER and nothing else. It moves that key between the model, the
 * NetOpenX50.CariHareket object and a DataRow, and the JXCLass attributes name the table and key
 * column the row mapping relies on.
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
    /// Cari hareket kaydı (TBLCAHAR); CariHareketBll kaydı INC_KEY_NUMBER ile bulur
    /// </summary>
    [JXCLass("TBLCAHAR", "INC_KEY_NUMBER")]
    public partial class ARPTransactions : IModel
    {
        /// <summary>
        /// Property-to-column map shared by every instance, built on the first DataRow read.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("INC_KEY_NUMBER")]
        public int? IncKeyNo { get; set; }

        public void ToJson(NetOpenX50.CariHareket dal)
        {
            IncKeyNo = dal.IncKeyNo;
        }

        public void ToCom(ref NetOpenX50.CariHareket dal)
        {
            if (IncKeyNo.HasValue)
            {
                dal.IncKeyNo = IncKeyNo.Value;
            }
        }

        public void ToComUpdated(ref NetOpenX50.CariHareket dal)
        {
            // The key is written only when it differs from the object's value, so an unchanged key
            // leaves the setter uncalled.
            if (IncKeyNo.HasValue && IncKeyNo.Value != dal.IncKeyNo)
            {
                dal.IncKeyNo = IncKeyNo.Value;
            }
        }

        public void ToJson(DataRow rs)
        {
            // Only a null map triggers the build: the object overload of isNotAssigned tests for
            // null and DBNull.
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }
            // A property with no mapped column is skipped and keeps its previous value.
            if (table.ContainsKey("IncKeyNo"))
            {
                IncKeyNo = ModelCommon.GetValue(rs, table["IncKeyNo"]);
            }
        }
    }
}
