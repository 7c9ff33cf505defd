/*
 * Maps a currency record between the NetOpenX50.Doviz COM object, a DataRow and JSON, carrying
 * only Sira and ISIM. ToJson(Doviz) copies both values without checks. ToCom writes only the
 * values that are present, and ToComUpdated also skips values that already match dal.
 * ToJson(DataRow) reads through an attribute table kept in a static field and built on first use.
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
    /// Döviz kuru kaydı (DORLEVEL..KUR); DovizBll kaydı SIRA ile bulur
    /// </summary>
    [JXCLass("DORLEVEL..KUR", "SIRA")]
    public partial class ForExs : IModel
    {
        /// <summary>
        /// Shared by all ForExs instances; filled by the first ToJson(DataRow) call and reused
        /// after that.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SIRA")]
        public int? Sira { get; set; }

        /// <summary>
        /// Döviz adı (CurrencyManager döviz listesini SIRA -> ISIM olarak tutar)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ISIM")]
        public string ISIM { get; set; }

        public void ToJson(NetOpenX50.Doviz dal)
        {
            Sira = dal.Sira;
            ISIM = dal.ISIM;
        }

        /// <summary>
        /// A null Sira or an ISIM that fails isAssigned leaves the matching dal value untouched, so
        /// partial JSON does not clear existing data.
        /// </summary>
        public void ToCom(ref NetOpenX50.Doviz dal)
        {
            if (Sira.HasValue)
            {
                dal.Sira = Sira.Value;
            }
            if (ISIM.isAssigned())
            {
                dal.ISIM = ISIM;
            }
        }

        /// <summary>
        /// Comparing first means a dal setter runs only for a real change; for example, Sira 3
        /// against dal.Sira 3 writes nothing.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.Doviz dal)
        {
            if (Sira.HasValue && Sira.Value != dal.Sira)
            {
                dal.Sira = Sira.Value;
            }
            if (ISIM.isAssigned() && ISIM != dal.ISIM)
            {
                dal.ISIM = ISIM;
            }
        }

        public void ToJson(DataRow rs)
        {
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }
            // A property missing from table is skipped and keeps its value, where a direct index
            // would throw.
            if (table.ContainsKey("Sira"))
            {
                Sira = ModelCommon.GetValue(rs, table["Sira"]);
            }
            if (table.ContainsKey("ISIM"))
            {
                ISIM = ModelCommon.GetValue(rs, table["ISIM"]);
            }
        }
    }
}
