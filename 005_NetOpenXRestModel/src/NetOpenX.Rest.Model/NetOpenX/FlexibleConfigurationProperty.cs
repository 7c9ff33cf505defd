/*
 * Maps one flexible-property row (EsnekOzellik) between the NetOpenX50 COM object, the
 * JSON-serialised REST model, NetRS record sets and DataRows. ToJson overloads fill the nullable
 * properties from a source, and ToCom/ToComUpdated push them back onto a COM object passed by ref.
 * Properties left null are skipped by JSON output and by the COM writers, so a partial payload
 * changes only the fields it carries. The two record-set readers share one static
 * property-attribute table, built on first use from this type's attributes.
 */
using System.Collections.Generic;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using NetOpenX50;
namespace NetOpenX.Rest.Model.NetOpenX
{
    public class FlexibleConfigurationProperty : IModel  
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SIRANO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OzKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Sutun { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Asorti { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OzDeger { get; set; }







        /// <summary>
        /// Copies all five values unconditionally, so every property becomes non-null after this
        /// call even if the REST client never sent it.
        /// </summary>
        public void ToJson(EsnekOzellik dal)
        {
            this.SIRANO = dal.SIRANO;
            this.OzKod = dal.OzKod;
            this.Sutun = dal.Sutun;
            this.Asorti = dal.Asorti;
            this.OzDeger = dal.OzDeger;
        }
        /// <summary>
        /// Writes a value only when it is set, so a request that sets just Sutun leaves SIRANO,
        /// OzKod and Asorti on the COM object as they were.
        /// </summary>
        public void ToCom(ref EsnekOzellik dal)
        {
           
            if (this.SIRANO != null)
            {
                dal.SIRANO = this.SIRANO.Value;
            }
            // For the string, the isAssigned check stands in for the null checks used on the
            // value-type properties.
            if (this.OzKod.isAssigned())
            {
                dal.OzKod = this.OzKod;
            }
            if (this.Sutun != null)
            {
                dal.Sutun = this.Sutun.Value;
            }
            if (this.Asorti != null)
            {
                dal.Asorti = this.Asorti.Value;
            }
        }
        /// <summary>
        /// Same filter as ToCom, but also skips a write whose value already equals the COM value,
        /// e.g. SIRANO 3 against an existing 3 leaves the COM property untouched.
        /// </summary>
        public void ToComUpdated(ref EsnekOzellik dal)
        {
            if (this.SIRANO != null)
            {
                if (this.SIRANO.Value != dal.SIRANO)
                {
                    dal.SIRANO = this.SIRANO.Value;
                }
            }

            if (this.OzKod.isAssigned() && this.OzKod != dal.OzKod)
            {
                dal.OzKod = this.OzKod;
            }
            if (this.Sutun != null)
            {
                if (this.Sutun.Value != dal.Sutun)
                {
                    dal.Sutun = this.Sutun.Value;
                }
            }
            if (this.Asorti != null)
            {
                if (this.Asorti.Value != dal.Asorti)
                {
                    dal.Asorti = this.Asorti.Value;
                }
            }
        }
        /// <summary>
        /// Property-name to column-attribute map shared by every instance, built lazily by
        /// whichever record-set reader runs first.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table;
        /// <summary>
        /// Sets a property only when the table has an attribute for it and the record set has that
        /// attribute's column; otherwise the property keeps its earlier value.
        /// </summary>
        public void ToJson(NetRS rs)
        {
            
            JXCLassPropertyAttribute tmp = null;
            var columns = ModelCommon.ColumnNames(rs);
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }
            // An absent key yields null here, which the isAssigned test then rejects instead of
            // throwing on the indexer.
            tmp = table.ContainsKey("SIRANO") ? table["SIRANO"] : null;
            if (tmp.isAssigned() && columns.ContainsKey(tmp.ColumnName))
            {
                this.SIRANO = ModelCommon.GetValue(rs, tmp);
            }
            tmp = table.ContainsKey("OzKod") ? table["OzKod"] : null;
            if (tmp.isAssigned() && columns.ContainsKey(tmp.ColumnName))
            {
                this.OzKod = ModelCommon.GetValue(rs, tmp);
            }
            tmp = table.ContainsKey("Sutun") ? table["Sutun"] : null;
            if (tmp.isAssigned() && columns.ContainsKey(tmp.ColumnName))
            {
                this.Sutun = ModelCommon.GetValue(rs, tmp);
            }
            tmp = table.ContainsKey("Asorti") ? table["Asorti"] : null;
            if (tmp.isAssigned() && columns.ContainsKey(tmp.ColumnName))
            {
                this.Asorti = ModelCommon.GetValue(rs, tmp);
            }
            tmp = table.ContainsKey("OzDeger") ? table["OzDeger"] : null;
            if (tmp.isAssigned() && columns.ContainsKey(tmp.ColumnName))
            {
                this.OzDeger = ModelCommon.GetValue(rs, tmp);
            }
        }
        /// <summary>
        /// Unlike the NetRS reader, this does not check the row's columns first, so each mapped
        /// property is read whether or not the row has it.
        /// </summary>
        public void ToJson(System.Data.DataRow rs)
        {
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }
            if (table.ContainsKey("SIRANO"))
            {
                this.SIRANO = ModelCommon.GetValue(rs, table["SIRANO"]);
            }
            if (table.ContainsKey("OzKod"))
            {
                this.OzKod = ModelCommon.GetValue(rs, table["OzKod"]);
            }
            if (table.ContainsKey("Sutun"))
            {
                this.Sutun = ModelCommon.GetValue(rs, table["Sutun"]);
            }
            if (table.ContainsKey("Asorti"))
            {
                this.Asorti = ModelCommon.GetValue(rs, table["Asorti"]);
            }
            if (table.ContainsKey("OzDeger"))
            {
                this.OzDeger = ModelCommon.GetValue(rs, table["OzDeger"]);
            }
        }
    }
}
