/*
 * Fills a foreign trade statement expense distribution model from a NetOpenX50 COM object, a NetRS
 * recordset or a DataRow, and writes the distribution method back to the COM object. The ToJson
 * overloads read the values in. ToCom and ToComUpdated send back only MasrafDagitimYontemi. The
 * recordset and DataRow readers share a static property-to-column table, which the first of them
 * to run builds from the class's property attributes. The MasrafDagitimBelges list is not read or
 * set by any method here.
 */
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// DTS Masraf Dağıtım
    /// </summary>
    public class ForeignTradeStatementDistribution: global::NetOpenX.Rest.Core.Interface.IModel
    {

        /// <summary>
        /// Map keyed by property name to the attribute that carries its column name, shared by all
        /// instances. It is null until the first NetRS or DataRow read builds it, and later reads
        /// reuse it.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table = null;

        /// <summary>
        /// With NullValueHandling.Ignore, a null Meta is left out of the serialized JSON, as it is
        /// for every property below.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        
        /// <summary>
        /// Dagitilacak Dov Tut
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DagitilacakDovTut { get; set; }

        /// <summary>
        /// Dagitilacak Tutar
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DagitilacakTutar { get; set; }

        /// <summary>
        /// Kalan Dov Tut
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? KalanDovTut { get; set; }

        /// <summary>
        /// Kalan Tutar
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? KalanTutar { get; set; }

        /// <summary>
        /// Masraf Dagitim Yontemi
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public JTMasrafDagitimYontemi? MasrafDagitimYontemi { get; set; }

        /// <summary>
        /// Masraf Dagitim Belge Adedi
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MasrafDagitimBelgeAdedi { get; set; }

        /// <summary>
        /// Masraf Dagitim Belges
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public List<ForeignTradeStatementDistributionDocument> MasrafDagitimBelges { get; set; }

        /// <summary>
        /// Copies the amounts and the document count straight from the COM object. The
        /// MasrafDagitimBelges list is not filled here.
        /// </summary>
        public void ToJson(NetOpenX50.DisTicDekMasrafDagitim dal)
        {
            this.DagitilacakDovTut = dal.DagitilacakDovTut;
            this.DagitilacakTutar = dal.DagitilacakTutar;
            this.KalanDovTut = dal.KalanDovTut;
            this.KalanTutar = dal.KalanTutar;
            // Any exception while converting the COM enum through ToJEnum leaves the method null,
            // so one bad value does not stop the rest of the mapping.
            try { this.MasrafDagitimYontemi = (JTMasrafDagitimYontemi?)dal.MasrafDagitimYontemi.ToJEnum(); } catch { this.MasrafDagitimYontemi = default(JTMasrafDagitimYontemi?); }
            this.MasrafDagitimBelgeAdedi = dal.MasrafDagitimBelgeAdedi;
        }
        /// <summary>
        /// Writes only the distribution method. Amounts and document count are not sent, and a null
        /// method leaves the COM object's value as it was.
        /// </summary>
        public void ToCom(ref NetOpenX50.DisTicDekMasrafDagitim dal)
        {
            if (this.MasrafDagitimYontemi != null) { dal.MasrafDagitimYontemi = (NetOpenX50.TMasrafDagitimYontemi)this.MasrafDagitimYontemi.Value.ToJEnum(); };
        }
        public void ToComUpdated(ref NetOpenX50.DisTicDekMasrafDagitim dal)
        {
            // Converts the model value to the COM enum and assigns it only when it differs from
            // the current COM value, so an unchanged value is never written again.
            if (this.MasrafDagitimYontemi != null) { if ((NetOpenX50.TMasrafDagitimYontemi)this.MasrafDagitimYontemi.Value.ToJEnum() != dal.MasrafDagitimYontemi) dal.MasrafDagitimYontemi = (NetOpenX50.TMasrafDagitimYontemi)this.MasrafDagitimYontemi.Value.ToJEnum(); };
        }
        public void ToJson(NetOpenX50.NetRS rs)
        {
            JXCLassPropertyAttribute attr = null;
            // Set of the column names this recordset actually has. It lets each property be
            // skipped when its column is absent, rather than reading a column that does not exist.
            Hashtable _table = ModelCommon.ColumnNames(rs);

            // Builds the shared property table the first time any instance reads from a recordset
            // or DataRow.
            if (UtiliyExtentions.isNotAssigned(table)) { table = ModelCommon.GetClassAllProperty(this.GetType()); }
            attr = table.ContainsKey("DagitilacakDovTut") ? table["DagitilacakDovTut"] : null;
            if (UtiliyExtentions.isAssigned(attr) && (_table.ContainsKey(attr.ColumnName))) { this.DagitilacakDovTut = ModelCommon.GetValue(rs, attr); }
            attr = table.ContainsKey("DagitilacakTutar") ? table["DagitilacakTutar"] : null;
            if (UtiliyExtentions.isAssigned(attr) && (_table.ContainsKey(attr.ColumnName))) { this.DagitilacakTutar = ModelCommon.GetValue(rs, attr); }
            attr = table.ContainsKey("KalanDovTut") ? table["KalanDovTut"] : null;
            if (UtiliyExtentions.isAssigned(attr) && (_table.ContainsKey(attr.ColumnName))) { this.KalanDovTut = ModelCommon.GetValue(rs, attr); }
            attr = table.ContainsKey("KalanTutar") ? table["KalanTutar"] : null;
            if (UtiliyExtentions.isAssigned(attr) && (_table.ContainsKey(attr.ColumnName))) { this.KalanTutar = ModelCommon.GetValue(rs, attr); }
            attr = table.ContainsKey("MasrafDagitimYontemi") ? table["MasrafDagitimYontemi"] : null;
            // The raw column value is turned into a string with ToString and then parsed by
            // JTMasrafDagitimYontemiValue into the model enum.
            if (UtiliyExtentions.isAssigned(attr) && (_table.ContainsKey(attr.ColumnName))) { this.MasrafDagitimYontemi = ((string)ModelCommon.GetValue(rs, attr).ToString()).JTMasrafDagitimYontemiValue(); }
            attr = table.ContainsKey("MasrafDagitimBelgeAdedi") ? table["MasrafDagitimBelgeAdedi"] : null;
            if (UtiliyExtentions.isAssigned(attr) && (_table.ContainsKey(attr.ColumnName))) { this.MasrafDagitimBelgeAdedi = ModelCommon.GetValue(rs, attr); }

        }
        /// <summary>
        /// Unlike the NetRS overload, this one only checks that the property has an entry in the
        /// table. It does not check whether the DataRow has that column.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            if (UtiliyExtentions.isNotAssigned(table)) { table = ModelCommon.GetClassAllProperty(this.GetType()); }
            if (table.ContainsKey("DagitilacakDovTut")) { this.DagitilacakDovTut = ModelCommon.GetValue(rs, table["DagitilacakDovTut"]); }
            if (table.ContainsKey("DagitilacakTutar")) { this.DagitilacakTutar = ModelCommon.GetValue(rs, table["DagitilacakTutar"]); }
            if (table.ContainsKey("KalanDovTut")) { this.KalanDovTut = ModelCommon.GetValue(rs, table["KalanDovTut"]); }
            if (table.ContainsKey("KalanTutar")) { this.KalanTutar = ModelCommon.GetValue(rs, table["KalanTutar"]); }
            // The value is cast straight to string here, whereas the NetRS path calls ToString
            // first.
            if (table.ContainsKey("MasrafDagitimYontemi")) { this.MasrafDagitimYontemi = ((string)ModelCommon.GetValue(rs, table["MasrafDagitimYontemi"])).JTMasrafDagitimYontemiValue(); }
            if (table.ContainsKey("MasrafDagitimBelgeAdedi")) { this.MasrafDagitimBelgeAdedi = ModelCommon.GetValue(rs, table["MasrafDagitimBelgeAdedi"]); }

        }
    }
}
