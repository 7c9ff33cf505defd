/*
 * Moves an error record (Kod, Hata, Detay) between the NetOpenX50 COM object and JSON, and null
 * properties are left out of the JSON output. The object fills itself from the COM object or from
 * a database row. That row can be an NetRS recordset or a DataRow. Properties are matched to
 * columns through attribute metadata, which is built once per class and cached in a static map.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX50;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using NetOpenX.Rest.Utils;


namespace NetOpenX.Rest.Model.NetOpenX
{
	public class JDorlevelHata : IModel
	{
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Meta Meta { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Kod { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Hata { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Detay { get; set; }

		/// <summary>
		/// Copies the three fields straight from the COM object and leaves Meta as it is.
		/// </summary>
		public void ToJson(NetOpenX50.DorlevelHata dal)
		{
      Kod = dal.Kod;
      Hata = dal.Hata;
      Detay = dal.Detay;
    }

		public void ToCom(ref NetOpenX50.DorlevelHata dal)
		{
    }

		public void ToComUpdated(ref NetOpenX50.DorlevelHata dal)
		{
    }

		#region READ DAL DB ROW
		/// <summary>
		/// Maps each property name to its column attribute. It is built by reflection on the first
		/// row read, and because it is static every JDorlevelHata instance shares it from then on.
		/// </summary>
		private static Dictionary<string, JXCLassPropertyAttribute> table;
		public void ToJson(NetRS rs)
		{
      JXCLassPropertyAttribute item = null;
      // Holds the column names this recordset has, so a property is only read when its column
      // exists. When a column is missing, the property keeps its current value.
      Hashtable ht = ModelCommon.ColumnNames(rs);
      if (table.isNotAssigned()) table = ModelCommon.GetClassAllProperty(this.GetType());

      // Each property is looked up on its own. A property with no attribute entry gives null here
      // and is skipped.
      item = table.ContainsKey("Kod") ? table["Kod"] : null;
      if (item.isAssigned() && ht.ContainsKey(item.ColumnName))
      Kod = ModelCommon.GetValue(rs, item);
      item = table.ContainsKey("Hata") ? table["Hata"] : null;
      if (item.isAssigned() && ht.ContainsKey(item.ColumnName))
      Hata = ModelCommon.GetValue(rs, item);
      item = table.ContainsKey("Detay") ? table["Detay"] : null;
      if (item.isAssigned() && ht.ContainsKey(item.ColumnName))
      Detay = ModelCommon.GetValue(rs, item);
    }



			public void ToJson(DataRow rs)
		{
        // Unlike the NetRS overload, this builds no column-name set, so a property is read
        // whenever it has an attribute entry, whatever columns the row holds.
        if (table.isNotAssigned()) table = ModelCommon.GetClassAllProperty(this.GetType());
        if (table.ContainsKey("Kod"))
        Kod = ModelCommon.GetValue(rs, table["Kod"]);
        if (table.ContainsKey("Hata"))
        Hata = ModelCommon.GetValue(rs, table["Hata"]);
        if (table.ContainsKey("Detay"))
        Detay = ModelCommon.GetValue(rs, table["Detay"]);

    }
		#endregion
	}
}
