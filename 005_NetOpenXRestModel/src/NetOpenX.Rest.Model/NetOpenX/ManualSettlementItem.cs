/*
 * Converts one row of a two-sided settlement pairing between NetOpenX50 objects and a
 * JSON-serialisable shape. Three ToJson overloads fill the properties from an OzelHesapItem, a
 * NetRS recordset or a DataRow. ToCom and ToComUpdated push only the Secim flag back onto an
 * OzelHesapItem. The recordset and DataRow readers share a static table, keyed by property name,
 * that is built from this type on the first call of either. Date fields are read inside try blocks
 * so a failed read leaves them null, and null properties are dropped from the JSON by their
 * JsonProperty settings.
 */
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using JXC = NetOpenX.Rest.Core.Models.ModelCommon;
using JXCLassPropertyAttribute = NetOpenX.Rest.Core.Models.Attributes.JXCLassPropertyAttribute;
using NetOpenX50;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Apart from Meta and Secim, the properties form two parallel groups, B_ and A_, each with the
    /// same twelve fields. Every property is nullable, so any field that no mapping method sets
    /// stays null and is left out of the serialized JSON.
    /// </summary>
    public class ManualSettlementItem : IModel
    {
        /// <summary>
        /// None of the mapping methods in this class read or write Meta, so it only carries
        /// whatever the caller assigns.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Secim is the only property that ToCom and ToComUpdated write back to an OzelHesapItem.
        /// Every other property only flows from the source objects into this model.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]	/// Seçim
        public Boolean? Secim { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]	/// Sıra
        public Int32? B_SIRA { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]	/// Tutar
        public Double? B_HARTUT { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]	/// Kapatılmış Tutar
        public Double? B_KAPATILMISTUT { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]	/// Fiş No
        public String B_FISNO { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]	/// Belge Tipi
        public String B_BELGETIPI { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]	/// Tarih
        public DateTime? B_TARIH { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]	/// Vade
        public DateTime? B_VADETARIHI { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]	/// Döviz Tipi
        public Int32? B_DOVIZTIPI { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]	/// Döviz Tutar
        public Double? B_DOVIZTUT { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String B_RAPKOD2 { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]	/// Vade Gün
        public Int32? B_VADEGUNU { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]	/// Şube Kodu
        public Int32? B_SUBEKODU { get; set; }
        
        /// <summary>
        /// The A_ group mirrors the B_ group field for field. Each mapping method handles the two
        /// groups in the same order, so a field added to one group needs matching lines in every
        /// method.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]	/// Sıra
        public Int32? A_SIRA { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]	/// Tutar
        public Double? A_HARTUT { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]	/// Kapatılmış Tutar
        public Double? A_KAPATILMISTUT { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]	/// Fiş No
        public String A_FISNO { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]	/// Belge Tipi
        public String A_BELGETIPI { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]	/// Tarih
        public DateTime? A_TARIH { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]	/// Vade
        public DateTime? A_VADETARIHI { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]	/// Döviz Tipi
        public Int32? A_DOVIZTIPI { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]	/// Döviz Tutar
        public Double? A_DOVIZTUT { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String A_RAPKOD2 { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]	/// Vade Gün
        public Int32? A_VADEGUNU { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]	/// Şube Kodu
        public Int32? A_SUBEKODU { get; set; }
        
        
        
        /// <summary>
        /// Copies every field straight across from the item, overwriting any values already on this
        /// instance. It does not use the shared column table and leaves Meta untouched.
        /// </summary>
        public void ToJson(OzelHesapItem dal)
        {
            this.Secim = dal.Secim;
            this.B_SIRA = dal.B_SIRA;
            this.B_HARTUT = dal.B_HARTUT;
            this.B_KAPATILMISTUT = dal.B_KAPATILMISTUT;
            this.B_FISNO = dal.B_FISNO;
            this.B_BELGETIPI = dal.B_BELGETIPI;
            // Only the date reads are wrapped. If reading a date from the item throws, the
            // property becomes null and the copy carries on with the remaining fields instead of
            // failing.
            try { this.B_TARIH = dal.B_TARIH; } catch { this.B_TARIH = null; }
            try { this.B_VADETARIHI = dal.B_VADETARIHI; } catch { this.B_VADETARIHI = null; }
            this.B_DOVIZTIPI = dal.B_DOVIZTIPI;
            this.B_DOVIZTUT = dal.B_DOVIZTUT;
            this.B_RAPKOD2 = dal.B_RAPKOD2;
            this.B_VADEGUNU = dal.B_VADEGUNU;
            this.B_SUBEKODU = dal.B_SUBEKODU;
            this.A_SIRA = dal.A_SIRA;
            this.A_HARTUT = dal.A_HARTUT;
            this.A_KAPATILMISTUT = dal.A_KAPATILMISTUT;
            this.A_FISNO = dal.A_FISNO;
            this.A_BELGETIPI = dal.A_BELGETIPI;
            try { this.A_TARIH = dal.A_TARIH; } catch { this.A_TARIH = null; }
            try { this.A_VADETARIHI = dal.A_VADETARIHI; } catch { this.A_VADETARIHI = null; }
            this.A_DOVIZTIPI = dal.A_DOVIZTIPI;
            this.A_DOVIZTUT = dal.A_DOVIZTUT;
            this.A_RAPKOD2 = dal.A_RAPKOD2;
            this.A_VADEGUNU = dal.A_VADEGUNU;
            this.A_SUBEKODU = dal.A_SUBEKODU;
        }
        /// <summary>
        /// Shared by all instances and null until the first NetRS or DataRow read fills it through
        /// GetClassAllProperty. Once assigned, the shown code never replaces it, so that lookup
        /// runs only on the first read.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table = null;
        /// <summary>
        /// Applies only Secim. Changes a client makes to any other property are not carried to the
        /// item by this method.
        /// </summary>
        public void ToCom(ref OzelHesapItem dal)
        {
            // A null Secim means no value was supplied, and the item's flag is left as it was. The
            // null check also keeps the cast to bool from failing.
            if (Secim is object)
                dal.Secim = (bool)Secim;
        }

        /// <summary>
        /// Behaves like ToCom, but writes to the item only when the value actually changes.
        /// </summary>
        public void ToComUpdated(ref OzelHesapItem dal)
        {
            // For example, if Secim is true and dal.Secim is already true, nothing is written. If
            // Secim is false and dal.Secim is true, dal.Secim is set to false.
            if (Secim is object)
                if (Convert.ToBoolean(Secim) != dal.Secim)
                    dal.Secim = (bool)Secim;
        }

        /// <summary>
        /// Each property is set only when the table has a mapping for it and the recordset has that
        /// mapping's column. Otherwise the property keeps its previous value, which is null on a
        /// fresh instance.
        /// </summary>
        public  void ToJson(NetRS rs)
        {
            JXCLassPropertyAttribute pa = null;
            // The column names are collected once, before the field reads, so every field checks
            // column presence against the same set.
            var colNames = JXC.ColumnNames(rs);
            // Whichever of the NetRS or DataRow overloads runs first builds the shared table.
            // Later calls from either overload reuse it.
            if (table.isNotAssigned())
                table = JXC.GetClassAllProperty(this.GetType());
            // pa is reused for every field and is reassigned before each use, so a missing mapping
            // shows up as null here rather than as a KeyNotFoundException.
            pa = table.ContainsKey("Secim") ? table["Secim"] : null;
            // For example, if the recordset has no column under B_SIRA's mapped ColumnName, this
            // test fails and B_SIRA keeps whatever it held before the call.
            if (pa.isAssigned() && colNames.ContainsKey(pa.ColumnName))
                this.Secim = JXC.GetValue(rs, pa);
            
            pa = table.ContainsKey("B_SIRA") ? table["B_SIRA"] : null;
            if (pa.isAssigned() && colNames.ContainsKey(pa.ColumnName))
                this.B_SIRA = JXC.GetValue(rs, pa);
            
            pa = table.ContainsKey("B_HARTUT") ? table["B_HARTUT"] : null;
            if (pa.isAssigned() && colNames.ContainsKey(pa.ColumnName))
                this.B_HARTUT = JXC.GetValue(rs, pa);
            
            pa = table.ContainsKey("B_KAPATILMISTUT") ? table["B_KAPATILMISTUT"] : null;
            if (pa.isAssigned() && colNames.ContainsKey(pa.ColumnName))
                this.B_KAPATILMISTUT = JXC.GetValue(rs, pa);
            
            pa = table.ContainsKey("B_FISNO") ? table["B_FISNO"] : null;
            if (pa.isAssigned() && colNames.ContainsKey(pa.ColumnName))
                this.B_FISNO = JXC.GetValue(rs, pa);
            
            pa = table.ContainsKey("B_BELGETIPI") ? table["B_BELGETIPI"] : null;
            if (pa.isAssigned() && colNames.ContainsKey(pa.ColumnName))
                this.B_BELGETIPI = JXC.GetValue(rs, pa);
            
            // The try covers both the mapping lookup and the read, and a failure resets the date
            // to null. The non-date reads are not wrapped, so an exception from one of them leaves
            // the method and the fields after it are not read.
            try
            {
                pa = table.ContainsKey("B_TARIH") ? table["B_TARIH"] : null;
                if (pa.isAssigned() && colNames.ContainsKey(pa.ColumnName))
                    this.B_TARIH = JXC.GetValue(rs, pa);
                
            }
            catch
            {
                this.B_TARIH = null;
            }
            try
            {
                pa = table.ContainsKey("B_VADETARIHI") ? table["B_VADETARIHI"] : null;
                if (pa.isAssigned() && colNames.ContainsKey(pa.ColumnName))
                    this.B_VADETARIHI = JXC.GetValue(rs, pa);
                
            }
            catch
            {
                this.B_VADETARIHI = null;
            }
            pa = table.ContainsKey("B_DOVIZTIPI") ? table["B_DOVIZTIPI"] : null;
            if (pa.isAssigned() && colNames.ContainsKey(pa.ColumnName))
                this.B_DOVIZTIPI = JXC.GetValue(rs, pa);
            
            pa = table.ContainsKey("B_DOVIZTUT") ? table["B_DOVIZTUT"] : null;
            if (pa.isAssigned() && colNames.ContainsKey(pa.ColumnName))
                this.B_DOVIZTUT = JXC.GetValue(rs, pa);
            
            pa = table.ContainsKey("B_RAPKOD2") ? table["B_RAPKOD2"] : null;
            if (pa.isAssigned() && colNames.ContainsKey(pa.ColumnName))
                this.B_RAPKOD2 = JXC.GetValue(rs, pa);
            
            pa = table.ContainsKey("B_VADEGUNU") ? table["B_VADEGUNU"] : null;
            if (pa.isAssigned() && colNames.ContainsKey(pa.ColumnName))
                this.B_VADEGUNU = JXC.GetValue(rs, pa);
            
            pa = table.ContainsKey("B_SUBEKODU") ? table["B_SUBEKODU"] : null;
            if (pa.isAssigned() && colNames.ContainsKey(pa.ColumnName))
                this.B_SUBEKODU = JXC.GetValue(rs, pa);
            
            // The A_ group uses the same lookup-then-check pattern as the B_ group above.
            pa = table.ContainsKey("A_SIRA") ? table["A_SIRA"] : null;
            if (pa.isAssigned() && colNames.ContainsKey(pa.ColumnName))
                this.A_SIRA = JXC.GetValue(rs, pa);
            
            pa = table.ContainsKey("A_HARTUT") ? table["A_HARTUT"] : null;
            if (pa.isAssigned() && colNames.ContainsKey(pa.ColumnName))
                this.A_HARTUT = JXC.GetValue(rs, pa);
            
            pa = table.ContainsKey("A_KAPATILMISTUT") ? table["A_KAPATILMISTUT"] : null;
            if (pa.isAssigned() && colNames.ContainsKey(pa.ColumnName))
                this.A_KAPATILMISTUT = JXC.GetValue(rs, pa);
            
            pa = table.ContainsKey("A_FISNO") ? table["A_FISNO"] : null;
            if (pa.isAssigned() && colNames.ContainsKey(pa.ColumnName))
                this.A_FISNO = JXC.GetValue(rs, pa);
            
            pa = table.ContainsKey("A_BELGETIPI") ? table["A_BELGETIPI"] : null;
            if (pa.isAssigned() && colNames.ContainsKey(pa.ColumnName))
                this.A_BELGETIPI = JXC.GetValue(rs, pa);
            
            // The A_ dates get the same protection as the B_ dates: a failed read sets the
            // property to null and the remaining A_ fields are still read.
            try
            {
                pa = table.ContainsKey("A_TARIH") ? table["A_TARIH"] : null;
                if (pa.isAssigned() && colNames.ContainsKey(pa.ColumnName))
                    this.A_TARIH = JXC.GetValue(rs, pa);
                
            }
            catch
            {
                this.A_TARIH = null;
            }
            try
            {
                pa = table.ContainsKey("A_VADETARIHI") ? table["A_VADETARIHI"] : null;
                if (pa.isAssigned() && colNames.ContainsKey(pa.ColumnName))
                    this.A_VADETARIHI = JXC.GetValue(rs, pa);
                
            }
            catch
            {
                this.A_VADETARIHI = null;
            }
            pa = table.ContainsKey("A_DOVIZTIPI") ? table["A_DOVIZTIPI"] : null;
            if (pa.isAssigned() && colNames.ContainsKey(pa.ColumnName))
                this.A_DOVIZTIPI = JXC.GetValue(rs, pa);
            
            pa = table.ContainsKey("A_DOVIZTUT") ? table["A_DOVIZTUT"] : null;
            if (pa.isAssigned() && colNames.ContainsKey(pa.ColumnName))
                this.A_DOVIZTUT = JXC.GetValue(rs, pa);
            
            pa = table.ContainsKey("A_RAPKOD2") ? table["A_RAPKOD2"] : null;
            if (pa.isAssigned() && colNames.ContainsKey(pa.ColumnName))
                this.A_RAPKOD2 = JXC.GetValue(rs, pa);
            
            pa = table.ContainsKey("A_VADEGUNU") ? table["A_VADEGUNU"] : null;
            if (pa.isAssigned() && colNames.ContainsKey(pa.ColumnName))
                this.A_VADEGUNU = JXC.GetValue(rs, pa);
            
            pa = table.ContainsKey("A_SUBEKODU") ? table["A_SUBEKODU"] : null;
            if (pa.isAssigned() && colNames.ContainsKey(pa.ColumnName))
                this.A_SUBEKODU = JXC.GetValue(rs, pa);
            
            
        }

        /// <summary>
        /// Unlike the NetRS overload, this one checks only that a mapping exists for the property.
        /// It does not check that the row contains the mapped column before reading it.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // This is the same static cache as in the NetRS overload. If that overload already
            // built the table, it is reused here.
            if (table.isNotAssigned())
                table = JXC.GetClassAllProperty(this.GetType());
            
            // Each line reads a field only when the table has an entry for that property name.
            // Properties without an entry keep their current value.
            if(table.ContainsKey("Secim")) this.Secim = JXC.GetValue(rs, table["Secim"]);
            if(table.ContainsKey("B_SIRA")) this.B_SIRA = JXC.GetValue(rs, table["B_SIRA"]);
            if(table.ContainsKey("B_HARTUT")) this.B_HARTUT = JXC.GetValue(rs, table["B_HARTUT"]);
            if(table.ContainsKey("B_KAPATILMISTUT")) this.B_KAPATILMISTUT = JXC.GetValue(rs, table["B_KAPATILMISTUT"]);
            if(table.ContainsKey("B_FISNO")) this.B_FISNO = JXC.GetValue(rs, table["B_FISNO"]);
            if(table.ContainsKey("B_BELGETIPI")) this.B_BELGETIPI = JXC.GetValue(rs, table["B_BELGETIPI"]);
            // As in the other overloads, the date reads are wrapped so that a failed conversion
            // yields null instead of stopping the remaining reads.
            try { if(table.ContainsKey("B_TARIH")) this.B_TARIH = JXC.GetValue(rs, table["B_TARIH"]); } catch { this.B_TARIH = null; }
            try { if(table.ContainsKey("B_VADETARIHI")) this.B_VADETARIHI = JXC.GetValue(rs, table["B_VADETARIHI"]); } catch { this.B_VADETARIHI = null; }
            if(table.ContainsKey("B_DOVIZTIPI")) this.B_DOVIZTIPI = JXC.GetValue(rs, table["B_DOVIZTIPI"]);
            if(table.ContainsKey("B_DOVIZTUT")) this.B_DOVIZTUT = JXC.GetValue(rs, table["B_DOVIZTUT"]);
            if(table.ContainsKey("B_RAPKOD2")) this.B_RAPKOD2 = JXC.GetValue(rs, table["B_RAPKOD2"]);
            if(table.ContainsKey("B_VADEGUNU")) this.B_VADEGUNU = JXC.GetValue(rs, table["B_VADEGUNU"]);
            if(table.ContainsKey("B_SUBEKODU")) this.B_SUBEKODU = JXC.GetValue(rs, table["B_SUBEKODU"]);
            if(table.ContainsKey("A_SIRA")) this.A_SIRA = JXC.GetValue(rs, table["A_SIRA"]);
            if(table.ContainsKey("A_HARTUT")) this.A_HARTUT = JXC.GetValue(rs, table["A_HARTUT"]);
            if(table.ContainsKey("A_KAPATILMISTUT")) this.A_KAPATILMISTUT = JXC.GetValue(rs, table["A_KAPATILMISTUT"]);
            if(table.ContainsKey("A_FISNO")) this.A_FISNO = JXC.GetValue(rs, table["A_FISNO"]);
            if(table.ContainsKey("A_BELGETIPI")) this.A_BELGETIPI = JXC.GetValue(rs, table["A_BELGETIPI"]);
            // The A_ dates follow the same pattern: a read that throws resets the date to null,
            // and the reads that follow still run.
            try { if(table.ContainsKey("A_TARIH")) this.A_TARIH = JXC.GetValue(rs, table["A_TARIH"]); } catch { this.A_TARIH = null; }
            try { if(table.ContainsKey("A_VADETARIHI")) this.A_VADETARIHI = JXC.GetValue(rs, table["A_VADETARIHI"]); } catch { this.A_VADETARIHI = null; }
            if(table.ContainsKey("A_DOVIZTIPI")) this.A_DOVIZTIPI = JXC.GetValue(rs, table["A_DOVIZTIPI"]);
            if(table.ContainsKey("A_DOVIZTUT")) this.A_DOVIZTUT = JXC.GetValue(rs, table["A_DOVIZTUT"]);
            if(table.ContainsKey("A_RAPKOD2")) this.A_RAPKOD2 = JXC.GetValue(rs, table["A_RAPKOD2"]);
            if(table.ContainsKey("A_VADEGUNU")) this.A_VADEGUNU = JXC.GetValue(rs, table["A_VADEGUNU"]);
            // This is the last field read. After it, any property whose mapping was missing keeps
            // the value it had before the call.
            if(table.ContainsKey("A_SUBEKODU")) this.A_SUBEKODU = JXC.GetValue(rs, table["A_SUBEKODU"]);
            
        }
    }
}
