/*
 * Copies a maintenance-order lock record between the JSON-facing properties here, a NetOpenX50
 * BakimEmriKilitleme COM object, a NetRS record set and a DataRow. ToJson(dal) reads every field
 * from the COM object. ToCom and ToComUpdated write back only the fields that are set, and
 * ToComUpdated also skips values that already match. The record-set and DataRow readers share a
 * static property-to-column table, built from this type on first use. SeciliKullaniciSayisi is
 * read in but never written to the COM object.
 */
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;

using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public class MaintenanceOrderLocking : DocumentLocking, IModel
    {
        /// <summary>
        /// Shared by all instances and keyed by property name. It stays null until the first
        /// ToJson(NetRS) or ToJson(DataRow) call fills it from GetClassAllProperty.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;
        
        /// <summary>
        /// NullValueHandling.Ignore leaves null properties out of the serialized JSON, so unset
        /// fields are absent rather than written as null; the same holds for each property below.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBelgeKilitDurumTipi? KilitDurumu { get; set; }
        
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTKilitlenecekIslemTipi? KilitlenecekIslem { get; set; }
        
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SeciliKullaniciSayisi { get; set; }
        
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }
        
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BakimEmriNo { get; set; }
        
        public void ToJson(NetOpenX50.BakimEmriKilitleme dal)
        {
            // If the conversion or cast throws, the property is set to null instead of aborting
            // the copy, and the remaining fields are still read.
            try { this.KilitDurumu = (JTBelgeKilitDurumTipi)dal.KilitDurumu.ToJEnum(); } catch { this.KilitDurumu = null; }
            try { this.KilitlenecekIslem = (JTKilitlenecekIslemTipi)dal.KilitlenecekIslem.ToJEnum(); } catch { this.KilitlenecekIslem = null; }
            this.SeciliKullaniciSayisi = dal.SeciliKullaniciSayisi;
            this.Aciklama = dal.Aciklama;
            this.BakimEmriNo = dal.BakimEmriNo;
        }
        /// <summary>
        /// This is a partial write: a null enum or an unassigned string leaves the matching COM
        /// field as it was, so only fields the caller supplied overwrite existing data.
        /// </summary>
        public void ToCom(ref NetOpenX50.BakimEmriKilitleme dal)
        {
            if (this.KilitDurumu.HasValue)
            {
                dal.KilitDurumu = (NetOpenX50.TBelgeKilitDurumTipi)this.KilitDurumu.Value.ToJEnum();
            }
            if (this.KilitlenecekIslem.HasValue)
            {
                dal.KilitlenecekIslem = (NetOpenX50.TKilitlenecekIslemTipi)this.KilitlenecekIslem.Value.ToJEnum();
            }
            if (this.Aciklama.isAssigned())
            {
                dal.Aciklama = this.Aciklama;
            }
            if (this.BakimEmriNo.isAssigned())
            {
                dal.BakimEmriNo = this.BakimEmriNo;
            }
        }
        /// <summary>
        /// Same rules as ToCom, but each supplied value is compared with the COM object's current
        /// value first, and the field is assigned only when the two differ.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.BakimEmriKilitleme dal)
        {
            if (this.KilitDurumu.HasValue)
            {
                // The comparison is made after converting to the COM enum type, so the JSON enum
                // value is translated twice: once to compare and once to assign.
                if ((NetOpenX50.TBelgeKilitDurumTipi)this.KilitDurumu.Value.ToJEnum() != dal.KilitDurumu)
                {
                    dal.KilitDurumu = (NetOpenX50.TBelgeKilitDurumTipi)this.KilitDurumu.Value.ToJEnum();
                }
            }
            if (this.KilitlenecekIslem.HasValue)
            {
                if ((NetOpenX50.TKilitlenecekIslemTipi)this.KilitlenecekIslem.Value.ToJEnum() != dal.KilitlenecekIslem)
                {
                    dal.KilitlenecekIslem = (NetOpenX50.TKilitlenecekIslemTipi)this.KilitlenecekIslem.Value.ToJEnum();
                }
            }
            if (this.Aciklama.isAssigned())
            {
                if (this.Aciklama != dal.Aciklama)
                {
                    dal.Aciklama = this.Aciklama;
                }
            }
            if (this.BakimEmriNo.isAssigned())
            {
                if (this.BakimEmriNo != dal.BakimEmriNo)
                {
                    dal.BakimEmriNo = this.BakimEmriNo;
                }
            }
        }
        public void ToJson(NetOpenX50.NetRS rs)
        {
            JXCLassPropertyAttribute prop = null;
            // Holds the record set's column names. A property is read only when its mapped
            // ColumnName appears here, so a missing column leaves that property's current value in
            // place.
            Hashtable columnsSnake = ModelCommon.ColumnNames(rs);
            if (UtiliyExtentions.isNotAssigned(table))
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }
            prop = table.ContainsKey("KilitDurumu") ? table["KilitDurumu"] : null;
            if (UtiliyExtentions.isAssigned(prop) && columnsSnake.ContainsKey(prop.ColumnName))
            {
                // The raw value is turned into a string with ToString and then parsed into the
                // enum by JTBelgeKilitDurumTipiValue.
                KilitDurumu = ModelExtentions.JTBelgeKilitDurumTipiValue((string)(ModelCommon.GetValue(rs, prop).ToString()));
            }
            
            prop = table.ContainsKey("KilitlenecekIslem") ? table["KilitlenecekIslem"] : null;
            if (UtiliyExtentions.isAssigned(prop) && columnsSnake.ContainsKey(prop.ColumnName))
            {
                KilitlenecekIslem = ModelExtentions.JTKilitlenecekIslemTipiValue((string)(ModelCommon.GetValue(rs, prop).ToString()));
            }
            
            prop = table.ContainsKey("SeciliKullaniciSayisi") ? table["SeciliKullaniciSayisi"] : null;
            if (UtiliyExtentions.isAssigned(prop) && columnsSnake.ContainsKey(prop.ColumnName))
            {
                // GetValue's result is assigned straight to an int? here and to strings below, so
                // the conversion happens at run time and fails there if the stored type does not
                // fit.
                SeciliKullaniciSayisi = ModelCommon.GetValue(rs, prop);
            }
            
            prop = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
            if (UtiliyExtentions.isAssigned(prop) && columnsSnake.ContainsKey(prop.ColumnName))
            {
                Aciklama = ModelCommon.GetValue(rs, prop);
            }
            
            prop = table.ContainsKey("BakimEmriNo") ? table["BakimEmriNo"] : null;
            if (UtiliyExtentions.isAssigned(prop) && columnsSnake.ContainsKey(prop.ColumnName))
            {
                BakimEmriNo = ModelCommon.GetValue(rs, prop);
            }
        }
        /// <summary>
        /// Unlike the NetRS overload, this one does not check that the row has the mapped column.
        /// The enum values are cast directly to string rather than converted with ToString.
        /// </summary>
        public void ToJson(System.Data.DataRow rs)
        {
            if (UtiliyExtentions.isNotAssigned(table))
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }
            if (table.ContainsKey("KilitDurumu"))
            {
                KilitDurumu = ModelExtentions.JTBelgeKilitDurumTipiValue((string)(ModelCommon.GetValue(rs, table["KilitDurumu"])));
            }
            if (table.ContainsKey("KilitlenecekIslem"))
            {
                KilitlenecekIslem = ModelExtentions.JTKilitlenecekIslemTipiValue((string)(ModelCommon.GetValue(rs, table["KilitlenecekIslem"])));
            }
            if (table.ContainsKey("SeciliKullaniciSayisi"))
            {
                SeciliKullaniciSayisi = ModelCommon.GetValue(rs, table["SeciliKullaniciSayisi"]);
            }
            if (table.ContainsKey("Aciklama"))
            {
                Aciklama = ModelCommon.GetValue(rs, table["Aciklama"]);
            }
            if (table.ContainsKey("BakimEmriNo"))
            {
                BakimEmriNo = ModelCommon.GetValue(rs, table["BakimEmriNo"]);
            }
        }
    }    
}
