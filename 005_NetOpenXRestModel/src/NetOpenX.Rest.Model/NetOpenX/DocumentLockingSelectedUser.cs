/*
 * Maps the user name of one user selected in a document lock between its JSON form and the COM
 * object BelgeKilitlemeSeciliKullanici, following the same pattern as the lock record. It reads
 * from the COM object, a NetRS result set or a DataRow, and writes back with ToCom or
 * ToComUpdated. A static attribute table, built from the class on first use, resolves the user
 * name's column for both row readers.
 */
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using NetOpenX50;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace NetOpenX.Rest.Model.NetOpenX
{
	public class DocumentLockingSelectedUser:IModel
	{
		private static  Dictionary<string,JXCLassPropertyAttribute>table;
		[JsonProperty(NullValueHandling=NullValueHandling.Ignore)]
		public Meta Meta { get; set; }

		[JsonProperty(NullValueHandling=NullValueHandling.Ignore)]
		public string KullaniciAdi { get; set; }

		public void ToJson(BelgeKilitlemeSeciliKullanici dal)
		{
			KullaniciAdi=dal.KullaniciAdi;

		}

		public void ToCom(ref BelgeKilitlemeSeciliKullanici dal)
		{
			if (KullaniciAdi.isAssigned())
				dal.KullaniciAdi=KullaniciAdi;

		}

		public void ToComUpdated(ref BelgeKilitlemeSeciliKullanici dal)
		{
			// The user name is assigned only when it is set and differs from the one on the COM
			// object.
			if (KullaniciAdi.isAssigned() && KullaniciAdi!=dal.KullaniciAdi)
				dal.KullaniciAdi=KullaniciAdi;
		}

		public void ToJson(NetRS rs)
		{
			JXCLassPropertyAttribute property=null;
			Hashtable columnNames=ModelCommon.ColumnNames(rs);
			if (table.isNotAssigned())
			{
				table=ModelCommon.GetClassAllProperty(GetType());
			}
			property=table.ContainsKey("KullaniciAdi") ? table["KullaniciAdi"]:null;
			// The value is read only when the result set contains the mapped column; otherwise
			// KullaniciAdi is left as it was.
			if (property.isAssigned() && columnNames.ContainsKey(property.ColumnName))
			{
				KullaniciAdi = (string)ModelCommon.GetValue(rs,property);
			}

		}

		public void ToJson(DataRow rs)
		{
			if (table.isNotAssigned())
			{
				table=ModelCommon.GetClassAllProperty(GetType());
			}
			if (table.ContainsKey("KullaniciAdi"))
			{
				KullaniciAdi = (string)ModelCommon.GetValue(rs,table["KullaniciAdi"]);
			}

		}
	}
}
