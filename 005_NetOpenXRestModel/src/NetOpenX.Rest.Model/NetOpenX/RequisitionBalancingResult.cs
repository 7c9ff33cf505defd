/*
 * Maps one requisition balancing result between the NetOpenX50 COM object TalepDengelemeSonuc, a
 * NetRS record set or a DataRow, and a JSON model whose properties are all nullable, so values
 * left unset are dropped when the model is serialized. The three ToJson overloads fill the model:
 * the COM overload copies each field directly, while the NetRS and DataRow overloads first find
 * each property's column mapping in a static table that ModelCommon.GetClassAllProperty builds
 * from the class's attributes. ToCom and ToComUpdated go the other way and write back only Secim
 * and GuncellenecekSaha. Every instance shares that static mapping table.
 */
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;


namespace NetOpenX.Rest.Model.NetOpenX
{
    public class RequisitionBalancingResult : IModel 
    {
        /// <summary>
        /// Fills the model from a live COM result. Most fields are copied as they are, but the
        /// reads for the two dates and GuncellenecekSaha sit in try/catch, so if one of them fails,
        /// only that property becomes null and the rest of the copy still goes ahead.
        /// </summary>
        public void ToJson(NetOpenX50.TalepDengelemeSonuc dal)
        {
			SiparisNo = dal.SiparisNo; 
			SipKont = dal.SipKont; 
			SaticiKodu = dal.SaticiKodu; 
			SaticiIsim = dal.SaticiIsim; 
			StokKodu = dal.StokKodu; 
			StokIsim = dal.StokIsim; 
			IslemTipi = dal.IslemTipi; 
			// Each date has its own try, so a failed EskiTeslimTarihi read does not stop
			// TeslimTarihi from being read on the next line.
			try {EskiTeslimTarihi = dal.EskiTeslimTarihi;} catch {EskiTeslimTarihi = null;} 
			try {TeslimTarihi = dal.TeslimTarihi;} catch {TeslimTarihi = null;} 
			EskiMiktar = dal.EskiMiktar; 
			Miktar = dal.Miktar; 
			DepoKodu = dal.DepoKodu; 
			RevizeEdildi = dal.RevizeEdildi; 
			Secim = dal.Secim; 
			// The COM enum is converted with ToJEnum and then cast to the model's
			// JTDengelemeGuncellenecekSaha; if the conversion or the cast throws, the property is
			// set to null rather than ending the method.
			try {GuncellenecekSaha = (JTDengelemeGuncellenecekSaha)dal.GuncellenecekSaha.ToJEnum();} catch {GuncellenecekSaha = null;} 
			YeniMusSipNo = dal.YeniMusSipNo; 
			EskiMusSipNo = dal.EskiMusSipNo; 
			YeniMusSipKont = dal.YeniMusSipKont; 
			EskiMusSipKont = dal.EskiMusSipKont; 
        }

        /// <summary>
        /// Writes the model back into the COM object passed by ref. Only properties that have a
        /// value are written, so a null Secim or GuncellenecekSaha leaves the COM field unchanged
        /// instead of clearing it.
        /// </summary>
        public void ToCom(ref NetOpenX50.TalepDengelemeSonuc dal)
        {
			if (Secim.HasValue) {dal.Secim = Secim.Value;} 
			// This is the reverse of the conversion in the COM ToJson: the model enum goes through
			// ToJEnum and is cast to the COM TDengelemeGuncellenecekSaha type.
			if (GuncellenecekSaha.HasValue) {dal.GuncellenecekSaha = (NetOpenX50.TDengelemeGuncellenecekSaha)GuncellenecekSaha.Value.ToJEnum();} 
        }

        /// <summary>
        /// Works like ToCom, but each value is compared with the COM field first and assigned only
        /// when it differs. For example, if Secim is true and dal.Secim is already true, nothing is
        /// written, so fields that did not change are left alone.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.TalepDengelemeSonuc dal)
        {
			if (Secim.HasValue) { if (Secim.Value != dal.Secim) dal.Secim = Secim.Value; } 
			// The converted enum value is worked out once for the comparison and again for the
			// assignment; both follow the same cast path as ToCom.
			if (GuncellenecekSaha.HasValue) { if (((NetOpenX50.TDengelemeGuncellenecekSaha)GuncellenecekSaha.Value.ToJEnum()) != dal.GuncellenecekSaha) dal.GuncellenecekSaha = (NetOpenX50.TDengelemeGuncellenecekSaha)GuncellenecekSaha.Value.ToJEnum();} 
        }

        /// <summary>
        /// Maps a property name to its column mapping attribute. It is static, so one table serves
        /// all instances; the first ToJson(NetRS) or ToJson(DataRow) call that finds it unassigned
        /// fills it, and later calls reuse it.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
		/// Meta Bilgisi
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Meta Meta { get; set; }

		/// <summary>
		/// Sipariş Kodu
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string SiparisNo { get; set; }

		/// <summary>
		/// Sipariş Satır Bilgisi
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? SipKont { get; set; }

		/// <summary>
		/// Satıcı Kodu
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string SaticiKodu { get; set; }

		/// <summary>
		/// Satıcı İsim
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string SaticiIsim { get; set; }

		/// <summary>
		/// Stok Kodu
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string StokKodu { get; set; }

		/// <summary>
		/// Stok İsim
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string StokIsim { get; set; }

		/// <summary>
		/// İslem Tipi
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string IslemTipi { get; set; }

		/// <summary>
		/// Eski Teslim Tarihi
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? EskiTeslimTarihi { get; set; }

		/// <summary>
		/// Teslim Tarihi
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? TeslimTarihi { get; set; }

		/// <summary>
		/// Eski Miktar
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? EskiMiktar { get; set; }

		/// <summary>
		/// Miktar
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Miktar { get; set; }

		/// <summary>
		/// Depo Kodu
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? DepoKodu { get; set; }

		/// <summary>
		/// Revize Edildi
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? RevizeEdildi { get; set; }

		/// <summary>
		/// Seçim
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? Secim { get; set; }

		/// <summary>
		/// Güncellenecek Alan
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public JTDengelemeGuncellenecekSaha? GuncellenecekSaha { get; set; }

		/// <summary>
		/// Yeni Müsteri Siparis No
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string YeniMusSipNo { get; set; }

		/// <summary>
		/// Eski Müsteri Siparis No
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string EskiMusSipNo { get; set; }

		/// <summary>
		/// Yeni Müsteri Siparis Kontrol
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? YeniMusSipKont { get; set; }

		/// <summary>
		/// Eski Müsteri Siparis Kontrol
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? EskiMusSipKont { get; set; }

        /// <summary>
        /// Fills the model from the current NetRS record. The column names are read once into a
        /// Hashtable, and a property is set only when it has a mapping and the record set actually
        /// has that column, so a property whose column is missing keeps whatever value it had
        /// before.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
                JXCLassPropertyAttribute prop;
                Hashtable columns = ModelCommon.ColumnNames(rs);
			    // The mapping table has to exist before any of the lookups below, because each of
			    // them reads table directly.
			    if (table.isNotAssigned()) {table = ModelCommon.GetClassAllProperty(GetType());}

			    // The ternary checks ContainsKey before indexing, because a Dictionary indexer
			    // throws on a missing key; with no mapping, prop becomes null and the isAssigned
			    // test then skips the property.
			    prop = table.ContainsKey("SiparisNo") ? table["SiparisNo"] : null;
			    if (prop.isAssigned() && columns.ContainsKey(prop.ColumnName)) {SiparisNo = ModelCommon.GetValue(rs, prop);}
			    prop = table.ContainsKey("SipKont") ? table["SipKont"] : null;
			    if (prop.isAssigned() && columns.ContainsKey(prop.ColumnName)) {SipKont = ModelCommon.GetValue(rs, prop);}
			    prop = table.ContainsKey("SaticiKodu") ? table["SaticiKodu"] : null;
			    if (prop.isAssigned() && columns.ContainsKey(prop.ColumnName)) {SaticiKodu = ModelCommon.GetValue(rs, prop);}
			    prop = table.ContainsKey("SaticiIsim") ? table["SaticiIsim"] : null;
			    if (prop.isAssigned() && columns.ContainsKey(prop.ColumnName)) {SaticiIsim = ModelCommon.GetValue(rs, prop);}
			    prop = table.ContainsKey("StokKodu") ? table["StokKodu"] : null;
			    if (prop.isAssigned() && columns.ContainsKey(prop.ColumnName)) {StokKodu = ModelCommon.GetValue(rs, prop);}
			    prop = table.ContainsKey("StokIsim") ? table["StokIsim"] : null;
			    if (prop.isAssigned() && columns.ContainsKey(prop.ColumnName)) {StokIsim = ModelCommon.GetValue(rs, prop);}
			    prop = table.ContainsKey("IslemTipi") ? table["IslemTipi"] : null;
			    if (prop.isAssigned() && columns.ContainsKey(prop.ColumnName)) {IslemTipi = ModelCommon.GetValue(rs, prop);}
			    // As in the COM overload, each date read is wrapped on its own, and a failure sets
			    // the property to null instead of stopping the remaining reads.
			    try { prop = table.ContainsKey("EskiTeslimTarihi") ? table["EskiTeslimTarihi"] : null; if (prop.isAssigned() && columns.ContainsKey(prop.ColumnName)) {EskiTeslimTarihi = ModelCommon.GetValue(rs, prop);}} catch {EskiTeslimTarihi = null;}
			    try { prop = table.ContainsKey("TeslimTarihi") ? table["TeslimTarihi"] : null; if (prop.isAssigned() && columns.ContainsKey(prop.ColumnName)) {TeslimTarihi = ModelCommon.GetValue(rs, prop);}} catch {TeslimTarihi = null;}
			    prop = table.ContainsKey("EskiMiktar") ? table["EskiMiktar"] : null;
			    if (prop.isAssigned() && columns.ContainsKey(prop.ColumnName)) {EskiMiktar = ModelCommon.GetValue(rs, prop);}
			    prop = table.ContainsKey("Miktar") ? table["Miktar"] : null;
			    if (prop.isAssigned() && columns.ContainsKey(prop.ColumnName)) {Miktar = ModelCommon.GetValue(rs, prop);}
			    prop = table.ContainsKey("DepoKodu") ? table["DepoKodu"] : null;
			    if (prop.isAssigned() && columns.ContainsKey(prop.ColumnName)) {DepoKodu = ModelCommon.GetValue(rs, prop);}
			    prop = table.ContainsKey("RevizeEdildi") ? table["RevizeEdildi"] : null;
			    if (prop.isAssigned() && columns.ContainsKey(prop.ColumnName)) {RevizeEdildi = ModelCommon.GetValue(rs, prop);}
			    prop = table.ContainsKey("Secim") ? table["Secim"] : null;
			    if (prop.isAssigned() && columns.ContainsKey(prop.ColumnName)) {Secim = ModelCommon.GetValue(rs, prop);}
			    prop = table.ContainsKey("GuncellenecekSaha") ? table["GuncellenecekSaha"] : null;
			    // The enum column is turned into text with ToString and parsed by
			    // JTDengelemeGuncellenecekSahaValue. Unlike the dates, this step has no try/catch
			    // around it.
			    if (prop.isAssigned() && columns.ContainsKey(prop.ColumnName)) { GuncellenecekSaha = ((string)ModelCommon.GetValue(rs, prop).ToString()).JTDengelemeGuncellenecekSahaValue();}
			    prop = table.ContainsKey("YeniMusSipNo") ? table["YeniMusSipNo"] : null;
			    if (prop.isAssigned() && columns.ContainsKey(prop.ColumnName)) {YeniMusSipNo = ModelCommon.GetValue(rs, prop);}
			    prop = table.ContainsKey("EskiMusSipNo") ? table["EskiMusSipNo"] : null;
			    if (prop.isAssigned() && columns.ContainsKey(prop.ColumnName)) {EskiMusSipNo = ModelCommon.GetValue(rs, prop);}
			    prop = table.ContainsKey("YeniMusSipKont") ? table["YeniMusSipKont"] : null;
			    if (prop.isAssigned() && columns.ContainsKey(prop.ColumnName)) {YeniMusSipKont = ModelCommon.GetValue(rs, prop);}
			    prop = table.ContainsKey("EskiMusSipKont") ? table["EskiMusSipKont"] : null;
			    if (prop.isAssigned() && columns.ContainsKey(prop.ColumnName)) {EskiMusSipKont = ModelCommon.GetValue(rs, prop);}
        }

        /// <summary>
        /// Fills the model from a DataRow. Unlike the NetRS overload, it does not check whether the
        /// row has each column; it only checks that the property has a mapping, and everything else
        /// is left to ModelCommon.GetValue.
        /// </summary>
        public void ToJson(DataRow rs)
        {
                // This uses the same lazily built static table as the NetRS overload, so whichever
                // overload runs first builds it.
                if (table.isNotAssigned()) {table = ModelCommon.GetClassAllProperty(GetType());}

			    if (table.ContainsKey("SiparisNo"))	{SiparisNo = ModelCommon.GetValue(rs, table["SiparisNo"]);}
			    if (table.ContainsKey("SipKont"))	{SipKont = ModelCommon.GetValue(rs, table["SipKont"]);}
			    if (table.ContainsKey("SaticiKodu"))	{SaticiKodu = ModelCommon.GetValue(rs, table["SaticiKodu"]);}
			    if (table.ContainsKey("SaticiIsim"))	{SaticiIsim = ModelCommon.GetValue(rs, table["SaticiIsim"]);}
			    if (table.ContainsKey("StokKodu"))	{StokKodu = ModelCommon.GetValue(rs, table["StokKodu"]);}
			    if (table.ContainsKey("StokIsim"))	{StokIsim = ModelCommon.GetValue(rs, table["StokIsim"]);}
			    if (table.ContainsKey("IslemTipi"))	{IslemTipi = ModelCommon.GetValue(rs, table["IslemTipi"]);}
			    // The two date reads keep the same rule as the other overloads: a failed read sets
			    // that property to null and the mapping carries on.
			    try {if (table.ContainsKey("EskiTeslimTarihi"))	{EskiTeslimTarihi = ModelCommon.GetValue(rs, table["EskiTeslimTarihi"]);}} catch {EskiTeslimTarihi = null;}
			    try {if (table.ContainsKey("TeslimTarihi"))	{TeslimTarihi = ModelCommon.GetValue(rs, table["TeslimTarihi"]);}} catch {TeslimTarihi = null;}
			    if (table.ContainsKey("EskiMiktar"))	{EskiMiktar = ModelCommon.GetValue(rs, table["EskiMiktar"]);}
			    if (table.ContainsKey("Miktar"))	{Miktar = ModelCommon.GetValue(rs, table["Miktar"]);}
			    if (table.ContainsKey("DepoKodu"))	{DepoKodu = ModelCommon.GetValue(rs, table["DepoKodu"]);}
			    if (table.ContainsKey("RevizeEdildi"))	{RevizeEdildi = ModelCommon.GetValue(rs, table["RevizeEdildi"]);}
			    if (table.ContainsKey("Secim"))	{Secim = ModelCommon.GetValue(rs, table["Secim"]);}
			    // Here the raw value is cast straight to string before parsing, whereas the NetRS
			    // overload calls ToString, so this path relies on the stored value already being a
			    // string.
			    if (table.ContainsKey("GuncellenecekSaha"))	{GuncellenecekSaha = ((string)ModelCommon.GetValue(rs, table["GuncellenecekSaha"])).JTDengelemeGuncellenecekSahaValue();}
			    if (table.ContainsKey("YeniMusSipNo"))	{YeniMusSipNo = ModelCommon.GetValue(rs, table["YeniMusSipNo"]);}
			    if (table.ContainsKey("EskiMusSipNo"))	{EskiMusSipNo = ModelCommon.GetValue(rs, table["EskiMusSipNo"]);}
			    if (table.ContainsKey("YeniMusSipKont"))	{YeniMusSipKont = ModelCommon.GetValue(rs, table["YeniMusSipKont"]);}
			    if (table.ContainsKey("EskiMusSipKont"))	{EskiMusSipKont = ModelCommon.GetValue(rs, table["EskiMusSipKont"]);}
        }
    }
}
