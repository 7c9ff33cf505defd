/*
 * Maps a safe record between a NetOpenX50.Kasa COM object, a TBLKASA database row and JSON. Sira
 * and Tip are the mapped values. ToJson(dal) copies both out, and ToCom writes back whichever are
 * set. ToJson(DataRow) reads both through a column map that is built once and shared. KdvKalems is
 * not handled by any method here.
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
    /// Kasa kaydı (TBLKASA); KasaBll kaydı SIRA ile bulur, işlemi Tip ile seçer
    /// </summary>
    [JXCLass("TBLKASA", "SIRA")]
    public partial class SafeDeposits : IModel
    {
        /// <summary>
        /// Property-to-column map shared by every instance. It is built lazily by the first
        /// ToJson(DataRow) call.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SIRA")]
        public int? Sira { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TIP")]
        public string Tip { get; set; }

        /// <summary>
        /// No method here reads or writes this list. It moves only through JSON and is dropped from
        /// output when null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<JKasaKdv> KdvKalems { get; set; }

        public void ToJson(NetOpenX50.Kasa dal)
        {
            Sira = dal.Sira;
            Tip = dal.Tip;
        }

        /// <summary>
        /// Sira = 0 is still written because only null is skipped. Tip is written only when
        /// isAssigned accepts it. Anything skipped keeps dal's existing value.
        /// </summary>
        public void ToCom(ref NetOpenX50.Kasa dal)
        {
            if (Sira.HasValue)
            {
                dal.Sira = Sira.Value;
            }
            if (Tip.isAssigned())
            {
                dal.Tip = Tip;
            }
        }

        /// <summary>
        /// Each guarded read is skipped when the map lacks that key, so the property keeps its
        /// prior value. The map is built once and shared across instances.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }
            if (table.ContainsKey("Sira"))
            {
                Sira = ModelCommon.GetValue(rs, table["Sira"]);
            }
            if (table.ContainsKey("Tip"))
            {
                Tip = ModelCommon.GetValue(rs, table["Tip"]);
            }
        }
    }
}
