/*
 * Moves a set of settings between a JSON-facing model and a Yaslandirma object, and fills the
 * model from NetRS record sets or DataRow rows. Every property is nullable and left out of JSON
 * when null, so null means "not supplied". ToJson(Yaslandirma) copies every field out of the
 * object. ToCom writes only the supplied fields back. ToComUpdated also writes only supplied
 * fields, but skips any field whose value already matches. The two row readers share one static
 * map from property name to column attribute, which is built on first use.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX50;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;


namespace NetOpenX.Rest.Model.NetOpenX
{ 
    /// <summary>
    /// Mutable model implementing IModel; callers typically fill it by one ToJson overload and push
    /// it with ToCom or ToComUpdated, both of which take the target by ref.
    /// </summary>
    public class ARPsAging:IModel
    { 
        /// <summary>
        /// Maps property names to their JXCLassPropertyAttribute, whose ColumnName says which
        /// result column feeds the property. It is static, so it is built once by the first
        /// row-reading call and then reused by every instance.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

            
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string CariKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public bool? DovizliKapat { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public DateTime? SinirTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public int? DovizTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string ProjeUst { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string ProjeAlt { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public JTDovizKuru? DovizTuru { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public bool? TransactSupport { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public string CokluDovizTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public JTPariteTarihiTipi? PariteTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
       public bool? KapatilmislariSilme { get; set; }


        /// <summary>
        /// Copies every field unconditionally, including nulls and defaults, so the result mirrors
        /// the object's current state rather than only changed values. Three reads are wrapped in
        /// try/catch: if reading or converting them throws, that property becomes null and the
        /// remaining fields are still copied.
        /// </summary>
        public void ToJson(Yaslandirma dal)
        {
            CariKod = dal.CariKod;
            DovizliKapat = dal.DovizliKapat;
            // Any exception while reading the date leaves SinirTarihi null instead of aborting the
            // whole copy.
            try
            {
                SinirTarihi = dal.SinirTarihi;
            }
            catch
            {
                  SinirTarihi = null;
            }
            DovizTipi = dal.DovizTipi;
            ProjeUst = dal.ProjeUst;
            ProjeAlt = dal.ProjeAlt;
            try
            {
                // ToJEnum converts the object's enum to its JSON-side counterpart; the cast to the
                // nullable type lets the catch fall back to null.
                DovizTuru = (JTDovizKuru?) dal.DovizTuru.ToJEnum();
            }
            catch
            {
                  DovizTuru = null;
            }
            TransactSupport = dal.TransactSupport;
            CokluDovizTipi = dal.CokluDovizTipi;
            try
            {
                PariteTarihi = (JTPariteTarihiTipi?) dal.PariteTarihi.ToJEnum();
            }
            catch
            {
                  PariteTarihi = null;
            }
            KapatilmislariSilme = dal.KapatilmislariSilme;
        } 

  
        /// <summary>
        /// Writes only the fields the caller supplied: strings must pass isAssigned and nullables
        /// must have a value, so a partial JSON body leaves the other fields of dal untouched.
        /// Every supplied field is assigned, even when it equals the current value.
        /// </summary>
        public void ToCom(ref Yaslandirma dal)
        {
            if (CariKod.isAssigned())
            {
                dal.CariKod = CariKod;
            }                       
            if (DovizliKapat.HasValue)
            {
                dal.DovizliKapat = (bool) DovizliKapat;
            }                       
            if (SinirTarihi.HasValue)
            {
                // If the object rejects the date, dal keeps its previous date and this model's own
                // SinirTarihi is set to DateTime.MinValue, so afterwards the model no longer
                // reports the date it was given.
                try
                {                           
                dal.SinirTarihi = (DateTime) SinirTarihi;
                }
                catch
                {
                   SinirTarihi = DateTime.MinValue;
                }

            }                       
            if (DovizTipi.HasValue)
            {
                dal.DovizTipi = (int) DovizTipi;
            }                       
            if (ProjeUst.isAssigned())
            {
                dal.ProjeUst = ProjeUst;
            }                       
            if (ProjeAlt.isAssigned())
            {
                dal.ProjeAlt = ProjeAlt;
            }
            if (DovizTuru.HasValue)
            {
                // The ToJEnum overload on the JSON enum maps it back to the object's enum type
                // before the cast.
                dal.DovizTuru = (TDovizKuru) DovizTuru.Value.ToJEnum();
            }                       
            if (TransactSupport.HasValue)
            {
                dal.TransactSupport = (bool) TransactSupport;
            }                       
            if (CokluDovizTipi.isAssigned())
            {
                dal.CokluDovizTipi = CokluDovizTipi;
            }
            if (PariteTarihi.HasValue)
            {
                dal.PariteTarihi = (TPariteTarihiTipi) PariteTarihi.Value.ToJEnum();
            }                       
            if (KapatilmislariSilme.HasValue)
            {
                dal.KapatilmislariSilme = (bool) KapatilmislariSilme;
            }

            
        }

        /// <summary>
        /// Same filtering as ToCom, but each supplied value is compared with the object's current
        /// value first. A field is assigned only when the two differ, so equal values cause no
        /// write on dal.
        /// </summary>
        public void ToComUpdated(ref Yaslandirma dal)
        {
            if (CariKod.isAssigned())
            {
                if (CariKod != dal.CariKod)
                {
                    dal.CariKod = CariKod;                
                }
            }                       
            if (DovizliKapat.HasValue)
            {
                if (DovizliKapat != dal.DovizliKapat)
                {
                    dal.DovizliKapat = (bool) DovizliKapat;                
                }
            }                       
            if (SinirTarihi.HasValue)
            {
                try
                {
                // Compares the nullable model date with dal.SinirTarihi; evaluating this reads the
                // object's date, and that read can throw before any write happens.
                if (SinirTarihi != dal.SinirTarihi)
                {
                    dal.SinirTarihi = (DateTime) SinirTarihi;                
                }
                }
                catch(Exception ex)
                {
                    // On this specific message, the assignment is retried without the comparison,
                    // so a failure raised while reading dal.SinirTarihi does not block writing the
                    // new date. If the retry also throws, or the message differs, dal is left
                    // unchanged and the model's date becomes DateTime.MinValue.
                    if(ex.Message== "Not a legal OleAut date.")
                    {
                        try
                        {
                            dal.SinirTarihi = (DateTime)SinirTarihi;
                        }
                        catch
                        {
                            SinirTarihi = DateTime.MinValue;
                        }
                    }
                    else
                    {
                        SinirTarihi = DateTime.MinValue;
                    }
                   
                }
                
            }                       
            if (DovizTipi.HasValue)
            {
                if (DovizTipi != dal.DovizTipi)
                {
                    dal.DovizTipi = (int) DovizTipi;                
                }
            }                       
            if (ProjeUst.isAssigned())
            {
                if (ProjeUst != dal.ProjeUst)
                {
                    dal.ProjeUst = ProjeUst;                
                }
            }                       
            if (ProjeAlt.isAssigned())
            {
                if (ProjeAlt != dal.ProjeAlt)
                {
                    dal.ProjeAlt = ProjeAlt;                
                }
            }
            if (DovizTuru.HasValue)
            {
                // The JSON enum is converted to TDovizKuru before comparing, so the comparison is
                // made on the object's enum values. The same conversion is repeated for the write.
                if ((TDovizKuru) DovizTuru.Value.ToJEnum() != dal.DovizTuru)
                {
                    dal.DovizTuru = (TDovizKuru) DovizTuru.Value.ToJEnum();                
                }
            }                       
            if (TransactSupport.HasValue)
            {
                if (TransactSupport != dal.TransactSupport)
                {
                    dal.TransactSupport = (bool) TransactSupport;                
                }
            }                       
            if (CokluDovizTipi.isAssigned())
            {
                if (CokluDovizTipi != dal.CokluDovizTipi)
                {
                    dal.CokluDovizTipi = CokluDovizTipi;                
                }
            }
            if (PariteTarihi.HasValue)
            {
                if ((TPariteTarihiTipi) PariteTarihi.Value.ToJEnum() != dal.PariteTarihi)
                {
                    dal.PariteTarihi = (TPariteTarihiTipi) PariteTarihi.Value.ToJEnum();                
                }
            }                       
            if (KapatilmislariSilme.HasValue)
            {
                if (KapatilmislariSilme != dal.KapatilmislariSilme)
                {
                    dal.KapatilmislariSilme = (bool) KapatilmislariSilme;                
                }
            }

            
        }


        /// <summary>
        /// Fills properties from the current NetRS record. A property is set only when it has an
        /// entry in the attribute table and the record set has its column; otherwise its existing
        /// value stays as it was. Each column is read through ModelCommon.GetValue and cast to the
        /// property's nullable type.
        /// </summary>
        public void ToJson(NetRS rs)
        {
        JXCLassPropertyAttribute attribute = null;
            // Column names of the record set, used as a lookup so properties whose columns are
            // absent from this query are skipped rather than read.
            var names = ModelCommon.ColumnNames(rs);
            // First call from any instance builds the shared table by scanning this type's
            // properties; later calls reuse it.
            if(table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }
            attribute = table.ContainsKey("CariKod") ? table["CariKod"] : null;
            if (attribute.isAssigned() && names.ContainsKey(attribute.ColumnName))
            {
             CariKod=(string) ModelCommon.GetValue(rs, attribute); 
            }
            attribute = table.ContainsKey("DovizliKapat") ? table["DovizliKapat"] : null;
            if (attribute.isAssigned() && names.ContainsKey(attribute.ColumnName))
            {
             DovizliKapat=(bool?) ModelCommon.GetValue(rs, attribute); 
            }
            // A date value that cannot be read or cast leaves SinirTarihi null instead of failing
            // the whole record.
            try
            {
            attribute = table.ContainsKey("SinirTarihi") ? table["SinirTarihi"] : null;
            if (attribute.isAssigned() && names.ContainsKey(attribute.ColumnName))
            {
             SinirTarihi=(DateTime?) ModelCommon.GetValue(rs, attribute); 
            }
            }catch{
              SinirTarihi=null;
            }
            attribute = table.ContainsKey("DovizTipi") ? table["DovizTipi"] : null;
            if (attribute.isAssigned() && names.ContainsKey(attribute.ColumnName))
            {
             DovizTipi=(int?) ModelCommon.GetValue(rs, attribute); 
            }
            attribute = table.ContainsKey("ProjeUst") ? table["ProjeUst"] : null;
            if (attribute.isAssigned() && names.ContainsKey(attribute.ColumnName))
            {
             ProjeUst=(string) ModelCommon.GetValue(rs, attribute); 
            }
            attribute = table.ContainsKey("ProjeAlt") ? table["ProjeAlt"] : null;
            if (attribute.isAssigned() && names.ContainsKey(attribute.ColumnName))
            {
             ProjeAlt=(string) ModelCommon.GetValue(rs, attribute); 
            }
            attribute = table.ContainsKey("DovizTuru") ? table["DovizTuru"] : null;
            if (attribute.isAssigned() && names.ContainsKey(attribute.ColumnName))
            {
             // The raw value is turned into text with ToString and then parsed into the JSON enum
             // by JTDovizKuruValue. For example, a stored numeric code arrives as its string form
             // before the parse.
             DovizTuru=((string) ModelCommon.GetValue(rs, attribute).ToString()).JTDovizKuruValue(); 
            }
            attribute = table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null;
            if (attribute.isAssigned() && names.ContainsKey(attribute.ColumnName))
            {
             TransactSupport=(bool?) ModelCommon.GetValue(rs, attribute); 
            }
            attribute = table.ContainsKey("CokluDovizTipi") ? table["CokluDovizTipi"] : null;
            if (attribute.isAssigned() && names.ContainsKey(attribute.ColumnName))
            {
             CokluDovizTipi=(string) ModelCommon.GetValue(rs, attribute); 
            }
            attribute = table.ContainsKey("PariteTarihi") ? table["PariteTarihi"] : null;
            if (attribute.isAssigned() && names.ContainsKey(attribute.ColumnName))
            {
             // Same text-then-parse path as DovizTuru, using JTPariteTarihiTipiValue.
             PariteTarihi=((string) ModelCommon.GetValue(rs, attribute).ToString()).JTPariteTarihiTipiValue(); 
            }
            attribute = table.ContainsKey("KapatilmislariSilme") ? table["KapatilmislariSilme"] : null;
            if (attribute.isAssigned() && names.ContainsKey(attribute.ColumnName))
            {
             KapatilmislariSilme=(bool?) ModelCommon.GetValue(rs, attribute); 
            }



        }

        /// <summary>
        /// Unlike the NetRS overload, this does not check the row's columns. Every property with an
        /// entry in the attribute table is read, so the row is expected to carry all mapped
        /// columns.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            if(table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }
            if (table.ContainsKey("CariKod"))
            {
             CariKod=(string) ModelCommon.GetValue(rs, table["CariKod"]); 
            }
            if (table.ContainsKey("DovizliKapat"))
            {
             DovizliKapat=(bool?) ModelCommon.GetValue(rs, table["DovizliKapat"]); 
            }
            // As in the other readers, a failing date read or cast sets SinirTarihi to null and
            // lets the remaining properties load.
            try
            {
            if (table.ContainsKey("SinirTarihi"))
            {
             SinirTarihi=(DateTime?) ModelCommon.GetValue(rs, table["SinirTarihi"]); 
            }
            }catch{
              SinirTarihi=null;
            }
            if (table.ContainsKey("DovizTipi"))
            {
             DovizTipi=(int?) ModelCommon.GetValue(rs, table["DovizTipi"]); 
            }
            if (table.ContainsKey("ProjeUst"))
            {
             ProjeUst=(string) ModelCommon.GetValue(rs, table["ProjeUst"]); 
            }
            if (table.ContainsKey("ProjeAlt"))
            {
             ProjeAlt=(string) ModelCommon.GetValue(rs, table["ProjeAlt"]); 
            }
            if (table.ContainsKey("DovizTuru"))
            {
             // Here the raw value is cast straight to string instead of calling ToString first, so
             // the column must already hold text or a null for the parse to run.
             DovizTuru=((string) ModelCommon.GetValue(rs, table["DovizTuru"])).JTDovizKuruValue(); 
            }
            if (table.ContainsKey("TransactSupport"))
            {
             TransactSupport=(bool?) ModelCommon.GetValue(rs, table["TransactSupport"]); 
            }
            if (table.ContainsKey("CokluDovizTipi"))
            {
             CokluDovizTipi=(string) ModelCommon.GetValue(rs, table["CokluDovizTipi"]); 
            }
            if (table.ContainsKey("PariteTarihi"))
            {
             // Parses the parity-date setting from the column's string value, with the same direct
             // string cast as DovizTuru.
             PariteTarihi=((string) ModelCommon.GetValue(rs, table["PariteTarihi"])).JTPariteTarihiTipiValue(); 
            }
            if (table.ContainsKey("KapatilmislariSilme"))
            {
             KapatilmislariSilme=(bool?) ModelCommon.GetValue(rs, table["KapatilmislariSilme"]); 
            }



        }



    }
} 
