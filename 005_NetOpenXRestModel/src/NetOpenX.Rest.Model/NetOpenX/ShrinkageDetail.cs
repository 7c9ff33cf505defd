/*
 * Copies three shrinkage-detail values (FireKodu, Miktar, FireAck) between a FireDetay object and
 * this model, and fills the model from a NetRS record set or a DataRow. The two row readers share
 * a static attribute table, built on first use, that maps each property name to its column. ToCom
 * writes only assigned values onto the target, while ToComUpdated also skips values already equal.
 * Null properties are left out of the JSON output.
 */
using Newtonsoft.Json;
using System;
using System.Data;
using System.Collections.Generic;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX50;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Utils;
using System.Collections;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public class ShrinkageDetail : IModel
    {
        public ShrinkageDetail() { }
        /// <summary>
        /// Shared by all instances; filled once from the class's property attributes by whichever
        /// row reader runs first, then reused.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// Modelin bilgileri 
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FireKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FireAck { get; set; }

        public void ToJson(FireDetay dal)
        {
            FireKodu = dal.FireKodu;
            Miktar = dal.Miktar;
            FireAck = dal.FireAck;
        }

        /// <summary>
        /// Fields whose model value is null or fails isAssigned are left as they are, so a partial
        /// model only overwrites what it carries.
        /// </summary>
        public void ToCom(ref FireDetay dal)
        {
            if (FireKodu.isAssigned()) { dal.FireKodu = FireKodu; }
            if (Miktar != null) { dal.Miktar = Convert.ToDouble(Miktar); }
            if (FireAck.isAssigned()) { dal.FireAck = FireAck; }
        }

        public void ToComUpdated(ref FireDetay dal)
        {
            if (FireKodu.isAssigned() && FireKodu != dal.FireKodu) { dal.FireKodu = FireKodu; }
            // A write happens only on a real change: with Miktar 5.0 and dal.Miktar 5.0, dal is
            // untouched.
            if (Miktar != null) { if (Miktar != dal.Miktar) { dal.Miktar = (double)Miktar; } }
            if (FireAck.isAssigned() && FireAck != dal.FireAck) { dal.FireAck = FireAck; }
        }

        public void ToJson(NetRS rs)
        {
            JXCLassPropertyAttribute jxc = null;
            // Holds the record set's column names, so a property whose column is absent keeps its
            // current value instead of being read.
            Hashtable htColumns = ModelCommon.ColumnNames(rs);
            if (table.isNotAssigned()) { table = ModelCommon.GetClassAllProperty(this.GetType()); }

            jxc = (table.ContainsKey("FireKodu")) ? table["FireKodu"] : null;
            if (jxc.isAssigned() && htColumns.ContainsKey(jxc.ColumnName)) { FireKodu = ModelCommon.GetValue(rs, jxc); }

            jxc = (table.ContainsKey("Miktar")) ? table["Miktar"] : null;
            if (jxc.isAssigned() && htColumns.ContainsKey(jxc.ColumnName)) { Miktar = ModelCommon.GetValue(rs, jxc); }

            jxc = (table.ContainsKey("FireAck")) ? table["FireAck"] : null;
            if (jxc.isAssigned() && htColumns.ContainsKey(jxc.ColumnName)) { FireAck = ModelCommon.GetValue(rs, jxc); }
        }

        public void ToJson(System.Data.DataRow rs)
        {

            if (table.isNotAssigned()) { table = ModelCommon.GetClassAllProperty(this.GetType()); }

            // Unlike the NetRS overload, there is no column-presence check here, so each mapped
            // property is read from the row.
            if (table.ContainsKey("FireKodu")) { FireKodu = ModelCommon.GetValue(rs, table["FireKodu"]); }

            if (table.ContainsKey("Miktar")) { Miktar = ModelCommon.GetValue(rs, table["Miktar"]); }

            if (table.ContainsKey("FireAck")) { FireAck = ModelCommon.GetValue(rs, table["FireAck"]); }
        }
    }
}
