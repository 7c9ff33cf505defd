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
    /// <summary>
    /// Maps an EsnekYapilandirma object and result-set rows to and from this JSON model. Only Name,
    /// TransactSupport, MuhasebelesmisBelge, UseLog and IleriKisit are ever copied; Handle, Kernel,
    /// Sirket and FlexibleConfigItemList are not filled by any method here.
    /// </summary>
    public class FlexibleConfiguration : IModel  
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonIgnore]
        public int? Handle { get; set; }
        /// <summary>
        /// Name and UseLog are read from the source but kept out of the JSON output.
        /// </summary>
        [JsonIgnore]
        public string Name { get; set; }
        [JsonIgnore]
        public JKernel Kernel { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }
        [JsonIgnore]
        public Company Sirket { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MuhasebelesmisBelge { get; set; }
        [JsonIgnore]
        public bool? UseLog { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IleriKisit { get; set; }






        /// <summary>
        /// Public field rather than property, yet Newtonsoft still serializes it; with no Ignore
        /// setting a null list is written as null.
        /// </summary>
        public List<FlexibleConfigItem> FlexibleConfigItemList;
        public void ToJson(EsnekYapilandirma dal)
        {
            this.Name = dal.Name;
            this.TransactSupport = dal.TransactSupport;
            this.MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
            this.UseLog = dal.UseLog;
            this.IleriKisit = dal.IleriKisit;
        }
        /// <summary>
        /// Writes back only TransactSupport and IleriKisit. A null or unassigned value leaves the
        /// existing value on dal untouched, so JSON can never clear these fields.
        /// </summary>
        public void ToCom(ref EsnekYapilandirma dal)
        {
           
            if (this.TransactSupport != null)
            {
                dal.TransactSupport = this.TransactSupport.Value;
            }
            if (this.IleriKisit.isAssigned())
            {
                dal.IleriKisit = this.IleriKisit;
            }
        }
        /// <summary>
        /// Same fields as ToCom, but a field is assigned only when its value actually differs from
        /// the one already on dal.
        /// </summary>
        public void ToComUpdated(ref EsnekYapilandirma dal)
        {
            if (this.TransactSupport != null)
            {
                if (this.TransactSupport.Value != dal.TransactSupport)
                {
                    dal.TransactSupport = this.TransactSupport.Value;
                }
            }

           
            if (this.IleriKisit.isAssigned() && this.IleriKisit != dal.IleriKisit)
            {
                dal.IleriKisit = this.IleriKisit;
            }
        }
        /// <summary>
        /// Built lazily on first use and shared by every instance of this type, for both ToJson
        /// overloads.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table;
        public void ToJson(NetRS rs)
        {
            
            JXCLassPropertyAttribute tmp = null;
            var columns = ModelCommon.ColumnNames(rs);
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }
            tmp = table.ContainsKey("Name") ? table["Name"] : null;
            // A property is set only when it has a table entry and the result set has its column;
            // otherwise its earlier value stays.
            if (tmp.isAssigned() && columns.ContainsKey(tmp.ColumnName))
            {
                this.Name = ModelCommon.GetValue(rs, tmp);
            }
            tmp = table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null;
            if (tmp.isAssigned() && columns.ContainsKey(tmp.ColumnName))
            {
                this.TransactSupport = ModelCommon.GetValue(rs, tmp);
            }
            tmp = table.ContainsKey("MuhasebelesmisBelge") ? table["MuhasebelesmisBelge"] : null;
            if (tmp.isAssigned() && columns.ContainsKey(tmp.ColumnName))
            {
                this.MuhasebelesmisBelge = ModelCommon.GetValue(rs, tmp);
            }
            tmp = table.ContainsKey("UseLog") ? table["UseLog"] : null;
            if (tmp.isAssigned() && columns.ContainsKey(tmp.ColumnName))
            {
                this.UseLog = ModelCommon.GetValue(rs, tmp);
            }
            tmp = table.ContainsKey("IleriKisit") ? table["IleriKisit"] : null;
            if (tmp.isAssigned() && columns.ContainsKey(tmp.ColumnName))
            {
                this.IleriKisit = ModelCommon.GetValue(rs, tmp);
            }
        }
        /// <summary>
        /// Unlike the NetRS overload, this does not check that the row has the column before
        /// reading it.
        /// </summary>
        public void ToJson(System.Data.DataRow rs)
        {
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }
            if (table.ContainsKey("Name"))
            {
                this.Name = ModelCommon.GetValue(rs, table["Name"]);
            }
            if (table.ContainsKey("TransactSupport"))
            {
                this.TransactSupport = ModelCommon.GetValue(rs, table["TransactSupport"]);
            }
            if (table.ContainsKey("MuhasebelesmisBelge"))
            {
                this.MuhasebelesmisBelge = ModelCommon.GetValue(rs, table["MuhasebelesmisBelge"]);
            }
            if (table.ContainsKey("UseLog"))
            {
                this.UseLog = ModelCommon.GetValue(rs, table["UseLog"]);
            }
            if (table.ContainsKey("IleriKisit"))
            {
                this.IleriKisit = ModelCommon.GetValue(rs, table["IleriKisit"]);
            }
        }
    }
}
