/*
 * Maps one record between three shapes: the UretKaynak object from NetOpenX50, this
 * JSON-serializable model, and rows read from a NetRS result or a System.Data.DataRow. The ToJson
 * overloads fill the model, ToCom and ToComUpdated push it back into a UretKaynak passed by ref,
 * and null model properties mean "leave the target alone" on the way back. The two row-based
 * ToJson overloads share the static table cache, which is built on the first call of either and
 * then reused by every instance. Date fields are wrapped in try/catch in every direction, so one
 * bad date does not stop the other fields from being copied.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX50;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Each property below is nullable or a string, so every field can carry "not supplied" through
    /// JSON and into the ToCom methods.
    /// </summary>
    public class ProductionResource:IModel
    {
        /// <summary>
        /// Bu classdan olusturulan nesnelerdeki tanimli ozellikleri (Attribute) cache icin tutar
        /// </summary> 
        static Dictionary<string, JXCLassPropertyAttribute> table = null;
        /// <summary>
        /// NullValueHandling.Ignore on every property drops unset fields from the serialized JSON
        /// instead of writing them as null.
        /// </summary>
        [JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        /// <summary>
        /// Value types are nullable here so that ToCom can tell an omitted field from a real zero;
        /// for example, Goz_Sayisi = 0 is written to the target, while Goz_Sayisi = null is
        /// skipped.
        /// </summary>
        [JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
        public int? KAYNAK_ID{get;set;}
        [JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
        public double? KulKayMiktari{get;set;}
        [JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
        public double? Omur{get;set;}
        [JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
        public int? Goz_Sayisi{get;set;}
        [JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
        public string Aciklama{get;set;}
        [JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
        public string C_Yedek1{get;set;}
        [JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
        public string C_Yedek2{get;set;}
        [JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
        public string C_YEDEK3{get;set;}
        [JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
        public string C_YEDEK4{get;set;}
        [JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
        public int? I_Yedek1{get;set;}
        [JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
        public int? I_Yedek2{get;set;}
        [JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
        public double? F_Yedek1{get;set;}
        [JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
        public double? F_Yedek2{get;set;}
        [JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
        public DateTime? D_Yedek1{get;set;}
        [JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
        public DateTime? D_Yedek2{get;set;}
        [JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
        public string S_Yedek1{get;set;}
        [JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
        public string S_Yedek2{get;set;}
        /// <summary>
        /// Copies every field from dal into the model unconditionally, so after this call a
        /// property is null only if it is a string dal returned as null or a date whose read threw.
        /// </summary>
        public void ToJson(UretKaynak dal)
        {
            this.KAYNAK_ID = dal.KAYNAK_ID;
            this.KulKayMiktari = dal.KulKayMiktari;
            this.Omur = dal.Omur;
            this.Goz_Sayisi = dal.Goz_Sayisi;
            this.Aciklama = dal.Aciklama;
            this.C_Yedek1 = dal.C_Yedek1;
            this.C_Yedek2 = dal.C_Yedek2;
            this.C_YEDEK3 = dal.C_YEDEK3;
            this.C_YEDEK4 = dal.C_YEDEK4;
            this.I_Yedek1 = dal.I_Yedek1;
            this.I_Yedek2 = dal.I_Yedek2;
            this.F_Yedek1 = dal.F_Yedek1;
            this.F_Yedek2 = dal.F_Yedek2;
            // A failing date read is caught and stored as null, so the remaining fields are still
            // copied; the same applies to D_Yedek2 on the next line.
            try { this.D_Yedek1 = dal.D_Yedek1; } catch { this.D_Yedek1 = null; }
            try { this.D_Yedek2 = dal.D_Yedek2; } catch { this.D_Yedek2 = null; }
            this.S_Yedek1 = dal.S_Yedek1;
            this.S_Yedek2 = dal.S_Yedek2;
        }
        /// <summary>
        /// Writes into dal only the fields that are set on the model: nullable values need HasValue
        /// and strings must pass isAssigned, so omitted fields keep dal's current values. For
        /// example, with Omur = 5.0 and KulKayMiktari = null, only dal.Omur changes.
        /// </summary>
        public void ToCom(ref UretKaynak dal)
        {
            if(this.KAYNAK_ID.HasValue)
                dal.KAYNAK_ID = this.KAYNAK_ID.Value;
            if(this.KulKayMiktari.HasValue)
                dal.KulKayMiktari = this.KulKayMiktari.Value;
            if(this.Omur.HasValue)
                dal.Omur = this.Omur.Value;
            if(this.Goz_Sayisi.HasValue)
                dal.Goz_Sayisi = this.Goz_Sayisi.Value;
            // Strings use isAssigned rather than HasValue because they are reference types; only
            // values passing that check reach dal.
            if(this.Aciklama.isAssigned())
                dal.Aciklama = this.Aciklama;
            if(this.C_Yedek1.isAssigned())
                dal.C_Yedek1 = this.C_Yedek1;
            if(this.C_Yedek2.isAssigned())
                dal.C_Yedek2 = this.C_Yedek2;
            if(this.C_YEDEK3.isAssigned())
                dal.C_YEDEK3 = this.C_YEDEK3;
            if(this.C_YEDEK4.isAssigned())
                dal.C_YEDEK4 = this.C_YEDEK4;
            if(this.I_Yedek1.HasValue)
                dal.I_Yedek1 = this.I_Yedek1.Value;
            if(this.I_Yedek2.HasValue)
                dal.I_Yedek2 = this.I_Yedek2.Value;
            if(this.F_Yedek1.HasValue)
                dal.F_Yedek1 = this.F_Yedek1.Value;
            if(this.F_Yedek2.HasValue)
                dal.F_Yedek2 = this.F_Yedek2.Value;
            // A failing date write is swallowed here, so dal keeps its old date. The model's own
            // property is then set to DateTime.MinValue, and copying continues with the following
            // fields.
            if(this.D_Yedek1.HasValue)
            {
                try { dal.D_Yedek1 = this.D_Yedek1.Value; } catch { this.D_Yedek1 = DateTime.MinValue; }
            }
            if(this.D_Yedek2.HasValue)
            {
                try { dal.D_Yedek2 = this.D_Yedek2.Value; } catch { this.D_Yedek2 = DateTime.MinValue; }
            }
            if(this.S_Yedek1.isAssigned())
                dal.S_Yedek1 = this.S_Yedek1;
            if(this.S_Yedek2.isAssigned())
                dal.S_Yedek2 = this.S_Yedek2;
        }
        /// <summary>
        /// Works like ToCom but compares each supplied value with dal's current value first, and
        /// assigns only when they differ. For example, with KAYNAK_ID = 7 on both sides, no write
        /// happens, but with 7 against 3, dal.KAYNAK_ID becomes 7.
        /// </summary>
        public void ToComUpdated(ref UretKaynak dal)
        {
            if(this.KAYNAK_ID.HasValue)
            {
                if(this.KAYNAK_ID.Value != dal.KAYNAK_ID)
                    dal.KAYNAK_ID = this.KAYNAK_ID.Value;
            }
            if(this.KulKayMiktari.HasValue)
            {
                if(this.KulKayMiktari.Value != dal.KulKayMiktari)
                    dal.KulKayMiktari = this.KulKayMiktari.Value;
            }
            if(this.Omur.HasValue)
            {
                if(this.Omur.Value != dal.Omur)
                    dal.Omur = this.Omur.Value;
            }
            if(this.Goz_Sayisi.HasValue)
            {
                if(this.Goz_Sayisi.Value != dal.Goz_Sayisi)
                    dal.Goz_Sayisi = this.Goz_Sayisi.Value;
            }
            // String comparison uses the != operator, which compares contents, so an equal string
            // held in a different instance causes no write.
            if(this.Aciklama.isAssigned() && this.Aciklama != dal.Aciklama)
                dal.Aciklama = this.Aciklama;
            if(this.C_Yedek1.isAssigned() && this.C_Yedek1 != dal.C_Yedek1)
                dal.C_Yedek1 = this.C_Yedek1;
            if(this.C_Yedek2.isAssigned() && this.C_Yedek2 != dal.C_Yedek2)
                dal.C_Yedek2 = this.C_Yedek2;
            if(this.C_YEDEK3.isAssigned() && this.C_YEDEK3 != dal.C_YEDEK3)
                dal.C_YEDEK3 = this.C_YEDEK3;
            if(this.C_YEDEK4.isAssigned() && this.C_YEDEK4 != dal.C_YEDEK4)
                dal.C_YEDEK4 = this.C_YEDEK4;
            if(this.I_Yedek1.HasValue)
            {
                if(this.I_Yedek1.Value != dal.I_Yedek1)
                    dal.I_Yedek1 = this.I_Yedek1.Value;
            }
            if(this.I_Yedek2.HasValue)
            {
                if(this.I_Yedek2.Value != dal.I_Yedek2)
                    dal.I_Yedek2 = this.I_Yedek2.Value;
            }
            if(this.F_Yedek1.HasValue)
            {
                if(this.F_Yedek1.Value != dal.F_Yedek1)
                    dal.F_Yedek1 = this.F_Yedek1.Value;
            }
            if(this.F_Yedek2.HasValue)
            {
                if(this.F_Yedek2.Value != dal.F_Yedek2)
                    dal.F_Yedek2 = this.F_Yedek2.Value;
            }
            // The read of dal.D_Yedek1 needed for the comparison sits inside the try, so an
            // exception from either that read or the write lands in the catch below.
            if(this.D_Yedek1.HasValue)
            {
                try
                {
                    if(this.D_Yedek1.Value != dal.D_Yedek1)
                        dal.D_Yedek1 = this.D_Yedek1.Value;
                }
                catch(System.Exception e)
                {
                    // Only this exact message leads to a second attempt; any other exception goes
                    // straight to the else branch, which sets the model's date to
                    // DateTime.MinValue.
                    if (e.Message == "Not a legal OleAut date.")
                    {
                        try
                        {                            
                           // The retry assigns without reading dal's current date first, so the
                           // write is attempted even when the comparison step threw.
                           dal.D_Yedek1 = this.D_Yedek1.Value;                              
                        }
                        catch
                        {
                            this.D_Yedek1 = DateTime.MinValue;                                
                        }
                            
                    }
                    else
                        this.D_Yedek1 = DateTime.MinValue;  
                }
                
            }
            // Same flow as D_Yedek1: compare and assign, retry a plain assignment on the OleAut
            // message, otherwise fall back to DateTime.MinValue on the model.
            if(this.D_Yedek2.HasValue)
            {
                try
                {
                    if(this.D_Yedek2.Value != dal.D_Yedek2)
                        dal.D_Yedek2 = this.D_Yedek2.Value;
                }
                catch (System.Exception e) 
                {
                    if (e.Message == "Not a legal OleAut date.")
                    {
                        try
                        {
                            dal.D_Yedek2 = this.D_Yedek2.Value;
                        }
                        catch
                        {
                            this.D_Yedek2 = DateTime.MinValue;
                        }

                    }
                    else
                        this.D_Yedek2 = DateTime.MinValue;
                }
            }
            // The S_ fields follow the same rule as the other strings: assign only when isAssigned
            // passes and the contents differ.
            if(this.S_Yedek1.isAssigned() && this.S_Yedek1 != dal.S_Yedek1)
                dal.S_Yedek1 = this.S_Yedek1;
            if(this.S_Yedek2.isAssigned() && this.S_Yedek2 != dal.S_Yedek2)
                dal.S_Yedek2 = this.S_Yedek2;
        }
        /// <summary>
        /// Fills the model from the current record of rs. Each property is looked up in the cached
        /// attribute table, and it is read only if its mapped ColumnName is among the columns rs
        /// reports, so properties without a matching column keep their existing values.
        /// </summary>
        public void ToJson(NetRS rs)
        {                    
            JXCLassPropertyAttribute jModelClassPro = null;
            // The column-name lookup is fetched once per call and checked with ContainsKey for
            // every property below.
            var tableColumnNames = rs.ColumnNames();
            // The static table is built from this type's property attributes on first use; every
            // later call and instance reuses it without rebuilding.
            if (table.isNotAssigned())
                table = this.GetType().GetClassAllProperty();
            // A property name missing from table yields null here, and the isAssigned check on the
            // next line then skips that field.
            jModelClassPro = table.ContainsKey("KAYNAK_ID") ? table["KAYNAK_ID"] : null;
            // The attribute supplies the ColumnName used to match the result's columns, so a
            // property can map to a column with a different name.
            if (jModelClassPro.isAssigned() && tableColumnNames.ContainsKey(jModelClassPro.ColumnName))
            {              
                // GetValue receives the whole attribute rather than the column name, so any
                // conversion it applies is driven by that attribute.
                this.KAYNAK_ID = rs.GetValue(jModelClassPro);
            }
            jModelClassPro = table.ContainsKey("KulKayMiktari") ? table["KulKayMiktari"] : null;
            if (jModelClassPro.isAssigned() && tableColumnNames.ContainsKey(jModelClassPro.ColumnName))
            {              
                this.KulKayMiktari = rs.GetValue(jModelClassPro);
            }
            jModelClassPro = table.ContainsKey("Omur") ? table["Omur"] : null;
            if (jModelClassPro.isAssigned() && tableColumnNames.ContainsKey(jModelClassPro.ColumnName))
            {              
                this.Omur = rs.GetValue(jModelClassPro);
            }
            jModelClassPro = table.ContainsKey("Goz_Sayisi") ? table["Goz_Sayisi"] : null;
            if (jModelClassPro.isAssigned() && tableColumnNames.ContainsKey(jModelClassPro.ColumnName))
            {              
                this.Goz_Sayisi = rs.GetValue(jModelClassPro);
            }
            jModelClassPro = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
            if (jModelClassPro.isAssigned() && tableColumnNames.ContainsKey(jModelClassPro.ColumnName))
            {              
                this.Aciklama = rs.GetValue(jModelClassPro);
            }
            jModelClassPro = table.ContainsKey("C_Yedek1") ? table["C_Yedek1"] : null;
            if (jModelClassPro.isAssigned() && tableColumnNames.ContainsKey(jModelClassPro.ColumnName))
            {              
                this.C_Yedek1 = rs.GetValue(jModelClassPro);
            }
            jModelClassPro = table.ContainsKey("C_Yedek2") ? table["C_Yedek2"] : null;
            if (jModelClassPro.isAssigned() && tableColumnNames.ContainsKey(jModelClassPro.ColumnName))
            {              
                this.C_Yedek2 = rs.GetValue(jModelClassPro);
            }
            jModelClassPro = table.ContainsKey("C_YEDEK3") ? table["C_YEDEK3"] : null;
            if (jModelClassPro.isAssigned() && tableColumnNames.ContainsKey(jModelClassPro.ColumnName))
            {              
                this.C_YEDEK3 = rs.GetValue(jModelClassPro);
            }
            jModelClassPro = table.ContainsKey("C_YEDEK4") ? table["C_YEDEK4"] : null;
            if (jModelClassPro.isAssigned() && tableColumnNames.ContainsKey(jModelClassPro.ColumnName))
            {              
                this.C_YEDEK4 = rs.GetValue(jModelClassPro);
            }
            jModelClassPro = table.ContainsKey("I_Yedek1") ? table["I_Yedek1"] : null;
            if (jModelClassPro.isAssigned() && tableColumnNames.ContainsKey(jModelClassPro.ColumnName))
            {              
                this.I_Yedek1 = rs.GetValue(jModelClassPro);
            }
            jModelClassPro = table.ContainsKey("I_Yedek2") ? table["I_Yedek2"] : null;
            if (jModelClassPro.isAssigned() && tableColumnNames.ContainsKey(jModelClassPro.ColumnName))
            {              
                this.I_Yedek2 = rs.GetValue(jModelClassPro);
            }
            jModelClassPro = table.ContainsKey("F_Yedek1") ? table["F_Yedek1"] : null;
            if (jModelClassPro.isAssigned() && tableColumnNames.ContainsKey(jModelClassPro.ColumnName))
            {              
                this.F_Yedek1 = rs.GetValue(jModelClassPro);
            }
            jModelClassPro = table.ContainsKey("F_Yedek2") ? table["F_Yedek2"] : null;
            if (jModelClassPro.isAssigned() && tableColumnNames.ContainsKey(jModelClassPro.ColumnName))
            {              
                this.F_Yedek2 = rs.GetValue(jModelClassPro);
            }
            // The lookup and read for each date field are inside their own try, so a failing date
            // conversion only affects that one property.
            try
            {
                jModelClassPro = table.ContainsKey("D_Yedek1") ? table["D_Yedek1"] : null;
                if (jModelClassPro.isAssigned() && tableColumnNames.ContainsKey(jModelClassPro.ColumnName))
                {              
                    this.D_Yedek1 = rs.GetValue(jModelClassPro);
                }
                
            }
            catch
            {
                // On any exception the date is cleared to null rather than left at its previous
                // value.
                this.D_Yedek1 = null;
            }
            try
            {
                jModelClassPro = table.ContainsKey("D_Yedek2") ? table["D_Yedek2"] : null;
                if (jModelClassPro.isAssigned() && tableColumnNames.ContainsKey(jModelClassPro.ColumnName))
                {              
                    this.D_Yedek2 = rs.GetValue(jModelClassPro);
                }
                
            }
            catch
            {
                this.D_Yedek2 = null;
            }
            jModelClassPro = table.ContainsKey("S_Yedek1") ? table["S_Yedek1"] : null;
            if (jModelClassPro.isAssigned() && tableColumnNames.ContainsKey(jModelClassPro.ColumnName))
            {              
                this.S_Yedek1 = rs.GetValue(jModelClassPro);
            }
            jModelClassPro = table.ContainsKey("S_Yedek2") ? table["S_Yedek2"] : null;
            if (jModelClassPro.isAssigned() && tableColumnNames.ContainsKey(jModelClassPro.ColumnName))
            {              
                this.S_Yedek2 = rs.GetValue(jModelClassPro);
            }
        }
        /// <summary>
        /// DataRow counterpart of the NetRS overload, sharing the same static table. Unlike that
        /// overload, it does not check which columns the row actually has; every property found in
        /// table is read.
        /// </summary>
        public void ToJson(System.Data.DataRow rs)
        {                    
            // The lazy fill is repeated here because this overload can be the first one called on
            // any instance.
            if (table.isNotAssigned())
                table = this.GetType().GetClassAllProperty();
            // Presence in table is the only condition, so whether a mapped column is missing from
            // the row depends entirely on how GetValue handles it.
            if (table.ContainsKey("KAYNAK_ID"))
            {              
                // Each read passes the attribute for the property, so the column mapping comes
                // from the same cached entries used by the NetRS overload.
                this.KAYNAK_ID = rs.GetValue(table["KAYNAK_ID"]);
            }
            if (table.ContainsKey("KulKayMiktari"))
            {              
                this.KulKayMiktari = rs.GetValue(table["KulKayMiktari"]);
            }
            if (table.ContainsKey("Omur"))
            {              
                this.Omur = rs.GetValue(table["Omur"]);
            }
            if (table.ContainsKey("Goz_Sayisi"))
            {              
                this.Goz_Sayisi = rs.GetValue(table["Goz_Sayisi"]);
            }
            if (table.ContainsKey("Aciklama"))
            {              
                this.Aciklama = rs.GetValue(table["Aciklama"]);
            }
            if (table.ContainsKey("C_Yedek1"))
            {              
                this.C_Yedek1 = rs.GetValue(table["C_Yedek1"]);
            }
            if (table.ContainsKey("C_Yedek2"))
            {              
                this.C_Yedek2 = rs.GetValue(table["C_Yedek2"]);
            }
            if (table.ContainsKey("C_YEDEK3"))
            {              
                this.C_YEDEK3 = rs.GetValue(table["C_YEDEK3"]);
            }
            if (table.ContainsKey("C_YEDEK4"))
            {              
                this.C_YEDEK4 = rs.GetValue(table["C_YEDEK4"]);
            }
            if (table.ContainsKey("I_Yedek1"))
            {              
                this.I_Yedek1 = rs.GetValue(table["I_Yedek1"]);
            }
            if (table.ContainsKey("I_Yedek2"))
            {              
                this.I_Yedek2 = rs.GetValue(table["I_Yedek2"]);
            }
            if (table.ContainsKey("F_Yedek1"))
            {              
                this.F_Yedek1 = rs.GetValue(table["F_Yedek1"]);
            }
            if (table.ContainsKey("F_Yedek2"))
            {              
                this.F_Yedek2 = rs.GetValue(table["F_Yedek2"]);
            }
            // Date reads are wrapped separately, as in the NetRS overload; a failure leaves that
            // date null, and reading continues with the S_ fields.
            try
            {
                if (table.ContainsKey("D_Yedek1"))
                {              
                    this.D_Yedek1 = rs.GetValue(table["D_Yedek1"]);
                }
                
            }
            catch
            {
                this.D_Yedek1 = null;
            }
            try
            {
                if (table.ContainsKey("D_Yedek2"))
                {              
                    this.D_Yedek2 = rs.GetValue(table["D_Yedek2"]);
                }
                
            }
            catch
            {
                this.D_Yedek2 = null;
            }
            // The two S_ string fields are read last; because they are strings, a null result
            // simply leaves the property null.
            if (table.ContainsKey("S_Yedek1"))
            {              
                this.S_Yedek1 = rs.GetValue(table["S_Yedek1"]);
            }
            if (table.ContainsKey("S_Yedek2"))
            {              
                this.S_Yedek2 = rs.GetValue(table["S_Yedek2"]);
            }
        }
    }

}
