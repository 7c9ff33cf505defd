/*
 * Converts a record between an item object (the alias Dal), a recordset (the alias Rs), a DataRow
 * and a JSON shape whose null properties are left out of the output. The three ToJson overloads
 * fill the nullable properties from a source. ToCom and ToComUpdated copy a smaller set of
 * properties back into a Dal item, skipping any that were not supplied. The recordset and DataRow
 * readers share one static lookup that links each property to its source column. That lookup is
 * built on the first call of either reader and reused after that.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using Dal = NetOpenX50.KrtThsltItem;
using Rs = NetOpenX50.NetRS;
using DataRow=System.Data.DataRow;
using NetOpenX.Rest.Core.Models;
using static NetOpenX.Rest.Core.Models.ModelCommon;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.Attributes;
namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// The IModel contract is met through the ToJson, ToCom and ToComUpdated overloads below. All
    /// fields are nullable so that "not supplied" can be told apart from a real zero or empty
    /// value.
    /// </summary>
    public class CreditCardCollectionItem : IModel
    {
        /// <summary>
        /// Maps a property name to its attribute, whose ColumnName gives the source column. It is
        /// static, so one instance builds it and every later instance reuses it. It stays null
        /// until the first ToJson(Rs) or ToJson(DataRow) call fills it.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;
        
        /// <summary>
        /// No method in this class sets Meta. It is null unless a caller or the deserializer sets
        /// it, and it is then left out of the JSON.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        

        /// <summary>
        /// Each reader wraps the Tarih read in its own try block. A failed date read leaves Tarih
        /// null instead of stopping the whole copy.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? DovizTipi { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Int32? Sube_Kodu { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string AlacakNetHesKodu { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BorcNetHesKodu { get; set; }


        /// <summary>
        /// Tutar is nullable so that ToCom can tell an amount that was left out (null, so the item
        /// keeps its value) from an explicit 0.0, which is written.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? Tutar { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? DovizTutar { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Proje_Kodu { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PlasiyerKodu { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Onay { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeNo { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EkMasraf { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EkMasrafMuhKodu { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? EkMasrafTutar { get; set; }


        /// <summary>
        /// All three readers fill Referans_Kodu, but neither write-back method sends it to the
        /// item.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Referans_Kodu { get; set; }


        
        /// <summary>
        /// Copies every property from the item, in declaration order. Only the Tarih read is
        /// guarded. An exception from any later read leaves the properties before it already filled
        /// and the rest unchanged.
        /// </summary>
        public void ToJson(Dal dal)
        {
            // If reading the date throws, Tarih is set to null and copying goes on with the next
            // field.
            try{Tarih = dal.Tarih;}catch{Tarih = null;}
            
            DovizTipi = dal.DovizTipi;
            
            Sube_Kodu = dal.Sube_Kodu;
            
            AlacakNetHesKodu = dal.AlacakNetHesKodu;
            
            BorcNetHesKodu = dal.BorcNetHesKodu;
            
            Tutar = dal.Tutar;
            
            DovizTutar = dal.DovizTutar;
            
            Proje_Kodu = dal.Proje_Kodu;
            
            PlasiyerKodu = dal.PlasiyerKodu;
            
            Onay = dal.Onay;
            
            BelgeNo = dal.BelgeNo;
            
            Aciklama = dal.Aciklama;
            
            EkMasraf = dal.EkMasraf;
            
            EkMasrafMuhKodu = dal.EkMasrafMuhKodu;
            
            EkMasrafTutar = dal.EkMasrafTutar;
            
            Referans_Kodu = dal.Referans_Kodu;
        }

        /// <summary>
        /// Writes back only DovizTipi, Tutar, DovizTutar, Onay, Aciklama, EkMasraf, EkMasrafMuhKodu
        /// and EkMasrafTutar. Tarih, Sube_Kodu, both account codes, Proje_Kodu, PlasiyerKodu,
        /// BelgeNo and Referans_Kodu are never written, so the item keeps whatever it held. A
        /// request that sets only Tutar changes only Tutar.
        /// </summary>
        public void ToCom(ref Dal dal)
        {  
           
            
            
                // The null check comes first because the (int) cast on a null int? would throw
                // InvalidOperationException.
                if (DovizTipi != null)
                {   
                    
                    dal.DovizTipi = (int)DovizTipi;
                }
            
              
            
            
                if (Tutar != null)
                {   
                    
                    dal.Tutar = (double)Tutar;
                }
            
              
            
            
                if (DovizTutar != null)
                {   
                    
                    dal.DovizTutar = (double)DovizTutar;
                }
            
              
            
            
            // String fields use isAssigned instead of a plain null check. What counts as assigned
            // is set in UtiliyExtentions, so an unassigned value leaves the item's field as it
            // was.
            if (UtiliyExtentions.isAssigned(Onay))
            {
                
                dal.Onay = Onay;
            }
            
            
            if (UtiliyExtentions.isAssigned(Aciklama))
            {
                
                dal.Aciklama = Aciklama;
            }
            
            
            if (UtiliyExtentions.isAssigned(EkMasraf))
            {
                
                dal.EkMasraf = EkMasraf;
            }
            
            
            if (UtiliyExtentions.isAssigned(EkMasrafMuhKodu))
            {
                
                dal.EkMasrafMuhKodu = EkMasrafMuhKodu;
            }
            
            
                // The same null guard as Tutar applies: a missing extra cost amount keeps the
                // item's current value.
                if (EkMasrafTutar != null)
                {   
                    
                    dal.EkMasrafTutar = (double)EkMasrafTutar;
                }
            
              
            
            
        }

        /// <summary>
        /// Writes the same set of fields as ToCom, but assigns a field only when it is supplied and
        /// differs from the item's current value. For example, with Tutar = 150.0 and dal.Tutar =
        /// 150.0 nothing is assigned; with dal.Tutar = 120.0, Tutar is set to 150.0.
        /// </summary>
        public void ToComUpdated(ref Dal dal)
        {   
           
                if (DovizTipi != null)
                {
                    if ((int)DovizTipi != dal.DovizTipi)
                    {
                        
                        dal.DovizTipi = (int)DovizTipi;
                    }
                }
              

            
                if (Tutar != null)
                {
                    // The compare is an exact floating-point check. A value such as 0.1 + 0.2
                    // against a stored 0.3 counts as different, so the assignment runs.
                    if ((double)Tutar != dal.Tutar)
                    {
                        
                        dal.Tutar = (double)Tutar;
                    }
                }
              

            
                if (DovizTutar != null)
                {
                    if ((double)DovizTutar != dal.DovizTutar)
                    {
                        
                        dal.DovizTutar = (double)DovizTutar;
                    }
                }
              

            
            
            if (UtiliyExtentions.isAssigned(Onay))
            {
                // C# string != compares by value and is case-sensitive, so "e" against a stored
                // "E" counts as a change and is written.
                if (Onay!= dal.Onay)
                {
                    
                    dal.Onay = Onay;
                }
            }
            
            
            if (UtiliyExtentions.isAssigned(Aciklama))
            {
                if (Aciklama!= dal.Aciklama)
                {
                    
                    dal.Aciklama = Aciklama;
                }
            }
            
            
            if (UtiliyExtentions.isAssigned(EkMasraf))
            {
                if (EkMasraf!= dal.EkMasraf)
                {
                    
                    dal.EkMasraf = EkMasraf;
                }
            }
            
            
            if (UtiliyExtentions.isAssigned(EkMasrafMuhKodu))
            {
                if (EkMasrafMuhKodu!= dal.EkMasrafMuhKodu)
                {
                    
                    dal.EkMasrafMuhKodu = EkMasrafMuhKodu;
                }
            }
            
            
                if (EkMasrafTutar != null)
                {
                    // As with Tutar, the check is only whether the values differ. Equal amounts
                    // skip the setter.
                    if ((double)EkMasrafTutar != dal.EkMasrafTutar)
                    {
                        
                        dal.EkMasrafTutar = (double)EkMasrafTutar;
                    }
                }
              

            
        }
       
        /// <summary>
        /// For each property, this finds its attribute by the property name, then reads the value
        /// only if the recordset has that column. If a property has no table entry or its column is
        /// missing, the property keeps its earlier value and is not reset to null.
        /// </summary>
        public void ToJson(Rs rs)
        {
            JXCLassPropertyAttribute key = null;
            // The column set is built again on every call because each recordset can have
            // different columns. The shared table does not depend on the recordset.
            Hashtable columns = ModelCommon.ColumnNames(rs);

            // Lazy initialization: the reflection scan of this type runs once, and all later calls
            // reuse its result.
            if (UtiliyExtentions.isNotAssigned(table))
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }


            // Only the Tarih block catches exceptions. A failed GetValue for any later field
            // leaves the fields before it filled and ends the method.
            try
            {
                // Looking the key up before using the indexer avoids the KeyNotFoundException a
                // Dictionary throws for a missing key.
                key = table.ContainsKey("Tarih") ? table["Tarih"] : null;
                if (UtiliyExtentions.isAssigned(key))
                {
                    if (columns.ContainsKey(key.ColumnName))
                        Tarih = GetValue(rs, key);
                }
            }
            catch
            {
                Tarih = null;
            }

            
            // Example: if the table maps DovizTipi to a column and this recordset has no such
            // column, DovizTipi keeps its value from any earlier ToJson call on the same instance.
            key = table.ContainsKey("DovizTipi") ? table["DovizTipi"] : null;
            if (UtiliyExtentions.isAssigned(key))
            {
                if (columns.ContainsKey(key.ColumnName))
                    DovizTipi = GetValue(rs, key);
            }


            
            key = table.ContainsKey("Sube_Kodu") ? table["Sube_Kodu"] : null;
            if (UtiliyExtentions.isAssigned(key))
            {
                if (columns.ContainsKey(key.ColumnName))
                    Sube_Kodu = GetValue(rs, key);
            }


            
            key = table.ContainsKey("AlacakNetHesKodu") ? table["AlacakNetHesKodu"] : null;
            if (UtiliyExtentions.isAssigned(key))
            {
                if (columns.ContainsKey(key.ColumnName))
                    AlacakNetHesKodu = GetValue(rs, key);
            }

            
            key = table.ContainsKey("BorcNetHesKodu") ? table["BorcNetHesKodu"] : null;
            if (UtiliyExtentions.isAssigned(key))
            {
                if (columns.ContainsKey(key.ColumnName))
                    BorcNetHesKodu = GetValue(rs, key);
            }

            
            key = table.ContainsKey("Tutar") ? table["Tutar"] : null;
            if (UtiliyExtentions.isAssigned(key))
            {
                if (columns.ContainsKey(key.ColumnName))
                    Tutar = GetValue(rs, key);
            }


            
            key = table.ContainsKey("DovizTutar") ? table["DovizTutar"] : null;
            if (UtiliyExtentions.isAssigned(key))
            {
                if (columns.ContainsKey(key.ColumnName))
                    DovizTutar = GetValue(rs, key);
            }


            
            key = table.ContainsKey("Proje_Kodu") ? table["Proje_Kodu"] : null;
            if (UtiliyExtentions.isAssigned(key))
            {
                if (columns.ContainsKey(key.ColumnName))
                    Proje_Kodu = GetValue(rs, key);
            }

            
            key = table.ContainsKey("PlasiyerKodu") ? table["PlasiyerKodu"] : null;
            if (UtiliyExtentions.isAssigned(key))
            {
                if (columns.ContainsKey(key.ColumnName))
                    PlasiyerKodu = GetValue(rs, key);
            }

            
            key = table.ContainsKey("Onay") ? table["Onay"] : null;
            if (UtiliyExtentions.isAssigned(key))
            {
                if (columns.ContainsKey(key.ColumnName))
                    Onay = GetValue(rs, key);
            }

            
            key = table.ContainsKey("BelgeNo") ? table["BelgeNo"] : null;
            if (UtiliyExtentions.isAssigned(key))
            {
                if (columns.ContainsKey(key.ColumnName))
                    BelgeNo = GetValue(rs, key);
            }

            
            key = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
            if (UtiliyExtentions.isAssigned(key))
            {
                if (columns.ContainsKey(key.ColumnName))
                    Aciklama = GetValue(rs, key);
            }

            
            key = table.ContainsKey("EkMasraf") ? table["EkMasraf"] : null;
            if (UtiliyExtentions.isAssigned(key))
            {
                if (columns.ContainsKey(key.ColumnName))
                    EkMasraf = GetValue(rs, key);
            }

            
            key = table.ContainsKey("EkMasrafMuhKodu") ? table["EkMasrafMuhKodu"] : null;
            if (UtiliyExtentions.isAssigned(key))
            {
                if (columns.ContainsKey(key.ColumnName))
                    EkMasrafMuhKodu = GetValue(rs, key);
            }

            
            key = table.ContainsKey("EkMasrafTutar") ? table["EkMasrafTutar"] : null;
            if (UtiliyExtentions.isAssigned(key))
            {
                if (columns.ContainsKey(key.ColumnName))
                    EkMasrafTutar = GetValue(rs, key);
            }


            
            key = table.ContainsKey("Referans_Kodu") ? table["Referans_Kodu"] : null;
            if (UtiliyExtentions.isAssigned(key))
            {
                if (columns.ContainsKey(key.ColumnName))
                    Referans_Kodu = GetValue(rs, key);
            }

            
            
        }

        /// <summary>
        /// Unlike the recordset overload, this one checks only that the table has the property. It
        /// does not check that the row has the column, so what happens with a missing column is
        /// decided by GetValue.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // The same lazy fill as the recordset reader. Whichever reader runs first builds the
            // shared table.
            if (UtiliyExtentions.isNotAssigned(table))
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }

            // As in the other readers, only the Tarih read is guarded. A failure on it sets Tarih
            // to null and moves on to DovizTipi.
            try
            {
                if (table.ContainsKey("Tarih"))
                {
                    Tarih = GetValue(rs, table["Tarih"]);
                }
            }
            catch
            {
                Tarih = null;
            }


             
            // A property not found in the table is skipped and keeps its current value.
            if (table.ContainsKey("DovizTipi"))
            {
                DovizTipi = GetValue(rs, table["DovizTipi"]);
            }
              
            
             
            if (table.ContainsKey("Sube_Kodu"))
            {
                Sube_Kodu = GetValue(rs, table["Sube_Kodu"]);
            }
              
            
             
            if (table.ContainsKey("AlacakNetHesKodu"))
            {
                AlacakNetHesKodu = GetValue(rs, table["AlacakNetHesKodu"]);
            }
              
            
             
            if (table.ContainsKey("BorcNetHesKodu"))
            {
                BorcNetHesKodu = GetValue(rs, table["BorcNetHesKodu"]);
            }
              
            
             
            if (table.ContainsKey("Tutar"))
            {
                Tutar = GetValue(rs, table["Tutar"]);
            }
              
            
             
            if (table.ContainsKey("DovizTutar"))
            {
                DovizTutar = GetValue(rs, table["DovizTutar"]);
            }
              
            
             
            if (table.ContainsKey("Proje_Kodu"))
            {
                Proje_Kodu = GetValue(rs, table["Proje_Kodu"]);
            }
              
            
             
            if (table.ContainsKey("PlasiyerKodu"))
            {
                PlasiyerKodu = GetValue(rs, table["PlasiyerKodu"]);
            }
              
            
             
            if (table.ContainsKey("Onay"))
            {
                Onay = GetValue(rs, table["Onay"]);
            }
              
            
             
            if (table.ContainsKey("BelgeNo"))
            {
                BelgeNo = GetValue(rs, table["BelgeNo"]);
            }
              
            
             
            if (table.ContainsKey("Aciklama"))
            {
                Aciklama = GetValue(rs, table["Aciklama"]);
            }
              
            
             
            if (table.ContainsKey("EkMasraf"))
            {
                EkMasraf = GetValue(rs, table["EkMasraf"]);
            }
              
            
             
            if (table.ContainsKey("EkMasrafMuhKodu"))
            {
                EkMasrafMuhKodu = GetValue(rs, table["EkMasrafMuhKodu"]);
            }
              
            
             
            if (table.ContainsKey("EkMasrafTutar"))
            {
                EkMasrafTutar = GetValue(rs, table["EkMasrafTutar"]);
            }
              
            
             
            if (table.ContainsKey("Referans_Kodu"))
            {
                Referans_Kodu = GetValue(rs, table["Referans_Kodu"]);
            }
              
            
            
        }
        


        /// <summary>
        /// Index is set only by ToJson(Dal, int). It stays null, and is left out of the JSON, when
        /// the item is read through any other overload.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Index { get; set; }

        
        /// <summary>
        /// No method in this class reads or sets IsDeleted. It only carries a value that a caller
        /// or the deserializer supplies.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? IsDeleted { get; set; }
        

        /// <summary>
        /// Index is set before the field copy, so it keeps the given position even if ToJson(dal)
        /// throws partway through.
        /// </summary>
        public void ToJson(Dal dal, int index)
        {
            Index = index;
            ToJson(dal);
        }
        
    }
}
