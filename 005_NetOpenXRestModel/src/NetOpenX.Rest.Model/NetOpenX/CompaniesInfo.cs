/*
 * Fills a company record for JSON output from either a NetOpenX50.SirketInfo COM object or a
 * DataRow; SubeInfos is left for the caller to fill. The DataRow path looks up column mappings in
 * a static table that is built once by ModelCommon.GetClassAllProperty and shared by every
 * instance. It reads each of the three attributed properties only when the table has an entry for
 * it.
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
    /// Şirket bilgisi (SirketInfo) ve şubeleri
    /// </summary>
    [JXCLass("DORLEVEL..SIRKET", "SIRKETADI")]
    public partial class CompaniesInfo : IModel
    {
        /// <summary>
        /// Stays null until the first ToJson(DataRow) call and is then reused for the life of the
        /// process by every instance, so it is never rebuilt.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SIRKETADI")]
        public string SirketAdi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SIRKETYILI")]
        public int? SirketYili { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SUBESAYISI")]
        public int? SubeSayisi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<BranchsInfo> SubeInfos { get; set; }

        /// <summary>
        /// Plain copy of the three scalar members with no guards, so whatever the COM getters
        /// return, or throw, reaches the caller.
        /// </summary>
        public void ToJson(NetOpenX50.SirketInfo dal)
        {
            SirketAdi = dal.SirketAdi;
            SirketYili = dal.SirketYili;
            SubeSayisi = dal.SubeSayisi;
        }

        public void ToJson(DataRow rs)
        {
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }
            // A property whose key is missing from the table is not cleared, so it keeps any value
            // it already held, for example one set earlier by ToJson(SirketInfo).
            if (table.ContainsKey("SirketAdi"))
            {
                SirketAdi = ModelCommon.GetValue(rs, table["SirketAdi"]);
            }
            if (table.ContainsKey("SirketYili"))
            {
                SirketYili = ModelCommon.GetValue(rs, table["SirketYili"]);
            }
            if (table.ContainsKey("SubeSayisi"))
            {
                SubeSayisi = ModelCommon.GetValue(rs, table["SubeSayisi"]);
            }
        }
    }
}
