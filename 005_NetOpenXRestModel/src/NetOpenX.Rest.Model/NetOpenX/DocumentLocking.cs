/*
 * Maps a document-locking record between its JSON-serialized REST form and the NetOpenX50 COM
 * object BelgeKilitleme, and reads it from two tabular sources. The ToJson overloads fill the
 * properties from the COM object, a NetRS result set or a DataRow. ToCom copies set values onto
 * the COM object, and ToComUpdated does the same but assigns a field only when it differs from the
 * value the object already holds. Both row readers share one static property-attribute dictionary,
 * built from the class on first use, and use it to find each property's column. Null properties
 * are left out of JSON output through their JsonProperty attributes.
 */
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using NetOpenX50;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace NetOpenX.Rest.Model.NetOpenX
{
	public class DocumentLocking:IModel
	{
		/// <summary>
		/// Shared by every instance and keyed by property name; whichever row reader runs first
		/// builds it, and later calls reuse it.
		/// </summary>
		private static  Dictionary<string,JXCLassPropertyAttribute>table;
		[JsonProperty(NullValueHandling=NullValueHandling.Ignore)]
		public List<DocumentLockingSelectedUser>SeciliKullanicilar { get; set; }

		[JsonProperty(NullValueHandling=NullValueHandling.Ignore)]
		public Meta Meta { get; set; }

		[JsonProperty(NullValueHandling=NullValueHandling.Ignore)]
		public JTBelgeKilitDurumTipi? KilitDurumu { get; set; }

		[JsonProperty(NullValueHandling=NullValueHandling.Ignore)]
		public JTKilitlenecekIslemTipi? KilitlenecekIslem { get; set; }

		[JsonProperty(NullValueHandling=NullValueHandling.Ignore)]
		public int? SeciliKullaniciSayisi { get; set; }

		[JsonProperty(NullValueHandling=NullValueHandling.Ignore)]
		public string Aciklama { get; set; }

		public void ToJson(BelgeKilitleme dal)
		{
			// If converting the COM enum throws, the property is set to null instead of aborting
			// the mapping, so the remaining fields are still copied.
			try {
				KilitDurumu=(JTBelgeKilitDurumTipi?)dal.KilitDurumu.ToJEnum();
			}  catch { 
				KilitDurumu = null;
			}
			try {
				KilitlenecekIslem=(JTKilitlenecekIslemTipi?)dal.KilitlenecekIslem.ToJEnum();
			}  catch { 
				KilitlenecekIslem = null;
			}
			// The count is read from the COM object here, but neither ToCom nor ToComUpdated
			// writes it back.
			SeciliKullaniciSayisi=dal.SeciliKullaniciSayisi;
			Aciklama=dal.Aciklama;

		}

		public void ToCom(ref BelgeKilitleme dal)
		{
			// Enums without a value are skipped, so the COM object keeps its current setting for
			// them.
			if (KilitDurumu.HasValue)
				dal.KilitDurumu=(NetOpenX50.TBelgeKilitDurumTipi)KilitDurumu.Value.ToJEnum();
			if (KilitlenecekIslem.HasValue)
				dal.KilitlenecekIslem=(NetOpenX50.TKilitlenecekIslemTipi)KilitlenecekIslem.Value.ToJEnum();
			if (Aciklama.isAssigned())
				dal.Aciklama=Aciklama;

		}

		public void ToComUpdated(ref BelgeKilitleme dal)
		{
			// Each field is compared with the COM object's current value and assigned only when it
			// differs.
			if (KilitDurumu.HasValue)
			{
				if ((NetOpenX50.TBelgeKilitDurumTipi)KilitDurumu.Value.ToJEnum()!=dal.KilitDurumu)
					dal.KilitDurumu=(NetOpenX50.TBelgeKilitDurumTipi)KilitDurumu.Value.ToJEnum();
			}
			if (KilitlenecekIslem.HasValue)
			{
				if ((NetOpenX50.TKilitlenecekIslemTipi)KilitlenecekIslem.Value.ToJEnum()!=dal.KilitlenecekIslem)
					dal.KilitlenecekIslem=(NetOpenX50.TKilitlenecekIslemTipi)KilitlenecekIslem.Value.ToJEnum();
			}
			if (Aciklama.isAssigned() && Aciklama!=dal.Aciklama)
				dal.Aciklama=Aciklama;
		}

		public void ToJson(NetRS rs)
		{
			JXCLassPropertyAttribute property=null;
			// A property is read only when both its attribute entry and its column in the result
			// set exist; otherwise the property keeps its current value.
			Hashtable columnNames=ModelCommon.ColumnNames(rs);
			if (table.isNotAssigned())
			{
				table=ModelCommon.GetClassAllProperty(GetType());
			}
			property=table.ContainsKey("KilitDurumu") ? table["KilitDurumu"]:null;
			if (property.isAssigned() && columnNames.ContainsKey(property.ColumnName))
			{
				// The raw column value is turned into text and parsed into the JSON enum type.
				KilitDurumu = ((string)ModelCommon.GetValue(rs,property).ToString()).JTBelgeKilitDurumTipiValue();
			}
			property=table.ContainsKey("KilitlenecekIslem") ? table["KilitlenecekIslem"]:null;
			if (property.isAssigned() && columnNames.ContainsKey(property.ColumnName))
			{
				KilitlenecekIslem = ((string)ModelCommon.GetValue(rs,property).ToString()).JTKilitlenecekIslemTipiValue();
			}
			property=table.ContainsKey("SeciliKullaniciSayisi") ? table["SeciliKullaniciSayisi"]:null;
			if (property.isAssigned() && columnNames.ContainsKey(property.ColumnName))
			{
				SeciliKullaniciSayisi = ModelCommon.GetValue(rs,property);
			}
			property=table.ContainsKey("Aciklama") ? table["Aciklama"]:null;
			if (property.isAssigned() && columnNames.ContainsKey(property.ColumnName))
			{
				Aciklama = (string)ModelCommon.GetValue(rs,property);
			}

		}

		/// <summary>
		/// Unlike the NetRS reader, this one does not check that the row has the column; it reads
		/// every property found in the attribute table.
		/// </summary>
		public void ToJson(DataRow rs)
		{
			if (table.isNotAssigned())
			{
				table=ModelCommon.GetClassAllProperty(GetType());
			}
			if (table.ContainsKey("KilitDurumu"))
			{
				KilitDurumu = ((string)ModelCommon.GetValue(rs,table["KilitDurumu"])).JTBelgeKilitDurumTipiValue();
			}
			if (table.ContainsKey("KilitlenecekIslem"))
			{
				KilitlenecekIslem = ((string)ModelCommon.GetValue(rs,table["KilitlenecekIslem"])).JTKilitlenecekIslemTipiValue();
			}
			if (table.ContainsKey("SeciliKullaniciSayisi"))
			{
				SeciliKullaniciSayisi = ModelCommon.GetValue(rs,table["SeciliKullaniciSayisi"]);
			}
			if (table.ContainsKey("Aciklama"))
			{
				Aciklama = (string)ModelCommon.GetValue(rs,table["Aciklama"]);
			}

		}
	}
}
