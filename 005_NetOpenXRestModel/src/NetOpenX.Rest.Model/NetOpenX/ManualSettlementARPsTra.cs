/*
 * A REST-side model of one NetOpenX50 OzHesCaHarItem row, filled from three sources: a live COM
 * item, a NetRS result set, or a System.Data.DataRow. Every property is nullable and marked to be
 * skipped by Json.NET when null, so fields that are never filled are left out of the serialized
 * output. The two row-based loaders share a static property table that is built by reflection on
 * first use. Of all the fields, only Secim can be written back to the COM item, through ToCom or
 * ToComUpdated.
 */
#pragma warning disable
using System;
using System.Collections;

using Newtonsoft.Json;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Interface;
using DalNetOpenX = NetOpenX50;
using NetOpenX.Rest.Model;

namespace NetOpenX.Rest.Model.NetOpenX
{

	public  class ManualSettlementARPsTra : IModel
    {
        /// <summary>
        /// Static cache mapping property names to their column attributes, shared by every
        /// instance. The first ToJson(NetRS) or ToJson(DataRow) call builds it and later calls
        /// reuse it; the COM-item overload never reads it.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string,  JXCLassPropertyAttribute > table;


		/// <summary>
		/// None of the loaders below assigns Meta, so it stays null unless a caller sets it, and a
		/// null value is then dropped from the JSON.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Secim { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? VadeTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Fisno { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? BA_TUTAR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KapatilmisTutar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KalanTutar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sira { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DovizTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RaporKodu2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? VadeGunu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SubeKodu { get; set; }
				
        /// <summary>
        /// Copies each field one to one from the COM item and leaves Meta untouched. Only the two
        /// date reads are guarded: if reading Tarih or VadeTarihi throws, that property becomes
        /// null and the copy goes on. An exception from any other field read reaches the caller,
        /// and properties set before it keep their new values.
        /// </summary>
        public  void ToJson(DalNetOpenX.OzHesCaHarItem dal)
        {
            Secim = dal.Secim;
            CariKodu = dal.CariKodu;
            try { Tarih = dal.Tarih; } catch{  Tarih = null;}
            try { VadeTarihi = dal.VadeTarihi; } catch{  VadeTarihi = null;}
            Fisno = dal.Fisno;
            BelgeTipi = dal.BelgeTipi;
            BA_TUTAR = dal.BA_TUTAR;
            KapatilmisTutar = dal.KapatilmisTutar;
            KalanTutar = dal.KalanTutar;
            Sira = dal.Sira;
            Aciklama = dal.Aciklama;
            DovizTipi = dal.DovizTipi;
            RaporKodu2 = dal.RaporKodu2;
            VadeGunu = dal.VadeGunu;
            SubeKodu = dal.SubeKodu;
        }

        /// <summary>
        /// Only the Secim flag travels back to the COM item, and every other property here is
        /// ignored. A null Secim leaves dal.Secim unchanged.
        /// </summary>
        public  void ToCom(ref DalNetOpenX.OzHesCaHarItem dal)
        {
            if (Secim.HasValue)  dal.Secim = Secim.Value;
        }

        /// <summary>
        /// Same as ToCom, but the assignment happens only when the value differs. For example,
        /// Secim = true with dal.Secim already true performs no write on the COM item.
        /// </summary>
        public  void ToComUpdated(ref DalNetOpenX.OzHesCaHarItem dal)
        {
            if (Secim.HasValue)  if (Secim.Value != dal.Secim) dal.Secim = Secim.Value;
        }
		

		
		/// <summary>
		/// A property is filled only when two checks pass: the cached table has an attribute for
		/// it, and that attribute's ColumnName is among the result set's column names. Otherwise
		/// the property keeps whatever value it already had, so a result set with no SubeKodu
		/// column leaves SubeKodu as before.
		/// </summary>
		public void ToJson(DalNetOpenX.NetRS rs)
		{
	      JXCLassPropertyAttribute col = null ;
          Hashtable  names = ModelCommon.ColumnNames(rs);
           if(table.isNotAssigned()) table = ModelCommon.GetClassAllProperty(this.GetType()) ;
           // col is reassigned to null for each property that has no table entry, so the
           // isAssigned check skips that property rather than reading with the previous property's
           // column.
           col = table.ContainsKey("Secim") ? table["Secim"] : null;
           if(col.isAssigned() && names.ContainsKey(col.ColumnName)) Secim = ModelCommon.GetValue(rs,col);
           col = table.ContainsKey("CariKodu") ? table["CariKodu"] : null;
           if(col.isAssigned() && names.ContainsKey(col.ColumnName)) CariKodu = ModelCommon.GetValue(rs,col);
            // If the lookup or the value read for Tarih throws, Tarih is set to null instead of
            // keeping an earlier value, and loading continues with the next field.
            try {
           col = table.ContainsKey("Tarih") ? table["Tarih"] : null;
           if(col.isAssigned() && names.ContainsKey(col.ColumnName)) Tarih = ModelCommon.GetValue(rs,col);
            }
            catch {   Tarih = null;}
            // The same guard as for Tarih, applied to VadeTarihi.
            try {
           col = table.ContainsKey("VadeTarihi") ? table["VadeTarihi"] : null;
           if(col.isAssigned() && names.ContainsKey(col.ColumnName)) VadeTarihi = ModelCommon.GetValue(rs,col);
            }
            catch {   VadeTarihi = null;}
           col = table.ContainsKey("Fisno") ? table["Fisno"] : null;
           if(col.isAssigned() && names.ContainsKey(col.ColumnName)) Fisno = ModelCommon.GetValue(rs,col);
           col = table.ContainsKey("BelgeTipi") ? table["BelgeTipi"] : null;
           if(col.isAssigned() && names.ContainsKey(col.ColumnName)) BelgeTipi = ModelCommon.GetValue(rs,col);
           col = table.ContainsKey("BA_TUTAR") ? table["BA_TUTAR"] : null;
           if(col.isAssigned() && names.ContainsKey(col.ColumnName)) BA_TUTAR = ModelCommon.GetValue(rs,col);
           col = table.ContainsKey("KapatilmisTutar") ? table["KapatilmisTutar"] : null;
           if(col.isAssigned() && names.ContainsKey(col.ColumnName)) KapatilmisTutar = ModelCommon.GetValue(rs,col);
           col = table.ContainsKey("KalanTutar") ? table["KalanTutar"] : null;
           if(col.isAssigned() && names.ContainsKey(col.ColumnName)) KalanTutar = ModelCommon.GetValue(rs,col);
           col = table.ContainsKey("Sira") ? table["Sira"] : null;
           if(col.isAssigned() && names.ContainsKey(col.ColumnName)) Sira = ModelCommon.GetValue(rs,col);
           col = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
           if(col.isAssigned() && names.ContainsKey(col.ColumnName)) Aciklama = ModelCommon.GetValue(rs,col);
           col = table.ContainsKey("DovizTipi") ? table["DovizTipi"] : null;
           if(col.isAssigned() && names.ContainsKey(col.ColumnName)) DovizTipi = ModelCommon.GetValue(rs,col);
           col = table.ContainsKey("RaporKodu2") ? table["RaporKodu2"] : null;
           if(col.isAssigned() && names.ContainsKey(col.ColumnName)) RaporKodu2 = ModelCommon.GetValue(rs,col);
           col = table.ContainsKey("VadeGunu") ? table["VadeGunu"] : null;
           if(col.isAssigned() && names.ContainsKey(col.ColumnName)) VadeGunu = ModelCommon.GetValue(rs,col);
           col = table.ContainsKey("SubeKodu") ? table["SubeKodu"] : null;
           if(col.isAssigned() && names.ContainsKey(col.ColumnName)) SubeKodu = ModelCommon.GetValue(rs,col);
         }


     
        /// <summary>
        /// Unlike the NetRS overload, this checks only the property table and not whether the row
        /// has the column. Each mapped property is therefore read through ModelCommon.GetValue, and
        /// outside the two date blocks any exception from that call reaches the caller.
        /// </summary>
        public void ToJson(System.Data.DataRow rs )
        {
           if(table.isNotAssigned()) table = ModelCommon.GetClassAllProperty(this.GetType()) ;
           if(table.ContainsKey("Secim")) Secim = ModelCommon.GetValue(rs,table["Secim"]);
           if(table.ContainsKey("CariKodu")) CariKodu = ModelCommon.GetValue(rs,table["CariKodu"]);
           // A failing read or conversion of Tarih sets it to null rather than ending the load,
           // and the following fields are still read.
           try {
           if(table.ContainsKey("Tarih")) Tarih = ModelCommon.GetValue(rs,table["Tarih"]);
           } catch { Tarih = null; }
           try {
           if(table.ContainsKey("VadeTarihi")) VadeTarihi = ModelCommon.GetValue(rs,table["VadeTarihi"]);
           } catch { VadeTarihi = null; }
           if(table.ContainsKey("Fisno")) Fisno = ModelCommon.GetValue(rs,table["Fisno"]);
           if(table.ContainsKey("BelgeTipi")) BelgeTipi = ModelCommon.GetValue(rs,table["BelgeTipi"]);
           if(table.ContainsKey("BA_TUTAR")) BA_TUTAR = ModelCommon.GetValue(rs,table["BA_TUTAR"]);
           if(table.ContainsKey("KapatilmisTutar")) KapatilmisTutar = ModelCommon.GetValue(rs,table["KapatilmisTutar"]);
           if(table.ContainsKey("KalanTutar")) KalanTutar = ModelCommon.GetValue(rs,table["KalanTutar"]);
           if(table.ContainsKey("Sira")) Sira = ModelCommon.GetValue(rs,table["Sira"]);
           if(table.ContainsKey("Aciklama")) Aciklama = ModelCommon.GetValue(rs,table["Aciklama"]);
           if(table.ContainsKey("DovizTipi")) DovizTipi = ModelCommon.GetValue(rs,table["DovizTipi"]);
           if(table.ContainsKey("RaporKodu2")) RaporKodu2 = ModelCommon.GetValue(rs,table["RaporKodu2"]);
           if(table.ContainsKey("VadeGunu")) VadeGunu = ModelCommon.GetValue(rs,table["VadeGunu"]);
           if(table.ContainsKey("SubeKodu")) SubeKodu = ModelCommon.GetValue(rs,table["SubeKodu"]);
        }

		
	}
}
