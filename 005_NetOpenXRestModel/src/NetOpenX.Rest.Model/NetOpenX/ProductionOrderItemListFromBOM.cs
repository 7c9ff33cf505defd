/*
 * Wraps a RecetedenIsemriSecimList as a JSON model that exposes only its Count. Count can be read
 * from the NetOpenX50 list, a NetRS record set or a DataRow. Nothing flows back, because both
 * ToCom methods are empty.
 */
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using NetOpenX.Rest.Utils;

using NetOpenX50;

namespace NetOpenX.Rest.Model.NetOpenX {
    public class ProductionOrderItemListFromBOM: IModel {
        /// <summary>
        /// This is a separate static attribute cache from the item class's. It is built on the
        /// first record set or DataRow ToJson call and shared by all instances.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Core.Models.DTO.Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<int> Count { get; set; }
        /// <summary>
        /// Only the count is taken; the list's entries are not copied into this model.
        /// </summary>
        public void ToJson(NetOpenX50.RecetedenIsemriSecimList dal)
        {

            Count = dal.Count;
        }
        public void ToCom(ref NetOpenX50.RecetedenIsemriSecimList dal)
        {
        }
        public void ToComUpdated(ref NetOpenX50.RecetedenIsemriSecimList dal)
        {
        }

        public void ToJson(NetRS rs)
        {
            JXCLassPropertyAttribute prop = null;
            System.Collections.Hashtable columnNames = ModelCommon.ColumnNames(rs);

            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }


            // Count is set only if its ColumnName is among the record set's columns, so a missing
            // column leaves its previous value.
            prop = table.ContainsKey("Count") ? table["Count"] : null;
            if (prop.isAssigned() && columnNames.ContainsKey(prop.ColumnName))
                Count = ModelCommon.GetValue(rs, prop);

        }

        /// <summary>
        /// Unlike the NetRS overload, this checks only the attribute table, not whether the row has
        /// the column.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }


            if (table.ContainsKey("Count"))
                Count = ModelCommon.GetValue(rs, table["Count"]);

        }
    }
}
