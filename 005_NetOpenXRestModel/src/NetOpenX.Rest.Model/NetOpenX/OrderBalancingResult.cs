/*
 * Converts one order-balancing result record between the COM object SiparisDengelemeSonuc, this
 * JSON-serializable model, and tabular rows from NetRS or DataRow. ToJson(SiparisDengelemeSonuc)
 * copies every data property from the COM object. ToCom and ToComUpdated write only Secim and
 * GuncellenecekSaha back to it. The two row overloads fill properties through a static map from
 * property name to column attribute. That map is built once by reflection on first use and shared
 * by every instance. Every property is nullable and marked NullValueHandling.Ignore, so properties
 * never assigned are left out of the serialized JSON.
 */
using Newtonsoft.Json;



using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using  NetOpenX.Rest.Utils;
using NetOpenX50;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
namespace NetOpenX.Rest.Model.NetOpenX
{
    public  class OrderBalancingResult : IModel
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string SiparisNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  int? SipKont { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string SaticiKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string SaticiIsim { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string StokKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string StokIsim { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string IslemTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  DateTime? EskiTeslimTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  DateTime? TeslimTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  double? EskiMiktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  double? Miktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  int? DepoKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  bool? RevizeEdildi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  bool? Secim { get; set; }

        /// <summary>
        /// Holds the JSON-side enum, which is converted to and from the COM enum
        /// TDengelemeGuncellenecekSaha with ToJEnum in both directions.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  JTDengelemeGuncellenecekSaha? GuncellenecekSaha { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string YeniMusSipNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string EskiMusSipNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  int? YeniMusSipKont { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  int? EskiMusSipKont { get; set; }

        /// <summary>
        /// Copies the COM object's values into this model field by field; Meta is not touched. Only
        /// the two dates and the enum conversion are guarded, so a failure in any other getter
        /// propagates to the caller.
        /// </summary>
        public void ToJson(SiparisDengelemeSonuc dal)
        {
            
        SiparisNo =  dal.SiparisNo;
            
        SipKont =  dal.SipKont;
            
        SaticiKodu =  dal.SaticiKodu;
            
        SaticiIsim =  dal.SaticiIsim;
            
        StokKodu =  dal.StokKodu;
            
        StokIsim =  dal.StokIsim;
            
        IslemTipi =  dal.IslemTipi;
            
        // A throwing date getter is swallowed and the property is set to null, so conversion
        // carries on with the remaining fields instead of aborting the whole record.
        try
        {
            EskiTeslimTarihi = dal.EskiTeslimTarihi;
        }
        catch
        {
            EskiTeslimTarihi = null;
        }
            
        try
        {
            TeslimTarihi = dal.TeslimTarihi;
        }
        catch
        {
            TeslimTarihi = null;
        }
            
        EskiMiktar =  dal.EskiMiktar;
            
        Miktar =  dal.Miktar;
            
        DepoKodu =  dal.DepoKodu;
            
        RevizeEdildi =  dal.RevizeEdildi;
            
        Secim =  dal.Secim;
            
        try
        {
            // Converts the COM enum to its JSON counterpart. If the conversion or the cast throws,
            // GuncellenecekSaha becomes null and is then omitted from the JSON.
            GuncellenecekSaha = (JTDengelemeGuncellenecekSaha)dal.GuncellenecekSaha.ToJEnum();
        }
        catch
        {
            GuncellenecekSaha = null;
        }
            
        YeniMusSipNo =  dal.YeniMusSipNo;
            
        EskiMusSipNo =  dal.EskiMusSipNo;
            
        YeniMusSipKont =  dal.YeniMusSipKont;
            
        EskiMusSipKont =  dal.EskiMusSipKont;
        }
        /// <summary>
        /// Writes back only the two fields that can be changed from the REST side; every other
        /// property is ignored here. A null property means "not supplied" and leaves the matching
        /// COM value as it was.
        /// </summary>
        public void ToCom(ref SiparisDengelemeSonuc dal)
        {
            // Secim.Value is read only after the null check, because reading Value on an empty
            // nullable throws.
            if(Secim !=null)
            	dal.Secim = Secim.Value;
            // Maps the JSON enum back to the COM enum type before assigning it.
            if(GuncellenecekSaha !=null)
            	dal.GuncellenecekSaha = (TDengelemeGuncellenecekSaha)GuncellenecekSaha.Value.ToJEnum();
        }
        /// <summary>
        /// Writes the same two fields as ToCom, but assigns only when the supplied value differs
        /// from the current COM value. For example, with Secim = true and dal.Secim already true,
        /// no assignment happens; with Secim = false, dal.Secim is set to false.
        /// </summary>
        public void ToComUpdated(ref SiparisDengelemeSonuc dal)
        {
            if(Secim !=null )
       		 if(Secim.Value != dal.Secim)
	                 dal.Secim = Secim.Value;
            // The conversion runs twice, once for the comparison and once for the assignment; both
            // calls must produce the same COM enum value.
            if(GuncellenecekSaha !=null )
       		 if((TDengelemeGuncellenecekSaha)GuncellenecekSaha.Value.ToJEnum() != dal.GuncellenecekSaha)
	                 dal.GuncellenecekSaha = (TDengelemeGuncellenecekSaha)GuncellenecekSaha.Value.ToJEnum();
        }

        /// <summary>
        /// Fills properties from the current NetRS row. For each property, it looks up the column
        /// attribute in the static map and reads the value only if the recordset actually has that
        /// column. Properties whose column is absent keep whatever value they held before the call.
        /// </summary>
        public void ToJson(NetRS rs)
        {
            JXCLassPropertyAttribute jxclass_property = null;


            // The column names returned here are used only for ContainsKey checks, so the lookup
            // matches the attribute's ColumnName exactly as stored in this Hashtable.
            Hashtable fieldnames = rs.ColumnNames();
            // Lazy initialization of the static map shared by both row overloads. Whichever
            // overload runs first builds it from this class's properties through
            // GetClassAllProperty.
            if (table == null)
                table = GetType().GetClassAllProperty();
            // Each block has the same pattern: a missing map entry gives a null attribute, the
            // null attribute skips the assignment, and so does a column the recordset lacks.
            jxclass_property = table.ContainsKey("SiparisNo") ? table["SiparisNo"] : null;
            if (jxclass_property != null && fieldnames.ContainsKey(jxclass_property.ColumnName))
                SiparisNo = rs.GetValue(jxclass_property);
            jxclass_property = table.ContainsKey("SipKont") ? table["SipKont"] : null;
            if (jxclass_property != null && fieldnames.ContainsKey(jxclass_property.ColumnName))
                SipKont = rs.GetValue(jxclass_property);
            jxclass_property = table.ContainsKey("SaticiKodu") ? table["SaticiKodu"] : null;
            if (jxclass_property != null && fieldnames.ContainsKey(jxclass_property.ColumnName))
                SaticiKodu = rs.GetValue(jxclass_property);
            jxclass_property = table.ContainsKey("SaticiIsim") ? table["SaticiIsim"] : null;
            if (jxclass_property != null && fieldnames.ContainsKey(jxclass_property.ColumnName))
                SaticiIsim = rs.GetValue(jxclass_property);
            jxclass_property = table.ContainsKey("StokKodu") ? table["StokKodu"] : null;
            if (jxclass_property != null && fieldnames.ContainsKey(jxclass_property.ColumnName))
                StokKodu = rs.GetValue(jxclass_property);
            jxclass_property = table.ContainsKey("StokIsim") ? table["StokIsim"] : null;
            if (jxclass_property != null && fieldnames.ContainsKey(jxclass_property.ColumnName))
                StokIsim = rs.GetValue(jxclass_property);
            jxclass_property = table.ContainsKey("IslemTipi") ? table["IslemTipi"] : null;
            if (jxclass_property != null && fieldnames.ContainsKey(jxclass_property.ColumnName))
                IslemTipi = rs.GetValue(jxclass_property);
            // A failure inside this block, from lookup, read or conversion, sets the date to null
            // rather than failing the whole row.
            try
            {
                jxclass_property = table.ContainsKey("EskiTeslimTarihi") ? table["EskiTeslimTarihi"] : null;
                if (jxclass_property != null && fieldnames.ContainsKey(jxclass_property.ColumnName))
                    EskiTeslimTarihi = rs.GetValue(jxclass_property);
            }
            catch
            {
                EskiTeslimTarihi = null;
            }
            // Same guarded pattern as the previous date, applied independently, so one bad date
            // does not clear the other.
            try
            {
                jxclass_property = table.ContainsKey("TeslimTarihi") ? table["TeslimTarihi"] : null;
                if (jxclass_property != null && fieldnames.ContainsKey(jxclass_property.ColumnName))
                    TeslimTarihi = rs.GetValue(jxclass_property);
            }
            catch
            {
                TeslimTarihi = null;
            }
            jxclass_property = table.ContainsKey("EskiMiktar") ? table["EskiMiktar"] : null;
            if (jxclass_property != null && fieldnames.ContainsKey(jxclass_property.ColumnName))
                EskiMiktar = rs.GetValue(jxclass_property);
            jxclass_property = table.ContainsKey("Miktar") ? table["Miktar"] : null;
            if (jxclass_property != null && fieldnames.ContainsKey(jxclass_property.ColumnName))
                Miktar = rs.GetValue(jxclass_property);
            jxclass_property = table.ContainsKey("DepoKodu") ? table["DepoKodu"] : null;
            if (jxclass_property != null && fieldnames.ContainsKey(jxclass_property.ColumnName))
                DepoKodu = rs.GetValue(jxclass_property);
            jxclass_property = table.ContainsKey("RevizeEdildi") ? table["RevizeEdildi"] : null;
            if (jxclass_property != null && fieldnames.ContainsKey(jxclass_property.ColumnName))
                RevizeEdildi = rs.GetValue(jxclass_property);
            jxclass_property = table.ContainsKey("Secim") ? table["Secim"] : null;
            if (jxclass_property != null && fieldnames.ContainsKey(jxclass_property.ColumnName))
                Secim = rs.GetValue(jxclass_property);
            jxclass_property = table.ContainsKey("GuncellenecekSaha") ? table["GuncellenecekSaha"] : null;
            // The enum column is read, turned into a string with ToString, and parsed by the
            // JTDengelemeGuncellenecekSahaValue extension. Unlike the dates, this read is not
            // wrapped in try, so an exception here leaves the method.
            if (jxclass_property != null && fieldnames.ContainsKey(jxclass_property.ColumnName))
                GuncellenecekSaha = ((string)(rs.GetValue(jxclass_property).ToString())).JTDengelemeGuncellenecekSahaValue();
            jxclass_property = table.ContainsKey("YeniMusSipNo") ? table["YeniMusSipNo"] : null;
            if (jxclass_property != null && fieldnames.ContainsKey(jxclass_property.ColumnName))
                YeniMusSipNo = rs.GetValue(jxclass_property);
            jxclass_property = table.ContainsKey("EskiMusSipNo") ? table["EskiMusSipNo"] : null;
            if (jxclass_property != null && fieldnames.ContainsKey(jxclass_property.ColumnName))
                EskiMusSipNo = rs.GetValue(jxclass_property);
            jxclass_property = table.ContainsKey("YeniMusSipKont") ? table["YeniMusSipKont"] : null;
            if (jxclass_property != null && fieldnames.ContainsKey(jxclass_property.ColumnName))
                YeniMusSipKont = rs.GetValue(jxclass_property);
            jxclass_property = table.ContainsKey("EskiMusSipKont") ? table["EskiMusSipKont"] : null;
            if (jxclass_property != null && fieldnames.ContainsKey(jxclass_property.ColumnName))
                EskiMusSipKont = rs.GetValue(jxclass_property);
        }
        /// <summary>
        /// Fills properties from a DataRow using the same static map. The only check is that the
        /// map has the property name; whether the row has the column is not checked here. Absent or
        /// null columns are therefore handled entirely by the DataRow GetValue extension.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // Shares the lazily built map with the NetRS overload; whichever runs first creates
            // it.
            if (table == null)
                table = GetType().GetClassAllProperty();
            if (table.ContainsKey("SiparisNo"))
                SiparisNo = rs.GetValue(table["SiparisNo"]);
            if (table.ContainsKey("SipKont"))
                SipKont = rs.GetValue(table["SipKont"]);
            if (table.ContainsKey("SaticiKodu"))
                SaticiKodu = rs.GetValue(table["SaticiKodu"]);
            if (table.ContainsKey("SaticiIsim"))
                SaticiIsim = rs.GetValue(table["SaticiIsim"]);
            if (table.ContainsKey("StokKodu"))
                StokKodu = rs.GetValue(table["StokKodu"]);
            if (table.ContainsKey("StokIsim"))
                StokIsim = rs.GetValue(table["StokIsim"]);
            if (table.ContainsKey("IslemTipi"))
                IslemTipi = rs.GetValue(table["IslemTipi"]);
            // A throwing read of either date sets that property to null, matching the NetRS
            // overload.
            try
            {
                if (table.ContainsKey("EskiTeslimTarihi"))
                    EskiTeslimTarihi = rs.GetValue(table["EskiTeslimTarihi"]);
            }
            catch
            {
                EskiTeslimTarihi = null;
            }
            try
            {
                if (table.ContainsKey("TeslimTarihi"))
                    TeslimTarihi = rs.GetValue(table["TeslimTarihi"]);
            }
            catch
            {
                TeslimTarihi = null;
            }
            if (table.ContainsKey("EskiMiktar"))
                EskiMiktar = rs.GetValue(table["EskiMiktar"]);
            if (table.ContainsKey("Miktar"))
                Miktar = rs.GetValue(table["Miktar"]);
            if (table.ContainsKey("DepoKodu"))
                DepoKodu = rs.GetValue(table["DepoKodu"]);
            if (table.ContainsKey("RevizeEdildi"))
                RevizeEdildi = rs.GetValue(table["RevizeEdildi"]);
            if (table.ContainsKey("Secim"))
                Secim = rs.GetValue(table["Secim"]);
            // Here the value is cast straight to string, whereas the NetRS overload calls ToString
            // first. This conversion is also unguarded, so an exception from the cast or the parse
            // leaves the method.
            if (table.ContainsKey("GuncellenecekSaha"))
                GuncellenecekSaha = ((string)(rs.GetValue(table["GuncellenecekSaha"]))).JTDengelemeGuncellenecekSahaValue();
            if (table.ContainsKey("YeniMusSipNo"))
                YeniMusSipNo = rs.GetValue(table["YeniMusSipNo"]);
            if (table.ContainsKey("EskiMusSipNo"))
                EskiMusSipNo = rs.GetValue(table["EskiMusSipNo"]);
            if (table.ContainsKey("YeniMusSipKont"))
                YeniMusSipKont = rs.GetValue(table["YeniMusSipKont"]);
            if (table.ContainsKey("EskiMusSipKont"))
                EskiMusSipKont = rs.GetValue(table["EskiMusSipKont"]);
        }
        /// <summary>
        /// Static cache from property name to the attribute carrying its ColumnName. It is created
        /// on the first row conversion and reused by every later instance and call, so the
        /// reflection cost is paid once per process.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table;
    }
}
