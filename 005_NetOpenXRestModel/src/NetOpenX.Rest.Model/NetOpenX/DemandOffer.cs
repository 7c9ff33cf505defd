/*
 * Copies a fixed set of document settings between this model and three sources: a
 * NetOpenX50.TalepTeklifIslem COM object, a NetOpenX50.NetRS record set and a DataRow. The ToJson
 * overloads fill the properties from a source, and ToCom and ToComUpdated push the properties back
 * onto the COM object. The record-set and DataRow readers map properties to columns through a
 * static lookup built once by reflection and shared by every instance. ToCom writes any value that
 * is set, while ToComUpdated writes only values that differ from what the COM object already
 * holds.
 */
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Security.Cryptography.X509Certificates;

namespace NetOpenX.Rest.Model.NetOpenX
{
	/// <summary>
	/// The attribute names a table and a comma-separated list of its columns.
	/// </summary>
	[JXCLass("TBLTEKLIFMAS","SUBE_KODU,FTIRSIP,FATIRS_NO,CARI_KODU")]
	public class DemandOffer: IModel
	{
		/// <summary>
		/// Maps property names to their column attributes. It is filled on the first record-set or
		/// DataRow read and then reused by all instances, so properties without the attribute never
		/// appear in it.
		/// </summary>
		private static Dictionary<string, JXCLassPropertyAttribute> table;
		/// <summary>
		/// Properties marked with NullValueHandling.Ignore are left out of the serialized JSON
		/// while they are null.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Core.Models.DTO.Meta Meta { get; set; }
		/// <summary>
		/// The JsonIgnore properties (Handle, Name, Kernel, Sirket, UseLog) never appear in the
		/// JSON.
		/// </summary>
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
		public bool? BelgelerKapatilsin { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string BelgeNo { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? BelgeTarihi { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? TeslimTarihi { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string ProjeKodu { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string OdemeKodu { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? KurlarGuncellensin { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string CariKod { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? ProjeKirilimiYapilsin { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public JTFaturaTip? BelgeTipi { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? TalebeAitTeklifleriKapat { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? KalemTeklifKapat { get; set; }
		/// <summary>
		/// Despite its name, this loads properties from the COM object rather than producing JSON
		/// text. Meta, Handle, Kernel and Sirket are not touched.
		/// </summary>
		public void ToJson(NetOpenX50.TalepTeklifIslem dal )
		{
			Name = dal.Name;
			TransactSupport = dal.TransactSupport;
			MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
			UseLog = dal.UseLog;
			BelgelerKapatilsin = dal.BelgelerKapatilsin;
			BelgeNo = dal.BelgeNo;
			// Reading a date from the COM object can throw. The catch sets the property to null so
			// the remaining fields are still copied.
			try {
			 BelgeTarihi = dal.BelgeTarihi;
			 } catch {BelgeTarihi = null;}
			try {
			 TeslimTarihi = dal.TeslimTarihi;
			 } catch {TeslimTarihi = null;}
			ProjeKodu = dal.ProjeKodu;
			OdemeKodu = dal.OdemeKodu;
			KurlarGuncellensin = dal.KurlarGuncellensin;
			CariKod = dal.CariKod;
			ProjeKirilimiYapilsin = dal.ProjeKirilimiYapilsin;
			try {
			 		// The COM enum is converted with ToJEnum and cast to JTFaturaTip. A failed
			 		// conversion leaves BelgeTipi null instead of aborting the copy.
			 		BelgeTipi= (JTFaturaTip)dal.BelgeTipi.ToJEnum(); 
			 } catch {BelgeTipi = null;}
			TalebeAitTeklifleriKapat = dal.TalebeAitTeklifleriKapat;
			KalemTeklifKapat = dal.KalemTeklifKapat;
		}
		/// <summary>
		/// A null property means "leave the COM value alone", so only set values are written. Name,
		/// UseLog and MuhasebelesmisBelge are never written here, so they only flow from the COM
		/// object into the model.
		/// </summary>
		public void ToCom(ref NetOpenX50.TalepTeklifIslem dal )
		{
			if (TransactSupport!=null) 
			{
			 dal.TransactSupport = (bool) TransactSupport; 
			} 
			if (BelgelerKapatilsin!=null) 
			{
			 dal.BelgelerKapatilsin = (bool) BelgelerKapatilsin; 
			} 
			// String properties are gated by the isAssigned extension rather than a plain null
			// check.
			if (BelgeNo.isAssigned()) 
			{
			 dal.BelgeNo = BelgeNo; 
			} 
			if (BelgeTarihi!=null) 
			{
			 		// If the COM setter rejects the date, the exception is swallowed. The COM
			 		// object keeps its previous date, and this property is overwritten with
			 		// DateTime.MinValue.
			 		try {
			 dal.BelgeTarihi = (DateTime) BelgeTarihi; } catch {BelgeTarihi = DateTime.MinValue;}
			} 
			if (TeslimTarihi!=null) 
			{
			 		try {
			 dal.TeslimTarihi = (DateTime) TeslimTarihi; } catch {TeslimTarihi = DateTime.MinValue;}
			} 
			if (ProjeKodu.isAssigned()) 
			{
			 dal.ProjeKodu = ProjeKodu; 
			} 
			if (OdemeKodu.isAssigned()) 
			{
			 dal.OdemeKodu = OdemeKodu; 
			} 
			if (KurlarGuncellensin!=null) 
			{
			 dal.KurlarGuncellensin = (bool) KurlarGuncellensin; 
			} 
			if (CariKod.isAssigned()) 
			{
			 dal.CariKod = CariKod; 
			} 
			if (ProjeKirilimiYapilsin!=null) 
			{
			 dal.ProjeKirilimiYapilsin = (bool) ProjeKirilimiYapilsin; 
			} 
			if (BelgeTipi!=null) 
			{
			 // The reverse of the read-side conversion: ToJEnum on the model enum, then a cast to
			 // the COM TFaturaTip.
			 dal.BelgeTipi = (NetOpenX50.TFaturaTip) BelgeTipi.Value.ToJEnum(); 
			} 
			if (TalebeAitTeklifleriKapat!=null) 
			{
			 dal.TalebeAitTeklifleriKapat = (bool) TalebeAitTeklifleriKapat; 
			} 
			if (KalemTeklifKapat!=null) 
			{
			 dal.KalemTeklifKapat = (bool) KalemTeklifKapat; 
			} 
		}
				/// <summary>
				/// Uses the same null gating as ToCom, but each value is first compared with the
				/// current COM value and written only when it differs. For example, if BelgeNo is
				/// "A1" on both sides, no assignment happens.
				/// </summary>
				public void ToComUpdated(ref NetOpenX50.TalepTeklifIslem dal )
		{
			if (TransactSupport!=null) 
			{
			 if (TransactSupport.Value!=dal.TransactSupport)
			 {
			 dal.TransactSupport = (bool) TransactSupport; 
			 }
			} 
			if (BelgelerKapatilsin!=null) 
			{
			 if (BelgelerKapatilsin.Value!=dal.BelgelerKapatilsin)
			 {
			 dal.BelgelerKapatilsin = (bool) BelgelerKapatilsin; 
			 }
			} 
			if (BelgeNo.isAssigned()) 
			{
			 // In C#, string != compares contents, so equal text with different references counts
			 // as unchanged.
			 if (BelgeNo !=dal.BelgeNo)
			 {
			 dal.BelgeNo = BelgeNo; 
			 }
			} 
			if (BelgeTarihi!=null) 
			{
			 try {
			 // The comparison itself reads dal.BelgeTarihi, which can throw when the COM object
			 // holds a date that cannot be converted.
			 if ((DateTime) BelgeTarihi !=dal.BelgeTarihi)
			 {
			 dal.BelgeTarihi = (DateTime) BelgeTarihi; 
			 }
			} catch (Exception ex) {
			 // Matches on the exact exception message. If the stored COM date was unreadable, the
			 // write is retried without comparing, so a valid new date can still replace it. Any
			 // other failure, or a failed retry, sets the property to DateTime.MinValue.
			 if (ex.Message == "Not a legal OleAut date.") {
			 try {
			 dal.BelgeTarihi = (DateTime) BelgeTarihi; 
			 } catch {
			 BelgeTarihi = DateTime.MinValue;
			 } 	
			} else { BelgeTarihi = DateTime.MinValue;}
 }
			} 
			if (TeslimTarihi!=null) 
			{
			 try {
			 // Same read-compare-write sequence as BelgeTarihi. A COM date that cannot be read is
			 // handled by the message check below.
			 if ((DateTime) TeslimTarihi !=dal.TeslimTarihi)
			 {
			 dal.TeslimTarihi = (DateTime) TeslimTarihi; 
			 }
			} catch (Exception ex) {
			 // Same message-text match as for BelgeTarihi, so a valid TeslimTarihi can still
			 // overwrite an unreadable COM date.
			 if (ex.Message == "Not a legal OleAut date.") {
			 try {
			 dal.TeslimTarihi = (DateTime) TeslimTarihi; 
			 } catch {
			 TeslimTarihi = DateTime.MinValue;
			 } 	
			} else { TeslimTarihi = DateTime.MinValue;}
 }
			} 
			if (ProjeKodu.isAssigned()) 
			{
			 if (ProjeKodu !=dal.ProjeKodu)
			 {
			 dal.ProjeKodu = ProjeKodu; 
			 }
			} 
			if (OdemeKodu.isAssigned()) 
			{
			 if (OdemeKodu !=dal.OdemeKodu)
			 {
			 dal.OdemeKodu = OdemeKodu; 
			 }
			} 
			if (KurlarGuncellensin!=null) 
			{
			 if (KurlarGuncellensin.Value!=dal.KurlarGuncellensin)
			 {
			 dal.KurlarGuncellensin = (bool) KurlarGuncellensin; 
			 }
			} 
			if (CariKod.isAssigned()) 
			{
			 if (CariKod !=dal.CariKod)
			 {
			 dal.CariKod = CariKod; 
			 }
			} 
			if (ProjeKirilimiYapilsin!=null) 
			{
			 if (ProjeKirilimiYapilsin.Value!=dal.ProjeKirilimiYapilsin)
			 {
			 dal.ProjeKirilimiYapilsin = (bool) ProjeKirilimiYapilsin; 
			 }
			} 
			if (BelgeTipi!=null) 
			{
			 // Compares after converting to the COM enum, so both sides are checked in the same
			 // type.
			 if ((NetOpenX50.TFaturaTip) BelgeTipi.Value.ToJEnum() !=dal.BelgeTipi)
			 {
			 dal.BelgeTipi = (NetOpenX50.TFaturaTip) BelgeTipi.Value.ToJEnum(); 
			 }
			} 
			if (TalebeAitTeklifleriKapat!=null) 
			{
			 if (TalebeAitTeklifleriKapat.Value!=dal.TalebeAitTeklifleriKapat)
			 {
			 dal.TalebeAitTeklifleriKapat = (bool) TalebeAitTeklifleriKapat; 
			 }
			} 
			if (KalemTeklifKapat!=null) 
			{
			 if (KalemTeklifKapat.Value!=dal.KalemTeklifKapat)
			 {
			 dal.KalemTeklifKapat = (bool) KalemTeklifKapat; 
			 }
			} 
		}




		/// <summary>
		/// Reads the current record of the record set. A property is assigned only when it has a
		/// column attribute and that column exists in this record set. Otherwise the property keeps
		/// its earlier value.
		/// </summary>
		public void ToJson(NetOpenX50.NetRS rs)
		{
			JXCLassPropertyAttribute attr = null;
			// The lookup of the record set's column names, used to skip properties whose mapped
			// column is absent from this query.
			Hashtable lookup = ModelCommon.ColumnNames(rs);
			// The shared mapping is built by reflection only once, on the first call, and then
			// reused.
			if (table.isNotAssigned()) { table = ModelCommon.GetClassAllProperty(this.GetType()); }
			// A property with no attribute is not in the table, so attr becomes null and the
			// property is skipped.
			attr = table.ContainsKey("Name") ? table["Name"] : null;
 if (attr.isAssigned() && lookup.ContainsKey(attr.ColumnName)) { Name = ModelCommon.GetValue(rs,attr); }
			attr = table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null;
 if (attr.isAssigned() && lookup.ContainsKey(attr.ColumnName)) { TransactSupport = ModelCommon.GetValue(rs,attr); }
			attr = table.ContainsKey("MuhasebelesmisBelge") ? table["MuhasebelesmisBelge"] : null;
 if (attr.isAssigned() && lookup.ContainsKey(attr.ColumnName)) { MuhasebelesmisBelge = ModelCommon.GetValue(rs,attr); }
			attr = table.ContainsKey("UseLog") ? table["UseLog"] : null;
 if (attr.isAssigned() && lookup.ContainsKey(attr.ColumnName)) { UseLog = ModelCommon.GetValue(rs,attr); }
			attr = table.ContainsKey("BelgelerKapatilsin") ? table["BelgelerKapatilsin"] : null;
 if (attr.isAssigned() && lookup.ContainsKey(attr.ColumnName)) { BelgelerKapatilsin = ModelCommon.GetValue(rs,attr); }
			attr = table.ContainsKey("BelgeNo") ? table["BelgeNo"] : null;
 if (attr.isAssigned() && lookup.ContainsKey(attr.ColumnName)) { BelgeNo = ModelCommon.GetValue(rs,attr); }
			// A date value that fails to read or convert becomes null instead of aborting the
			// whole record.
			try {
				attr = table.ContainsKey("BelgeTarihi") ? table["BelgeTarihi"] : null;
 if (attr.isAssigned() && lookup.ContainsKey(attr.ColumnName)) { BelgeTarihi = ModelCommon.GetValue(rs,attr); }
			} catch {BelgeTarihi = null;}
			try {
				attr = table.ContainsKey("TeslimTarihi") ? table["TeslimTarihi"] : null;
 if (attr.isAssigned() && lookup.ContainsKey(attr.ColumnName)) { TeslimTarihi = ModelCommon.GetValue(rs,attr); }
			} catch {TeslimTarihi = null;}
			attr = table.ContainsKey("ProjeKodu") ? table["ProjeKodu"] : null;
 if (attr.isAssigned() && lookup.ContainsKey(attr.ColumnName)) { ProjeKodu = ModelCommon.GetValue(rs,attr); }
			attr = table.ContainsKey("OdemeKodu") ? table["OdemeKodu"] : null;
 if (attr.isAssigned() && lookup.ContainsKey(attr.ColumnName)) { OdemeKodu = ModelCommon.GetValue(rs,attr); }
			attr = table.ContainsKey("KurlarGuncellensin") ? table["KurlarGuncellensin"] : null;
 if (attr.isAssigned() && lookup.ContainsKey(attr.ColumnName)) { KurlarGuncellensin = ModelCommon.GetValue(rs,attr); }
			attr = table.ContainsKey("CariKod") ? table["CariKod"] : null;
 if (attr.isAssigned() && lookup.ContainsKey(attr.ColumnName)) { CariKod = ModelCommon.GetValue(rs,attr); }
			attr = table.ContainsKey("ProjeKirilimiYapilsin") ? table["ProjeKirilimiYapilsin"] : null;
 if (attr.isAssigned() && lookup.ContainsKey(attr.ColumnName)) { ProjeKirilimiYapilsin = ModelCommon.GetValue(rs,attr); }
			attr = table.ContainsKey("BelgeTipi") ? table["BelgeTipi"] : null;
 // The column value is turned into text with ToString and parsed by JTFaturaTipValue into the
 // enum.
 if (attr.isAssigned() && lookup.ContainsKey(attr.ColumnName)) {BelgeTipi=ModelExtentions.JTFaturaTipValue((string)ModelCommon.GetValue(rs,attr).ToString());} 
			attr = table.ContainsKey("TalebeAitTeklifleriKapat") ? table["TalebeAitTeklifleriKapat"] : null;
 if (attr.isAssigned() && lookup.ContainsKey(attr.ColumnName)) { TalebeAitTeklifleriKapat = ModelCommon.GetValue(rs,attr); }
			attr = table.ContainsKey("KalemTeklifKapat") ? table["KalemTeklifKapat"] : null;
 if (attr.isAssigned() && lookup.ContainsKey(attr.ColumnName)) { KalemTeklifKapat = ModelCommon.GetValue(rs,attr); }
		}



		/// <summary>
		/// Fills properties from a DataRow using the same shared mapping. Unlike the record-set
		/// reader, it does not check that the row has the mapped column before reading.
		/// </summary>
		public void ToJson(DataRow rs)
		{
			if (table.isNotAssigned()) { table = ModelCommon.GetClassAllProperty(this.GetType()); }
			if (table.ContainsKey("Name")) { Name = ModelCommon.GetValue(rs,table["Name"]); }
			if (table.ContainsKey("TransactSupport")) { TransactSupport = ModelCommon.GetValue(rs,table["TransactSupport"]); }
			if (table.ContainsKey("MuhasebelesmisBelge")) { MuhasebelesmisBelge = ModelCommon.GetValue(rs,table["MuhasebelesmisBelge"]); }
			if (table.ContainsKey("UseLog")) { UseLog = ModelCommon.GetValue(rs,table["UseLog"]); }
			if (table.ContainsKey("BelgelerKapatilsin")) { BelgelerKapatilsin = ModelCommon.GetValue(rs,table["BelgelerKapatilsin"]); }
			if (table.ContainsKey("BelgeNo")) { BelgeNo = ModelCommon.GetValue(rs,table["BelgeNo"]); }
			// Failed date reads again become null so the other fields still load.
			try {
			 if (table.ContainsKey("BelgeTarihi")) { BelgeTarihi = ModelCommon.GetValue(rs,table["BelgeTarihi"]); }
			} catch {BelgeTarihi = null;}
			try {
			 if (table.ContainsKey("TeslimTarihi")) { TeslimTarihi = ModelCommon.GetValue(rs,table["TeslimTarihi"]); }
			} catch {TeslimTarihi = null;}
			if (table.ContainsKey("ProjeKodu")) { ProjeKodu = ModelCommon.GetValue(rs,table["ProjeKodu"]); }
			if (table.ContainsKey("OdemeKodu")) { OdemeKodu = ModelCommon.GetValue(rs,table["OdemeKodu"]); }
			if (table.ContainsKey("KurlarGuncellensin")) { KurlarGuncellensin = ModelCommon.GetValue(rs,table["KurlarGuncellensin"]); }
			if (table.ContainsKey("CariKod")) { CariKod = ModelCommon.GetValue(rs,table["CariKod"]); }
			if (table.ContainsKey("ProjeKirilimiYapilsin")) { ProjeKirilimiYapilsin = ModelCommon.GetValue(rs,table["ProjeKirilimiYapilsin"]); }
			// Here the raw value is cast straight to string, whereas the record-set reader calls
			// ToString on it first.
			if (table.ContainsKey("BelgeTipi")) {BelgeTipi=ModelExtentions.JTFaturaTipValue((string)ModelCommon.GetValue(rs,table["BelgeTipi"]));} 
			if (table.ContainsKey("TalebeAitTeklifleriKapat")) { TalebeAitTeklifleriKapat = ModelCommon.GetValue(rs,table["TalebeAitTeklifleriKapat"]); }
			// This is the last mapped property. Meta and the other JSON-ignored context properties
			// are not filled from the row.
			if (table.ContainsKey("KalemTeklifKapat")) { KalemTeklifKapat = ModelCommon.GetValue(rs,table["KalemTeklifKapat"]); }
		}
	}
}
