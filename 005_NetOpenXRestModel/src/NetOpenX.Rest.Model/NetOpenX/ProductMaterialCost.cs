/*
 * Maps one product material cost record between the NetOpenX50.UrunMalzemeMaliyet COM object and a
 * JSON-serializable model. Data comes in through three ToJson overloads: from the live COM object,
 * from a NetRS result set, or from a DataRow. The last two find each property's source column
 * through one static property table, which is built by reflection on first use and shared by both.
 * Data goes out through ToCom, which writes every supplied model value onto the COM object, and
 * ToComUpdated, which writes only the supplied values that differ from the object's current ones.
 * Both skip null nullable values and strings rejected by isAssigned, so a caller can send a
 * partial model and leave the rest of the COM object as it was.
 */
using System;
using System.Collections.Generic;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using System.Collections;
using System.Data;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{

    /// <summary>
    /// Implements IModel. Besides the JSON-visible fields it carries Handle, Kernel and Sirket,
    /// which none of the mapping methods below read or write.
    /// </summary>
    public class ProductMaterialCost : IModel
    {

        /// <summary>
        /// Meta is serialized only when non-null. No method in this class sets it, so it keeps
        /// whatever the caller assigned.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Handle, Name, Kernel, Sirket and UseLog are marked JsonIgnore, so they never appear in
        /// the JSON output, even though the ToJson overloads fill Name and UseLog.
        /// </summary>
        [JsonIgnore]
        public int? Handle { get; set; }

        [JsonIgnore]
        public string Name { get; set; }

        [JsonIgnore]
        public JKernel Kernel { get; set; }
        /// <summary>
        /// Every JsonProperty here uses NullValueHandling.Ignore, so a null property is left out of
        /// the serialized object. A property absent from incoming JSON stays null, and that is how
        /// ToCom and ToComUpdated tell an unsent value from a sent one.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }

        [JsonIgnore]
        public Company Sirket { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MuhasebelesmisBelge { get; set; }

        [JsonIgnore]
        public bool? UseLog { get; set; }

        /// <summary>
        /// The string codes are written to the COM object only when isAssigned accepts them, so an
        /// unassigned code in the model never clears a code already on the COM object.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GrupKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KOD1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KOD2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod5 { get; set; }
        /// <summary>
        /// The dates are nullable so that the ToJson overloads can store null when reading a date
        /// fails.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BasTarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BitTarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SatIadeDonemORtFiyDegerlen { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SubelerDahil { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SafhaAdedi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SQLWhereClause { get; set; }

        /// <summary>
        /// Copies every mapped property from the COM object onto this model, overwriting any
        /// earlier values, including the JSON-ignored Name and UseLog. Every read is unconditional:
        /// whatever the COM object reports replaces the model's value.
        /// </summary>
        public void ToJson(NetOpenX50.UrunMalzemeMaliyet dal)
        {
            this.Name = dal.Name;
            this.TransactSupport = dal.TransactSupport;
            this.MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
            this.UseLog = dal.UseLog;
            this.StokKodu = dal.StokKodu;
            this.GrupKodu = dal.GrupKodu;
            this.KOD1 = dal.KOD1;
            this.KOD2 = dal.KOD2;
            this.Kod3 = dal.Kod3;
            this.Kod4 = dal.Kod4;
            this.Kod5 = dal.Kod5;
            // A date read can throw on the COM side. The exception is swallowed and the date
            // becomes null, so the properties after it are still copied.
            try
            {
                this.BasTarih = dal.BasTarih;
            }
            catch
            {
                this.BasTarih = null;
            }
            try
            {
                this.BitTarih = dal.BitTarih;
            }
            catch
            {
                this.BitTarih = null;
            }
            this.SatIadeDonemORtFiyDegerlen = dal.SatIadeDonemORtFiyDegerlen;
            this.SubelerDahil = dal.SubelerDahil;
            this.SafhaAdedi = dal.SafhaAdedi;
            this.SQLWhereClause = dal.SQLWhereClause;
        }
        /// <summary>
        /// Writes the model onto the COM object passed by reference, touching only the properties
        /// the caller supplied. A nullable value must be non-null and a string must pass
        /// isAssigned. Name, MuhasebelesmisBelge and UseLog are never written here. Example: a
        /// model with only StokKodu = "A1" and SafhaAdedi = 2 sets exactly those two COM properties
        /// and leaves the rest unchanged.
        /// </summary>
        public void ToCom(ref NetOpenX50.UrunMalzemeMaliyet dal)
        {
            // For the booleans and the integer, the unwrapped Value is assigned only after the
            // null check, so a null model value never reaches the COM setter.
            if (this.TransactSupport != null)
            {
                dal.TransactSupport = this.TransactSupport.Value;
            }
            if (UtiliyExtentions.isAssigned(this.StokKodu))
            {
                dal.StokKodu = this.StokKodu;
            }
            if (UtiliyExtentions.isAssigned(this.GrupKodu))
            {
                dal.GrupKodu = this.GrupKodu;
            }
            if (UtiliyExtentions.isAssigned(this.KOD1))
            {
                dal.KOD1 = this.KOD1;
            }
            if (UtiliyExtentions.isAssigned(this.KOD2))
            {
                dal.KOD2 = this.KOD2;
            }
            if (UtiliyExtentions.isAssigned(this.Kod3))
            {
                dal.Kod3 = this.Kod3;
            }
            if (UtiliyExtentions.isAssigned(this.Kod4))
            {
                dal.Kod4 = this.Kod4;
            }
            if (UtiliyExtentions.isAssigned(this.Kod5))
            {
                dal.Kod5 = this.Kod5;
            }
            // The date is assigned inside a try. If the COM setter throws, the exception does not
            // escape and the properties after it are still written.
            if (this.BasTarih != null)
            {
                try
                {
                    dal.BasTarih = this.BasTarih.Value;
                }
                catch
                {
                    this.BasTarih = DateTime.MinValue;
                }
            }
            if (this.BitTarih != null)
            {
                try
                {
                    dal.BitTarih = this.BitTarih.Value;
                }
                catch
                {
                    this.BitTarih = DateTime.MinValue;
                }
            }
            if (this.SatIadeDonemORtFiyDegerlen != null)
            {
                dal.SatIadeDonemORtFiyDegerlen = this.SatIadeDonemORtFiyDegerlen.Value;
            }
            if (this.SubelerDahil != null)
            {
                dal.SubelerDahil = this.SubelerDahil.Value;
            }
            if (this.SafhaAdedi != null)
            {
                dal.SafhaAdedi = this.SafhaAdedi.Value;
            }
            if (UtiliyExtentions.isAssigned(this.SQLWhereClause))
            {
                dal.SQLWhereClause = this.SQLWhereClause;
            }
        }
        /// <summary>
        /// Follows the same selection rules as ToCom, but each setter runs only when the supplied
        /// value differs from what the COM object currently returns. Example: with TransactSupport
        /// = true and dal.TransactSupport already true, nothing is assigned for that property. Each
        /// comparison reads the COM property first, so a throwing read stops the write. The two
        /// dates are the exception, because they have a fallback.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.UrunMalzemeMaliyet dal)
        {
            if (this.TransactSupport != null)
            {
                if (this.TransactSupport.Value != dal.TransactSupport)
                {
                    dal.TransactSupport = this.TransactSupport.Value;
                }
            }
            if (UtiliyExtentions.isAssigned(this.StokKodu))
            {
                // String != compares by value, so a code with the same characters as the one on
                // the COM object is not assigned again.
                if (this.StokKodu != dal.StokKodu)
                {
                    dal.StokKodu = this.StokKodu;
                }
            }
            if (UtiliyExtentions.isAssigned(this.GrupKodu))
            {
                if (this.GrupKodu != dal.GrupKodu)
                {
                    dal.GrupKodu = this.GrupKodu;
                }
            }
            if (UtiliyExtentions.isAssigned(this.KOD1))
            {
                if (this.KOD1 != dal.KOD1)
                {
                    dal.KOD1 = this.KOD1;
                }
            }
            if (UtiliyExtentions.isAssigned(this.KOD2))
            {
                if (this.KOD2 != dal.KOD2)
                {
                    dal.KOD2 = this.KOD2;
                }
            }
            if (UtiliyExtentions.isAssigned(this.Kod3))
            {
                if (this.Kod3 != dal.Kod3)
                {
                    dal.Kod3 = this.Kod3;
                }
            }
            if (UtiliyExtentions.isAssigned(this.Kod4))
            {
                if (this.Kod4 != dal.Kod4)
                {
                    dal.Kod4 = this.Kod4;
                }
            }
            if (UtiliyExtentions.isAssigned(this.Kod5))
            {
                if (this.Kod5 != dal.Kod5)
                {
                    dal.Kod5 = this.Kod5;
                }
            }
            // The comparison reads dal.BasTarih, and that read can throw when the stored value is
            // not a legal OLE Automation date. The catch below separates that case from every
            // other failure.
            if (this.BasTarih != null)
            {
                try
                {
                    if (this.BasTarih.Value != dal.BasTarih)
                    {
                        dal.BasTarih = this.BasTarih.Value;
                    }
                }
                catch(Exception e)
                {
                    // Only this exact exception message leads to a direct write without any
                    // comparison. Any other failure skips the write to dal, and execution goes on
                    // with the next property.
                    if(e.Message == "Not a legal OleAut date.")
                    {
                        try
                        {
                            dal.BasTarih = this.BasTarih.Value;
                        }
                        catch
                        {
                            this.BasTarih = DateTime.MinValue;
                        }
                    }
                    else
                    {
                        this.BasTarih = DateTime.MinValue;
                    }
                    
                }
            }
            // BitTarih follows the same read, compare and write path as BasTarih, with the same
            // message-based fallback.
            if (this.BitTarih != null)
            {
                try 
                {
                    if (this.BitTarih.Value != dal.BitTarih)
                    {
                        dal.BitTarih = this.BitTarih.Value;
                    }
                }
                catch(Exception e)
                {
                    if (e.Message == "Not a legal OleAut date.")
                    {
                        try
                        {
                            dal.BitTarih = this.BitTarih.Value;
                        }
                        catch
                        {
                            this.BitTarih = DateTime.MinValue;
                        }
                    }
                    else
                    {
                        this.BitTarih = DateTime.MinValue;
                    }
                    
                }
            }
            // The comparison uses the unwrapped Value, so a null model value is never compared and
            // dal keeps its current setting.
            if (this.SatIadeDonemORtFiyDegerlen != null)
            {
                if (this.SatIadeDonemORtFiyDegerlen.Value != dal.SatIadeDonemORtFiyDegerlen)
                {
                    dal.SatIadeDonemORtFiyDegerlen = this.SatIadeDonemORtFiyDegerlen.Value;
                }
            }
            if (this.SubelerDahil != null)
            {
                if (this.SubelerDahil.Value != dal.SubelerDahil)
                {
                    dal.SubelerDahil = this.SubelerDahil.Value;
                }
            }
            if (this.SafhaAdedi != null)
            {
                if (this.SafhaAdedi.Value != dal.SafhaAdedi)
                {
                    dal.SafhaAdedi = this.SafhaAdedi.Value;
                }
            }
            if (UtiliyExtentions.isAssigned(this.SQLWhereClause))
            {
                if (this.SQLWhereClause != dal.SQLWhereClause)
                {
                    dal.SQLWhereClause = this.SQLWhereClause;
                }
            }
        }

        /// <summary>
        /// Maps each property name to its JXCLassPropertyAttribute, whose ColumnName names the
        /// source column. The field is static, so the first ToJson(NetRS) or ToJson(DataRow) call
        /// on any instance fills it, and every later call on every instance reuses it.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table = null;
        /// <summary>
        /// Fills the model from a NetRS result set. A property is read only when the property table
        /// has an entry for it and that entry's ColumnName is one of the result set's columns.
        /// Properties with no matching column keep their previous values.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {

            JXCLassPropertyAttribute column = null;
            // The result set's column names are collected once per call into a Hashtable, so each
            // property check below is a single key lookup.
            Hashtable c_list = ModelCommon.ColumnNames(rs);
            if (UtiliyExtentions.isNotAssigned(table))
            {
                // Reflection runs only while table is unassigned. Once filled, the table is never
                // rebuilt for as long as the type stays loaded.
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }
            // A property missing from the table gives a null column. isAssigned rejects that
            // before ColumnName is read, so the lookup cannot hit a null reference.
            column = table.ContainsKey("Name") ? table["Name"] : null;

            if (UtiliyExtentions.isAssigned(column) && c_list.ContainsKey(column.ColumnName))
            {
                this.Name = ModelCommon.GetValue(rs, column);
            }
            column = table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null;

            if (UtiliyExtentions.isAssigned(column) && c_list.ContainsKey(column.ColumnName))
            {
                this.TransactSupport = ModelCommon.GetValue(rs, column);
            }
            column = table.ContainsKey("MuhasebelesmisBelge") ? table["MuhasebelesmisBelge"] : null;

            if (UtiliyExtentions.isAssigned(column) && c_list.ContainsKey(column.ColumnName))
            {
                this.MuhasebelesmisBelge = ModelCommon.GetValue(rs, column);
            }
            column = table.ContainsKey("UseLog") ? table["UseLog"] : null;

            if (UtiliyExtentions.isAssigned(column) && c_list.ContainsKey(column.ColumnName))
            {
                this.UseLog = ModelCommon.GetValue(rs, column);
            }
            column = table.ContainsKey("StokKodu") ? table["StokKodu"] : null;

            if (UtiliyExtentions.isAssigned(column) && c_list.ContainsKey(column.ColumnName))
            {
                this.StokKodu = ModelCommon.GetValue(rs, column);
            }
            column = table.ContainsKey("GrupKodu") ? table["GrupKodu"] : null;

            if (UtiliyExtentions.isAssigned(column) && c_list.ContainsKey(column.ColumnName))
            {
                this.GrupKodu = ModelCommon.GetValue(rs, column);
            }
            column = table.ContainsKey("KOD1") ? table["KOD1"] : null;

            if (UtiliyExtentions.isAssigned(column) && c_list.ContainsKey(column.ColumnName))
            {
                this.KOD1 = ModelCommon.GetValue(rs, column);
            }
            column = table.ContainsKey("KOD2") ? table["KOD2"] : null;

            if (UtiliyExtentions.isAssigned(column) && c_list.ContainsKey(column.ColumnName))
            {
                this.KOD2 = ModelCommon.GetValue(rs, column);
            }
            column = table.ContainsKey("Kod3") ? table["Kod3"] : null;

            if (UtiliyExtentions.isAssigned(column) && c_list.ContainsKey(column.ColumnName))
            {
                this.Kod3 = ModelCommon.GetValue(rs, column);
            }
            column = table.ContainsKey("Kod4") ? table["Kod4"] : null;

            if (UtiliyExtentions.isAssigned(column) && c_list.ContainsKey(column.ColumnName))
            {
                this.Kod4 = ModelCommon.GetValue(rs, column);
            }
            column = table.ContainsKey("Kod5") ? table["Kod5"] : null;

            if (UtiliyExtentions.isAssigned(column) && c_list.ContainsKey(column.ColumnName))
            {
                this.Kod5 = ModelCommon.GetValue(rs, column);
            }
            // The table lookup and the read both sit inside the try. A failed read or conversion
            // sets the date to null instead of stopping the rest of the mapping.
            try
            {
                column = table.ContainsKey("BasTarih") ? table["BasTarih"] : null;

                if (UtiliyExtentions.isAssigned(column) && c_list.ContainsKey(column.ColumnName))
                {
                    // The GetValue result is assigned straight to the DateTime? property, so a
                    // conversion failure at this assignment also ends up in the catch below.
                    this.BasTarih = ModelCommon.GetValue(rs, column);
                }
            }
            catch
            {
                this.BasTarih = null;

            }
            try
            {
                column = table.ContainsKey("BitTarih") ? table["BitTarih"] : null;

                if (UtiliyExtentions.isAssigned(column) && c_list.ContainsKey(column.ColumnName))
                {
                    this.BitTarih = ModelCommon.GetValue(rs, column);
                }
            }
            catch
            {
                this.BitTarih = null;

            }
            column = table.ContainsKey("SatIadeDonemORtFiyDegerlen") ? table["SatIadeDonemORtFiyDegerlen"] : null;

            if (UtiliyExtentions.isAssigned(column) && c_list.ContainsKey(column.ColumnName))
            {
                this.SatIadeDonemORtFiyDegerlen = ModelCommon.GetValue(rs, column);
            }
            column = table.ContainsKey("SubelerDahil") ? table["SubelerDahil"] : null;

            if (UtiliyExtentions.isAssigned(column) && c_list.ContainsKey(column.ColumnName))
            {
                this.SubelerDahil = ModelCommon.GetValue(rs, column);
            }
            column = table.ContainsKey("SafhaAdedi") ? table["SafhaAdedi"] : null;

            if (UtiliyExtentions.isAssigned(column) && c_list.ContainsKey(column.ColumnName))
            {
                this.SafhaAdedi = ModelCommon.GetValue(rs, column);
            }
            column = table.ContainsKey("SQLWhereClause") ? table["SQLWhereClause"] : null;

            if (UtiliyExtentions.isAssigned(column) && c_list.ContainsKey(column.ColumnName))
            {
                this.SQLWhereClause = ModelCommon.GetValue(rs, column);
            }
        }
        /// <summary>
        /// Fills the model from a DataRow using the same shared property table. Unlike the NetRS
        /// overload, it does not check which columns the row contains: every property that has a
        /// table entry is read from the row.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            if (UtiliyExtentions.isNotAssigned(table))
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }
            // The ContainsKey test only checks that the class declares a mapping for the property.
            // It does not check that the row has that column.
            if (table.ContainsKey("Name"))
            {
                this.Name = ModelCommon.GetValue(rs, table["Name"]);
            }
            if (table.ContainsKey("TransactSupport"))
            {
                this.TransactSupport = ModelCommon.GetValue(rs, table["TransactSupport"]);
            }
            if (table.ContainsKey("MuhasebelesmisBelge"))
            {
                this.MuhasebelesmisBelge = ModelCommon.GetValue(rs, table["MuhasebelesmisBelge"]);
            }
            if (table.ContainsKey("UseLog"))
            {
                this.UseLog = ModelCommon.GetValue(rs, table["UseLog"]);
            }
            if (table.ContainsKey("StokKodu"))
            {
                this.StokKodu = ModelCommon.GetValue(rs, table["StokKodu"]);
            }
            if (table.ContainsKey("GrupKodu"))
            {
                this.GrupKodu = ModelCommon.GetValue(rs, table["GrupKodu"]);
            }
            if (table.ContainsKey("KOD1"))
            {
                this.KOD1 = ModelCommon.GetValue(rs, table["KOD1"]);
            }
            if (table.ContainsKey("KOD2"))
            {
                this.KOD2 = ModelCommon.GetValue(rs, table["KOD2"]);
            }
            if (table.ContainsKey("Kod3"))
            {
                this.Kod3 = ModelCommon.GetValue(rs, table["Kod3"]);
            }
            if (table.ContainsKey("Kod4"))
            {
                this.Kod4 = ModelCommon.GetValue(rs, table["Kod4"]);
            }
            if (table.ContainsKey("Kod5"))
            {
                this.Kod5 = ModelCommon.GetValue(rs, table["Kod5"]);
            }
            // As in the NetRS overload, a date that cannot be read or converted becomes null, and
            // the properties after it are still filled.
            try
            {
                if (table.ContainsKey("BasTarih"))
                {
                    this.BasTarih = ModelCommon.GetValue(rs, table["BasTarih"]);
                }
            }
            catch
            {
                this.BasTarih = null;

            }
            try
            {
                if (table.ContainsKey("BitTarih"))
                {
                    this.BitTarih = ModelCommon.GetValue(rs, table["BitTarih"]);
                }
            }
            catch
            {
                this.BitTarih = null;

            }
            if (table.ContainsKey("SatIadeDonemORtFiyDegerlen"))
            {
                this.SatIadeDonemORtFiyDegerlen = ModelCommon.GetValue(rs, table["SatIadeDonemORtFiyDegerlen"]);
            }
            if (table.ContainsKey("SubelerDahil"))
            {
                this.SubelerDahil = ModelCommon.GetValue(rs, table["SubelerDahil"]);
            }
            if (table.ContainsKey("SafhaAdedi"))
            {
                this.SafhaAdedi = ModelCommon.GetValue(rs, table["SafhaAdedi"]);
            }
            if (table.ContainsKey("SQLWhereClause"))
            {
                this.SQLWhereClause = ModelCommon.GetValue(rs, table["SQLWhereClause"]);
            }
        }
    }

}
