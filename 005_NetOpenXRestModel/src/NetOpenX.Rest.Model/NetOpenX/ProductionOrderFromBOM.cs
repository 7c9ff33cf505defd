/*
 * Converts a production-order-from-recipe request between three shapes: this class's JSON
 * properties, the RecetedenIsemri object, and database rows read through NetRS or DataRow.
 * ToJson(RecetedenIsemri) copies every scalar field out, and builds the nested selection list only
 * when the source has one. ToCom and ToComUpdated push back only the fields that are set, so an
 * omitted JSON value leaves the target's value in place. Both row readers share one static
 * property-to-column table, built from the class's attributes on first use. Null properties are
 * left out of serialized JSON.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System.Collections.Generic;
using System.Collections;
using System.Data;


namespace NetOpenX.Rest.Model.NetOpenX
{
    public class ProductionOrderFromBOM : IModel
    {
        /// <summary>
        /// Maps property name to its column attribute and is shared by every instance. Whichever
        /// row reader runs first builds it from this type's attributes, and later calls reuse it.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IsEmriNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? ReceteSakla { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? AltReceteNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? UstIsEmriId { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string UstIsEmriNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RevNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ProductionOrderItemListFromBOM IsemriSecimList { get; set; }

        /// <summary>
        /// Copies all scalars as they are, with no assigned check. Only the selection list is
        /// guarded.
        /// </summary>
        public void ToJson(RecetedenIsemri dal)
        {
            IsEmriNo = dal.IsEmriNo;
            ReceteSakla = dal.ReceteSakla;
            AltReceteNo = dal.AltReceteNo;
            UstIsEmriId = dal.UstIsEmriId;
            UstIsEmriNo = dal.UstIsEmriNo;
            RevNo = dal.RevNo;
            // When the source has no list, IsemriSecimList stays null, and the Ignore setting
            // drops it from the JSON.
            if (dal.IsemriSecimList.isAssigned())
            {
                IsemriSecimList = new ProductionOrderItemListFromBOM();
                IsemriSecimList.ToJson(dal.IsemriSecimList);
            }
        }
        /// <summary>
        /// Writes only the scalar fields. The selection list is not copied back here. Nullable
        /// values go in only when present, so a request that leaves AltReceteNo out keeps the
        /// target's current number.
        /// </summary>
        public void ToCom(ref RecetedenIsemri dal)
        {
            if (IsEmriNo.isAssigned())
            {
                dal.IsEmriNo = IsEmriNo;
            }
            if (ReceteSakla != null)
            {
                dal.ReceteSakla = ReceteSakla.Value;
            }
            if (AltReceteNo != null)
            {
                dal.AltReceteNo = AltReceteNo.Value;
            }
            if (UstIsEmriId != null)
            {
                dal.UstIsEmriId = UstIsEmriId.Value;
            }
            if (UstIsEmriNo.isAssigned())
            {
                dal.UstIsEmriNo = UstIsEmriNo;
            }
            if (RevNo.isAssigned())
            {
                dal.RevNo = RevNo;
            }
        }
        /// <summary>
        /// Like ToCom, but each field is assigned only when it differs from the target's current
        /// value. For example, AltReceteNo = 2 against a target already at 2 makes no assignment,
        /// while 3 overwrites it.
        /// </summary>
        public void ToComUpdated(ref RecetedenIsemri dal)
        {
            if (IsEmriNo.isAssigned() && IsEmriNo != dal.IsEmriNo)
            {
                dal.IsEmriNo = IsEmriNo;
            }
            if (ReceteSakla != null)
            {
                if (ReceteSakla.Value != dal.ReceteSakla)
                {
                    dal.ReceteSakla = ReceteSakla.Value;
                }
            }
            if (AltReceteNo != null)
            {
                if (AltReceteNo.Value != dal.AltReceteNo)
                {
                    dal.AltReceteNo = AltReceteNo.Value;
                }
            }
            if (UstIsEmriId != null)
            {
                if (UstIsEmriId.Value != dal.UstIsEmriId)
                {
                    dal.UstIsEmriId = UstIsEmriId.Value;
                }
            }
            if (UstIsEmriNo.isAssigned() && UstIsEmriNo != dal.UstIsEmriNo)
            {
                dal.UstIsEmriNo = UstIsEmriNo;
            }
            if (RevNo.isAssigned() && RevNo != dal.RevNo)
            {
                dal.RevNo = RevNo;
            }
        }

        public void ToJson(NetRS rs)
        {

            JXCLassPropertyAttribute target = null;
            // Holds the column names the recordset actually returned. It lets each property be
            // skipped when its mapped column is absent, so a narrower query leaves those
            // properties unchanged.
            Hashtable cols = rs.ColumnNames();

            // The table is built lazily on first use, so it is ready before the lookups below.
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }

            // A property with no entry in the table gives a null target, and that field is
            // skipped.
            target = table.ContainsKey("IsEmriNo") ? table["IsEmriNo"] : null;
            if (target.isAssigned() && cols.ContainsKey(target.ColumnName))
            {
                IsEmriNo = ModelCommon.GetValue(rs, target);
            }
            target = table.ContainsKey("ReceteSakla") ? table["ReceteSakla"] : null;
            if (target.isAssigned() && cols.ContainsKey(target.ColumnName))
            {
                ReceteSakla = ModelCommon.GetValue(rs, target);
            }
            target = table.ContainsKey("AltReceteNo") ? table["AltReceteNo"] : null;
            if (target.isAssigned() && cols.ContainsKey(target.ColumnName))
            {
                AltReceteNo = ModelCommon.GetValue(rs, target);
            }
            target = table.ContainsKey("UstIsEmriId") ? table["UstIsEmriId"] : null;
            if (target.isAssigned() && cols.ContainsKey(target.ColumnName))
            {
                UstIsEmriId = ModelCommon.GetValue(rs, target);
            }
            target = table.ContainsKey("UstIsEmriNo") ? table["UstIsEmriNo"] : null;
            if (target.isAssigned() && cols.ContainsKey(target.ColumnName))
            {
                UstIsEmriNo = ModelCommon.GetValue(rs, target);
            }
            target = table.ContainsKey("RevNo") ? table["RevNo"] : null;
            if (target.isAssigned() && cols.ContainsKey(target.ColumnName))
            {
                RevNo = ModelCommon.GetValue(rs, target);
            }
        }
        /// <summary>
        /// Unlike the NetRS reader, this one checks only that the property is in the attribute
        /// table. It never tests whether the DataRow has the mapped column.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }
            // Each property is read only when the attribute table lists it. Properties left out of
            // the table keep their current values.
            if (table.ContainsKey("IsEmriNo"))
            {
                IsEmriNo = ModelCommon.GetValue(rs, table["IsEmriNo"]);
            }
            if (table.ContainsKey("ReceteSakla"))
            {
                ReceteSakla = ModelCommon.GetValue(rs, table["ReceteSakla"]);
            }
            if (table.ContainsKey("AltReceteNo"))
            {
                AltReceteNo = ModelCommon.GetValue(rs, table["AltReceteNo"]);
            }
            if (table.ContainsKey("UstIsEmriId"))
            {
                UstIsEmriId = ModelCommon.GetValue(rs, table["UstIsEmriId"]);
            }
            if (table.ContainsKey("UstIsEmriNo"))
            {
                UstIsEmriNo = ModelCommon.GetValue(rs, table["UstIsEmriNo"]);
            }
            if (table.ContainsKey("RevNo"))
            {
                RevNo = ModelCommon.GetValue(rs, table["RevNo"]);
            }
        }
    }
}
