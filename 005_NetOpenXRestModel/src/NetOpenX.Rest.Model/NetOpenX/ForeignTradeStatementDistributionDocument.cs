/*
 * Holds one distribution line of a foreign-trade expense statement document as nullable
 * properties, and omits null properties from JSON output. Values come in from three sources: the
 * DisTicDekMasrafDagitimBelge object, a NetRS record set, or a DataRow. The record-set and row
 * readers share a static map from property name to column attribute, which is built on first use.
 * Writing back goes through ToCom or ToComUpdated, which touch only Secim, DagitimOran and
 * DagitimTutar, so the other fields are read-only here.
 */
using Newtonsoft.Json;

using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX50;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public class ForeignTradeStatementDistributionDocument : IModel
    {
        /// <summary>
        /// Property-name-to-column map shared by every instance. It stays null until the first
        /// ToJson(NetRS) or ToJson(DataRow) call builds it from this type's attributes.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;
        /// <summary>
        /// None of the conversion methods in this class read or set Meta, so it keeps whatever the
        /// caller assigns.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]public bool? Secim { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]public int? KalemSira { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]public string StokAdi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]public double? BirimAgirlik { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]public double? Miktar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]public double? DovizFiyat { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]public double? Fiyat { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]public double? DagitimOran { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]public double? DagitimTutar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]public string BelgeNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]public string StokKodu { get; set; }
		/// <summary>
		/// Copies all eleven data fields from the document object and overwrites any values already
		/// held, including ones set by the record-set readers.
		/// </summary>
		public void ToJson(DisTicDekMasrafDagitimBelge dal)
        {
			Secim = dal.Secim;
			KalemSira = dal.KalemSira;
			StokAdi = dal.StokAdi;
			BirimAgirlik = dal.BirimAgirlik;
			Miktar = dal.Miktar;
			DovizFiyat = dal.DovizFiyat;
			Fiyat = dal.Fiyat;
			DagitimOran = dal.DagitimOran;
			DagitimTutar = dal.DagitimTutar;
			BelgeNo = dal.BelgeNo;
			StokKodu = dal.StokKodu;
        }
		/// <summary>
		/// Writes back only the three editable fields. A null property leaves the matching document
		/// field as it was, so a partial JSON body changes only what it carries.
		/// </summary>
		public void ToCom(ref DisTicDekMasrafDagitimBelge dal)
		{
			// For example, a body with DagitimOran 12.5 and no Secim or DagitimTutar changes only
			// the document's rate.
			if(Secim.HasValue)dal.Secim = Secim.Value;
			if(DagitimOran.HasValue)dal.DagitimOran = DagitimOran.Value;
			if(DagitimTutar.HasValue)dal.DagitimTutar = DagitimTutar.Value;
		}
		/// <summary>
		/// Same three fields as ToCom, but assigns only when the incoming value differs from the
		/// current one, so equal values cause no write on the document object.
		/// </summary>
		public void ToComUpdated(ref DisTicDekMasrafDagitimBelge dal)
		{
			// Doubles are compared with exact inequality. A rate of 12.5 sent for a stored 12.5 is
			// skipped, while any difference in the last bit is written.
			if(Secim.HasValue && Secim.Value != dal.Secim)dal.Secim = Secim.Value;
			if(DagitimOran.HasValue && DagitimOran.Value != dal.DagitimOran)dal.DagitimOran = DagitimOran.Value;
			if(DagitimTutar.HasValue && DagitimTutar.Value != dal.DagitimTutar)dal.DagitimTutar = DagitimTutar.Value;
		}
		/// <summary>
		/// Fills each property from the current record of the result set. A property is set only
		/// when it has a map entry and the result set has that column; otherwise it keeps its prior
		/// value.
		/// </summary>
		public void ToJson(NetRS rs)
        {
			 JXCLassPropertyAttribute m_class_property = null;
			// Collects the column names present in this result set, so that mapped properties
			// without a column are skipped rather than read.
			Hashtable prop = ModelCommon.ColumnNames(rs);
			// Builds the shared map once; later calls from any instance reuse it.
			if(table.isNotAssigned())
			   { table = ModelCommon.GetClassAllProperty(GetType()); }
			// A property missing from the map yields null here, and the isAssigned check on the
			// next line then skips it.
			m_class_property = table.ContainsKey("Secim") ? table["Secim"] : null;
			if (m_class_property.isAssigned() && prop.ContainsKey(m_class_property.ColumnName))
				this.Secim = ModelCommon.GetValue(rs, m_class_property);
			m_class_property = table.ContainsKey("KalemSira") ? table["KalemSira"] : null;
			if (m_class_property.isAssigned() && prop.ContainsKey(m_class_property.ColumnName))
				this.KalemSira = ModelCommon.GetValue(rs, m_class_property);
			m_class_property = table.ContainsKey("StokAdi") ? table["StokAdi"] : null;
			if (m_class_property.isAssigned() && prop.ContainsKey(m_class_property.ColumnName))
				this.StokAdi = ModelCommon.GetValue(rs, m_class_property);
			m_class_property = table.ContainsKey("BirimAgirlik") ? table["BirimAgirlik"] : null;
			if (m_class_property.isAssigned() && prop.ContainsKey(m_class_property.ColumnName))
				this.BirimAgirlik = ModelCommon.GetValue(rs, m_class_property);
			m_class_property = table.ContainsKey("Miktar") ? table["Miktar"] : null;
			if (m_class_property.isAssigned() && prop.ContainsKey(m_class_property.ColumnName))
				this.Miktar = ModelCommon.GetValue(rs, m_class_property);
			m_class_property = table.ContainsKey("DovizFiyat") ? table["DovizFiyat"] : null;
			if (m_class_property.isAssigned() && prop.ContainsKey(m_class_property.ColumnName))
				this.DovizFiyat = ModelCommon.GetValue(rs, m_class_property);
			m_class_property = table.ContainsKey("Fiyat") ? table["Fiyat"] : null;
			if (m_class_property.isAssigned() && prop.ContainsKey(m_class_property.ColumnName))
				this.Fiyat = ModelCommon.GetValue(rs, m_class_property);
			m_class_property = table.ContainsKey("DagitimOran") ? table["DagitimOran"] : null;
			if (m_class_property.isAssigned() && prop.ContainsKey(m_class_property.ColumnName))
				this.DagitimOran = ModelCommon.GetValue(rs, m_class_property);
			m_class_property = table.ContainsKey("DagitimTutar") ? table["DagitimTutar"] : null;
			if (m_class_property.isAssigned() && prop.ContainsKey(m_class_property.ColumnName))
				this.DagitimTutar = ModelCommon.GetValue(rs, m_class_property);
			m_class_property = table.ContainsKey("BelgeNo") ? table["BelgeNo"] : null;
			if (m_class_property.isAssigned() && prop.ContainsKey(m_class_property.ColumnName))
				this.BelgeNo = ModelCommon.GetValue(rs, m_class_property);
			m_class_property = table.ContainsKey("StokKodu") ? table["StokKodu"] : null;
			if (m_class_property.isAssigned() && prop.ContainsKey(m_class_property.ColumnName))
				this.StokKodu = ModelCommon.GetValue(rs, m_class_property);
        }
		/// <summary>
		/// Unlike the NetRS reader, this does not check whether the row has the mapped column. Each
		/// mapped property is passed straight to GetValue, so a missing column is handled however
		/// that helper handles it.
		/// </summary>
		public void ToJson(DataRow rs)
        {
			// Shares the same lazily built map as the record-set reader, so whichever reader runs
			// first creates it.
			if(table.isNotAssigned())
			    { table = ModelCommon.GetClassAllProperty(GetType()); }
			if(table.ContainsKey("Secim"))
				this.Secim = ModelCommon.GetValue(rs, table["Secim"]);
			if(table.ContainsKey("KalemSira"))
				this.KalemSira = ModelCommon.GetValue(rs, table["KalemSira"]);
			if(table.ContainsKey("StokAdi"))
				this.StokAdi = ModelCommon.GetValue(rs, table["StokAdi"]);
			if(table.ContainsKey("BirimAgirlik"))
				this.BirimAgirlik = ModelCommon.GetValue(rs, table["BirimAgirlik"]);
			if(table.ContainsKey("Miktar"))
				this.Miktar = ModelCommon.GetValue(rs, table["Miktar"]);
			if(table.ContainsKey("DovizFiyat"))
				this.DovizFiyat = ModelCommon.GetValue(rs, table["DovizFiyat"]);
			if(table.ContainsKey("Fiyat"))
				this.Fiyat = ModelCommon.GetValue(rs, table["Fiyat"]);
			if(table.ContainsKey("DagitimOran"))
				this.DagitimOran = ModelCommon.GetValue(rs, table["DagitimOran"]);
			if(table.ContainsKey("DagitimTutar"))
				this.DagitimTutar = ModelCommon.GetValue(rs, table["DagitimTutar"]);
			if(table.ContainsKey("BelgeNo"))
				this.BelgeNo = ModelCommon.GetValue(rs, table["BelgeNo"]);
			if(table.ContainsKey("StokKodu"))
				this.StokKodu = ModelCommon.GetValue(rs, table["StokKodu"]);
        }
    }
}
