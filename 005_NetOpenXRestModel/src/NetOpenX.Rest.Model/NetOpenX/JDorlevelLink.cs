/*
 * Carries a module and program number pair between JSON and the NetOpenX50 COM object, and null
 * properties are left out of serialization. The object fills itself from the COM object, from an
 * NetRS recordset or from a DataRow. It writes back to the COM object either unconditionally or
 * only where values differ. A static, lazily built map ties properties to column attributes for
 * the row readers.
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
	public class JDorlevelLink : IModel
	{
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Meta Meta { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? ModulNo { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? ProgramNo { get; set; }

		/// <summary>
		/// This is a public field, not a property. It is serialized with the others, but no method
		/// in this class fills or copies it.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public List<string> Params;

		/// <summary>
		/// Copies only ModulNo and ProgramNo from the COM object and leaves Params and Meta as they
		/// are.
		/// </summary>
		public void ToJson(NetOpenX50.DorlevelLink dal)
		{
      ModulNo = dal.ModulNo;
      ProgramNo = dal.ProgramNo;
    }

		/// <summary>
		/// Writes a value only when it is set, so a null property keeps whatever the COM object
		/// already holds.
		/// </summary>
		public void ToCom(ref NetOpenX50.DorlevelLink dal)
		{
      if (this.ModulNo.HasValue) dal.ModulNo = this.ModulNo.Value;
      if (this.ProgramNo.HasValue) dal.ProgramNo = this.ProgramNo.Value;
    }

		/// <summary>
		/// Works like ToCom but also skips the write when the value already matches. With ModulNo 5
		/// and dal.ModulNo 3 the COM value becomes 5, while with both at 5 no assignment is made.
		/// </summary>
		public void ToComUpdated(ref NetOpenX50.DorlevelLink dal)
		{
      if (this.ModulNo.HasValue)
      {
        if (this.ModulNo.Value != dal.ModulNo)
        {
          dal.ModulNo = this.ModulNo.Value;
        }
      }
      if (this.ProgramNo.HasValue)
      {
        if (this.ProgramNo.Value != dal.ProgramNo)
        {
          dal.ProgramNo = this.ProgramNo.Value;
        }
      }
    }

		#region READ DAL DB ROW
		/// <summary>
		/// Maps property names to column attributes. It is built on the first row read and, being
		/// static, shared by every JDorlevelLink instance.
		/// </summary>
		private static Dictionary<string, JXCLassPropertyAttribute> table;
		public void ToJson(NetRS rs)
		{
      JXCLassPropertyAttribute item = null;
      // Lists the columns present in the recordset, so a property whose column is absent keeps its
      // current value.
      Hashtable ht = ModelCommon.ColumnNames(rs);
      if (table.isNotAssigned()) table = ModelCommon.GetClassAllProperty(this.GetType());

      item = table.ContainsKey("ModulNo") ? table["ModulNo"] : null;
      if (item.isAssigned() && ht.ContainsKey(item.ColumnName))
      ModulNo = ModelCommon.GetValue(rs, item);
      item = table.ContainsKey("ProgramNo") ? table["ProgramNo"] : null;
      if (item.isAssigned() && ht.ContainsKey(item.ColumnName))
      ProgramNo = ModelCommon.GetValue(rs, item);
    }



			public void ToJson(DataRow rs)
		{
        // No column check is made here, so a property is read whenever it has an attribute entry.
        if (table.isNotAssigned()) table = ModelCommon.GetClassAllProperty(this.GetType());
        if (table.ContainsKey("ModulNo"))
        ModulNo = ModelCommon.GetValue(rs, table["ModulNo"]);
        if (table.ContainsKey("ProgramNo"))
        ProgramNo = ModelCommon.GetValue(rs, table["ProgramNo"]);

    }
		#endregion
	}
}
