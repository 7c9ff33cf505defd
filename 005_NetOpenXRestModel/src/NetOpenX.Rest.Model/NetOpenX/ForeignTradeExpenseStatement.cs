/*
 * Maps a foreign trade expense statement between the NetOpenX50 COM object, query result rows and
 * JSON. ToJson(DisTicMasrafDekont) copies seven scalar values out of the COM object, while ToCom
 * and ToComUpdated write back just TransactSupport and DekontNo when those carry a value. The two
 * row readers fill properties from a NetRS recordset or a DataRow by looking up each property's
 * column attribute in a static dictionary. That dictionary is built on first use and shared by
 * every instance.
 */
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// The subquery groups rows so each series and number pair appears once per DIS_TIC_TIPI. Its
    /// SERI_NO and DEKONT_NO columns are the ones DekontSeri and DekontNo map to through their
    /// JXCLassProperty attributes.
    /// </summary>
    [JXCLass("(SELECT MD.SERI_NO,MD.DEKONT_NO,P.DIS_TIC_TIPI FROM IHRMASRAFDEKONT MD INNER JOIN DISTICPARAM P ON P.MASRAF_DEKONT_SERI=SERI_NO GROUP BY MD.SERI_NO,MD.DEKONT_NO,P.DIS_TIC_TIPI) IHRMASDEK", "DekontSeri,DekontNo")]
    public class ForeignTradeExpenseStatement : Core.Interface.IModel
    {
        public JTDisTicTip DisTicTip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Core.Models.DTO.Meta Meta { get; set; }

        [JsonIgnore]
        public int? Handle { get; set; }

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
        [JXCLassProperty("SERI_NO")]
        public string DekontSeri { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DEKONT_NO")]
        public int? DekontNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? MasrafKalemAdedi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ForeignTradeExpenseStatementItem> MasrafKalems { get; set; }

        public void ToJson(NetOpenX50.DisTicMasrafDekont dal)
        {
            Name = dal.Name;
            TransactSupport = dal.TransactSupport;
            MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
            UseLog = dal.UseLog;
            DekontSeri = dal.DekontSeri;
            DekontNo = dal.DekontNo;
            MasrafKalemAdedi = dal.MasrafKalemAdedi;
        }

        /// <summary>
        /// Null properties leave the COM object's current values untouched, so a partial model can
        /// be applied without clearing fields; no other property is written to the COM object here.
        /// </summary>
        public void ToCom(ref NetOpenX50.DisTicMasrafDekont dal)
        {
            if (TransactSupport.HasValue)
                dal.TransactSupport = TransactSupport.Value;

            if (DekontNo.HasValue)
                dal.DekontNo = DekontNo.Value;
        }

        /// <summary>
        /// Works like ToCom but also skips any assignment whose value already equals the COM
        /// property, so unchanged values are not set again.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.DisTicMasrafDekont dal)
        {

            if (TransactSupport.HasValue && TransactSupport.Value != dal.TransactSupport)
                dal.TransactSupport = TransactSupport.Value;

            if (DekontNo.HasValue && DekontNo.Value != dal.DekontNo)
                dal.DekontNo = DekontNo.Value;



        }
        /// <summary>
        /// Reads one recordset row. The local Name holds attribute lookups and hides the Name
        /// property, which is why the assignment uses this.Name. A property is set only when it has
        /// a mapped attribute and the recordset returned that column. For example, a row with
        /// SERI_NO but no DEKONT_NO fills DekontSeri and leaves DekontNo as it was.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            JXCLassPropertyAttribute Name = null;
            // Column names present in the recordset, used to skip attributes whose column the
            // query did not return.
            Hashtable htClm = Core.Models.ModelCommon.ColumnNames(rs);



            // Builds the shared property-to-attribute map on the first call; later calls from any
            // instance reuse it.
            if (table.isNotAssigned())
                table = Core.Models.ModelCommon.GetClassAllProperty(GetType());

            Name = table.ContainsKey("Name") ? table["Name"] : null;
            if (Name.isAssigned() && htClm.ContainsKey(Name.ColumnName))
                this.Name = Core.Models.ModelCommon.GetValue(rs, Name);


            Name = table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null;
            if (Name.isAssigned() && htClm.ContainsKey(Name.ColumnName))
                this.TransactSupport = Core.Models.ModelCommon.GetValue(rs, Name);


            Name = table.ContainsKey("MuhasebelesmisBelge") ? table["MuhasebelesmisBelge"] : null;
            if (Name.isAssigned() && htClm.ContainsKey(Name.ColumnName))
                this.MuhasebelesmisBelge = Core.Models.ModelCommon.GetValue(rs, Name);


            Name = table.ContainsKey("UseLog") ? table["UseLog"] : null;
            if (Name.isAssigned() && htClm.ContainsKey(Name.ColumnName))
                this.UseLog = Core.Models.ModelCommon.GetValue(rs, Name);


            Name = table.ContainsKey("DekontSeri") ? table["DekontSeri"] : null;
            if (Name.isAssigned() && htClm.ContainsKey(Name.ColumnName))
                this.DekontSeri = Core.Models.ModelCommon.GetValue(rs, Name);


            Name = table.ContainsKey("DekontNo") ? table["DekontNo"] : null;
            if (Name.isAssigned() && htClm.ContainsKey(Name.ColumnName))
                this.DekontNo = Core.Models.ModelCommon.GetValue(rs, Name);


            Name = table.ContainsKey("MasrafKalemAdedi") ? table["MasrafKalemAdedi"] : null;
            if (Name.isAssigned() && htClm.ContainsKey(Name.ColumnName))
                this.MasrafKalemAdedi = Core.Models.ModelCommon.GetValue(rs, Name);

        }

        /// <summary>
        /// Unlike the NetRS reader, this one does not check that the DataRow has the column before
        /// calling GetValue; it relies only on the property having an entry in the map.
        /// </summary>
        public void ToJson(DataRow rs)
        {

            if (table.isNotAssigned())
                table = Core.Models.ModelCommon.GetClassAllProperty(GetType());

            if (table.ContainsKey("Name"))
                this.Name = Core.Models.ModelCommon.GetValue(rs, table["Name"]);


            if (table.ContainsKey("TransactSupport"))
                this.TransactSupport = Core.Models.ModelCommon.GetValue(rs, table["TransactSupport"]);


            if (table.ContainsKey("MuhasebelesmisBelge"))
                this.MuhasebelesmisBelge = Core.Models.ModelCommon.GetValue(rs, table["MuhasebelesmisBelge"]);


            if (table.ContainsKey("UseLog"))
                this.UseLog = Core.Models.ModelCommon.GetValue(rs, table["UseLog"]);


            if (table.ContainsKey("DekontSeri"))
                this.DekontSeri = Core.Models.ModelCommon.GetValue(rs, table["DekontSeri"]);


            if (table.ContainsKey("DekontNo"))
                this.DekontNo = Core.Models.ModelCommon.GetValue(rs, table["DekontNo"]);


            if (table.ContainsKey("MasrafKalemAdedi"))
                this.MasrafKalemAdedi = Core.Models.ModelCommon.GetValue(rs, table["MasrafKalemAdedi"]);

        }
        /// <summary>
        /// Lazily created map from property name to its JXCLassPropertyAttribute. Because it is
        /// static, it is computed once for this type and shared by every instance and both row
        /// readers.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table;
    }
}
