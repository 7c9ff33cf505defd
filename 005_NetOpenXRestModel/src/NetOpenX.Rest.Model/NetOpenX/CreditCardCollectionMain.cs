/*
 * Carries the settings of a NetOpenX50.KrediTahsilatAna COM object as a JSON-serializable model
 * and moves them between that object, NetRS record sets and DataRow rows. ToJson(dal) copies the
 * mapped values out of the COM object, while ToCom and ToComUpdated push them back in and skip
 * null fields, so a member absent from the JSON leaves the COM value as it was. The two row
 * overloads of ToJson resolve each property through a static attribute cache, which is built on
 * first use from the class's own properties and then shared by every instance. Date fields are
 * read and written inside try/catch blocks, so a date that cannot be converted ends up null or
 * DateTime.MinValue instead of aborting the whole copy. Items and TahsilatKaydiOlussun take part
 * only in JSON, and no method here fills or reads them.
 */
using NetOpenX.Rest.Utils;
using System;
using System.Collections.Generic;
using System.Collections;
using NetOpenX.Rest.Core.Models.DTO;
using System.Data;
using NetOpenX.Rest.Core.Models;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Interface;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Name, Handle, Kernel, Sirket and UseLog carry JsonIgnore, so they are used in-process but
    /// never appear in the serialized model.
    /// </summary>
    public class CreditCardCollectionMain : IModel
    {
        // Class All Property Cache
        private static Dictionary<string, JXCLassPropertyAttribute> table = null;

        /// <summary>
        /// Meta is left out of the JSON output while it is null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        //======SCALAR STANDART PROPERTIES===================================================
        [JsonIgnore] public int? Handle { get; set; }
        [JsonIgnore] public string Name { get; set; }
        [JsonIgnore] public JKernel Kernel { get; set; }
        //====================================================================================
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)] public bool? TransactSupport { get; set; }

        //======REFERENCE STANDART PROPERTIES===================================================
        [JsonIgnore] public Company Sirket { get; set; }
        //====================================================================================

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)] public bool? MuhasebelesmisBelge { get; set; }
        /// <summary>
        /// UseLog is filled from the COM object and from rows but is hidden from JSON. Neither
        /// ToCom nor ToComUpdated writes it back.
        /// </summary>
        [JsonIgnore] public bool? UseLog { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)] public DateTime? VadeBasTarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)] public DateTime? VadeBitTarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)] public DateTime? HareketTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)] public int? SubeKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)] public string BankaHesapKodu { get; set; }
        /// <summary>
        /// KrediKayitSayi, like MuhasebelesmisBelge, flows one way. All three ToJson overloads read
        /// it, but neither ToCom nor ToComUpdated assigns it, so a value sent by a client does not
        /// reach the COM object.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)] public int? KrediKayitSayi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)] public bool? SubeKirilimliOlus { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)] public bool? BelgeNoKirilimliOlus { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)] public bool? DuzeltmeFarkEntegAt { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)] public bool? ProjeKirilimliOlus { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)] public bool? PlasiyerKirilimOlus { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)] public bool? ReferansKirilimliOlus { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)] public bool? DetayliOlus { get; set; }
        /// <summary>
        /// String members such as this one and BankaHesapKodu are written to the COM object only
        /// when isAssigned accepts them. This is the string counterpart of the HasValue checks on
        /// the nullable members.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)] public string IleriKisit { get; set; }

        /// <summary>
        /// Overwrites every mapped field from the COM object without checking, including values the
        /// caller may already have set. Only the three dates are guarded: if reading one throws,
        /// that field becomes null, is then omitted from JSON, and the copy continues.
        /// </summary>
        public void ToJson(NetOpenX50.KrediTahsilatAna dal)
        {
            this.Name = dal.Name;
            this.TransactSupport = dal.TransactSupport;
            this.MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
            this.UseLog = dal.UseLog;
            try { this.VadeBasTarih = dal.VadeBasTarih; } catch { this.VadeBasTarih = null; }
            try { this.VadeBitTarih = dal.VadeBitTarih; } catch { this.VadeBitTarih = null; }
            try { this.HareketTarihi = dal.HareketTarihi; } catch { this.HareketTarihi = null; }
            // SubeKodu through IleriKisit are copied without guards, so an exception from any of
            // these getters leaves the model partly filled, with the earlier fields already set.
            this.SubeKodu = dal.SubeKodu;
            this.BankaHesapKodu = dal.BankaHesapKodu;
            this.KrediKayitSayi = dal.KrediKayitSayi;
            this.SubeKirilimliOlus = dal.SubeKirilimliOlus;
            this.BelgeNoKirilimliOlus = dal.BelgeNoKirilimliOlus;
            this.DuzeltmeFarkEntegAt = dal.DuzeltmeFarkEntegAt;
            this.ProjeKirilimliOlus = dal.ProjeKirilimliOlus;
            this.PlasiyerKirilimOlus = dal.PlasiyerKirilimOlus;
            this.ReferansKirilimliOlus = dal.ReferansKirilimliOlus;
            this.DetayliOlus = dal.DetayliOlus;
            this.IleriKisit = dal.IleriKisit;
        }

        /// <summary>
        /// Pushes client-supplied values into the COM object, which is passed by ref, and writes
        /// each field only when it has a value. Nothing is compared with the current COM state, so
        /// an unchanged value is still reassigned; ToComUpdated is the variant that avoids those
        /// writes.
        /// </summary>
        public void ToCom(ref NetOpenX50.KrediTahsilatAna dal)
        {
            if (this.TransactSupport.HasValue)
            {
                dal.TransactSupport = this.TransactSupport.Value;
            }
            // If the COM object rejects a date, the exception is swallowed and this model's own
            // date is replaced with DateTime.MinValue. The COM value stays as it was, so
            // afterwards the model no longer matches what was sent.
            if (this.VadeBasTarih.HasValue)
            {
                try { dal.VadeBasTarih = this.VadeBasTarih.Value; } catch { this.VadeBasTarih = DateTime.MinValue; }
            }
            if (this.VadeBitTarih.HasValue)
            {
                try { dal.VadeBitTarih = this.VadeBitTarih.Value; } catch { this.VadeBitTarih = DateTime.MinValue; }
            }
            if (this.HareketTarihi.HasValue)
            {
                try { dal.HareketTarihi = this.HareketTarihi.Value; } catch { this.HareketTarihi = DateTime.MinValue; }
            }
            if (this.SubeKodu.HasValue)
            {
                dal.SubeKodu = this.SubeKodu.Value;
            }
            if (this.BankaHesapKodu.isAssigned())
            {
                dal.BankaHesapKodu = this.BankaHesapKodu;
            }
            if (this.SubeKirilimliOlus.HasValue)
            {
                dal.SubeKirilimliOlus = this.SubeKirilimliOlus.Value;
            }
            if (this.BelgeNoKirilimliOlus.HasValue)
            {
                dal.BelgeNoKirilimliOlus = this.BelgeNoKirilimliOlus.Value;
            }
            if (this.DuzeltmeFarkEntegAt.HasValue)
            {
                dal.DuzeltmeFarkEntegAt = this.DuzeltmeFarkEntegAt.Value;
            }
            if (this.ProjeKirilimliOlus.HasValue)
            {
                dal.ProjeKirilimliOlus = this.ProjeKirilimliOlus.Value;
            }
            if (this.PlasiyerKirilimOlus.HasValue)
            {
                dal.PlasiyerKirilimOlus = this.PlasiyerKirilimOlus.Value;
            }
            if (this.ReferansKirilimliOlus.HasValue)
            {
                dal.ReferansKirilimliOlus = this.ReferansKirilimliOlus.Value;
            }
            if (this.DetayliOlus.HasValue)
            {
                dal.DetayliOlus = this.DetayliOlus.Value;
            }
            if (this.IleriKisit.isAssigned())
            {
                dal.IleriKisit = this.IleriKisit;
            }
        }

        /// <summary>
        /// Covers the same set of fields as ToCom, but writes a value only when it is present and
        /// differs from what the COM object currently holds. For example, with SubeKodu = 3 in the
        /// model and 3 on the COM object no assignment happens, while with 5 in the model, 5 is
        /// written. Reading the COM value for the comparison is itself a COM call, which matters
        /// for the dates below.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.KrediTahsilatAna dal)
        {
            if (this.TransactSupport.HasValue && this.TransactSupport.Value != dal.TransactSupport)
            {
                dal.TransactSupport = this.TransactSupport.Value;
            }
            if (this.VadeBasTarih.HasValue)
            {
                // The comparison reads dal.VadeBasTarih, so this try covers both that read and the
                // write.
                try
                {
                    if (this.VadeBasTarih.Value != dal.VadeBasTarih)
                    { dal.VadeBasTarih = this.VadeBasTarih.Value; }
                }
                catch (Exception e)
                {
                    // The exception text is matched exactly, whether the exception came from the
                    // read or the write. On that message the comparison is skipped and the value
                    // is written directly, without reading the COM side again. If that write also
                    // throws, or the message is anything else, the model's date becomes
                    // DateTime.MinValue and the COM object keeps its old value.
                    if (e.Message == "Not a legal OleAut date.")
                    {
                        try
                        {
                            dal.VadeBasTarih = this.VadeBasTarih.Value;
                        }
                        catch
                        {
                            this.VadeBasTarih = DateTime.MinValue;
                        }
                    }
                    else
                    {
                        { this.VadeBasTarih = DateTime.MinValue; }
                    }
                }
            }
            // Follows the same read, compare, write and retry pattern as VadeBasTarih above.
            if (this.VadeBitTarih.HasValue)
            {
                try
                {
                    if (this.VadeBitTarih.Value != dal.VadeBitTarih)
                    { dal.VadeBitTarih = this.VadeBitTarih.Value; }
                }
                catch (Exception e)
                {
                    if (e.Message == "Not a legal OleAut date.")
                    {
                        try
                        {
                            dal.VadeBitTarih = this.VadeBitTarih.Value;
                        }
                        catch
                        {
                            this.VadeBitTarih = DateTime.MinValue;
                        }
                    }
                    else
                    {
                        { this.VadeBitTarih = DateTime.MinValue; }
                    }
                }
            }
            // Follows the same read, compare, write and retry pattern as the other two dates.
            if (this.HareketTarihi.HasValue)
            {
                try
                {
                    if (this.HareketTarihi.Value != dal.HareketTarihi)
                    { dal.HareketTarihi = this.HareketTarihi.Value; }
                }
                catch (Exception e)
                {
                    if (e.Message == "Not a legal OleAut date.")
                    {
                        try
                        {
                            dal.HareketTarihi = this.HareketTarihi.Value;
                        }
                        catch
                        {
                            this.HareketTarihi = DateTime.MinValue;
                        }
                    }
                    else
                    {
                        { this.HareketTarihi = DateTime.MinValue; }
                    }
                }
            }
            // From here on each field is written only when it is present and different, with no
            // exception handling, so a failing COM assignment propagates to the caller.
            if (this.SubeKodu.HasValue && this.SubeKodu.Value != dal.SubeKodu)
            {
                dal.SubeKodu = this.SubeKodu.Value;
            }
            // C# != on strings is an ordinal, case-sensitive comparison, so a code that differs
            // only in letter case is still written.
            if (this.BankaHesapKodu.isAssigned() && this.BankaHesapKodu != dal.BankaHesapKodu)
            {
                dal.BankaHesapKodu = this.BankaHesapKodu;
            }
            if (this.SubeKirilimliOlus.HasValue && this.SubeKirilimliOlus.Value != dal.SubeKirilimliOlus)
            {
                dal.SubeKirilimliOlus = this.SubeKirilimliOlus.Value;
            }
            if (this.BelgeNoKirilimliOlus.HasValue && this.BelgeNoKirilimliOlus.Value != dal.BelgeNoKirilimliOlus)
            {
                dal.BelgeNoKirilimliOlus = this.BelgeNoKirilimliOlus.Value;
            }
            if (this.DuzeltmeFarkEntegAt.HasValue && this.DuzeltmeFarkEntegAt.Value != dal.DuzeltmeFarkEntegAt)
            {
                dal.DuzeltmeFarkEntegAt = this.DuzeltmeFarkEntegAt.Value;
            }
            if (this.ProjeKirilimliOlus.HasValue && this.ProjeKirilimliOlus.Value != dal.ProjeKirilimliOlus)
            {
                dal.ProjeKirilimliOlus = this.ProjeKirilimliOlus.Value;
            }
            if (this.PlasiyerKirilimOlus.HasValue && this.PlasiyerKirilimOlus.Value != dal.PlasiyerKirilimOlus)
            {
                dal.PlasiyerKirilimOlus = this.PlasiyerKirilimOlus.Value;
            }
            if (this.ReferansKirilimliOlus.HasValue && this.ReferansKirilimliOlus.Value != dal.ReferansKirilimliOlus)
            {
                dal.ReferansKirilimliOlus = this.ReferansKirilimliOlus.Value;
            }
            if (this.DetayliOlus.HasValue && this.DetayliOlus.Value != dal.DetayliOlus)
            {
                dal.DetayliOlus = this.DetayliOlus.Value;
            }
            if (this.IleriKisit.isAssigned() && this.IleriKisit != dal.IleriKisit)
            {
                dal.IleriKisit = this.IleriKisit;
            }
        }

        /// <summary>
        /// Fills the model from rs. The column names present in the record set are collected first.
        /// A property is assigned only when the cache has an attribute for it and that attribute's
        /// ColumnName is among those columns. Fields without a matching column keep whatever value
        /// they already had, so reusing an instance can leave values from an earlier fill.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            JXCLassPropertyAttribute attribute = null;
            Hashtable columns = ModelCommon.ColumnNames(rs); //Colon isimleri tabo sutun adlarubu tespit etirik
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());  //Class'ın Tüm Propertylerini bulyoruz
            }

            // Each block repeats this lookup: a property missing from the cache gives null, which
            // is tested with isAssigned before ColumnName is read.
            attribute = table.ContainsKey("Name") ? table["Name"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
            {
                this.Name = ModelCommon.GetValue(rs, attribute);
            }

            attribute = table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
            {
                this.TransactSupport = ModelCommon.GetValue(rs, attribute);
            }

            attribute = table.ContainsKey("MuhasebelesmisBelge") ? table["MuhasebelesmisBelge"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
            {
                this.MuhasebelesmisBelge = ModelCommon.GetValue(rs, attribute);
            }

            attribute = table.ContainsKey("UseLog") ? table["UseLog"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
            {
                this.UseLog = ModelCommon.GetValue(rs, attribute);
            }

            // Unlike the other blocks, the date lookups are wrapped so that a failure in GetValue
            // sets the field to null instead of leaving the method. The fields after it are still
            // read.
            try
            {
                attribute = table.ContainsKey("VadeBasTarih") ? table["VadeBasTarih"] : null;
                if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                {
                    this.VadeBasTarih = ModelCommon.GetValue(rs, attribute);
                }
            }
            catch
            {
                this.VadeBasTarih = null;
            }

            try
            {
                attribute = table.ContainsKey("VadeBitTarih") ? table["VadeBitTarih"] : null;
                if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                {
                    this.VadeBitTarih = ModelCommon.GetValue(rs, attribute);
                }
            }
            catch
            {
                this.VadeBitTarih = null;
            }

            try
            {
                attribute = table.ContainsKey("HareketTarihi") ? table["HareketTarihi"] : null;
                if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
                {
                    this.HareketTarihi = ModelCommon.GetValue(rs, attribute);
                }
            }
            catch
            {
                this.HareketTarihi = null;
            }

            // SubeKodu and the remaining fields have no such guard, so an exception from GetValue
            // here stops the fill with the earlier fields already assigned.
            attribute = table.ContainsKey("SubeKodu") ? table["SubeKodu"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
            {
                this.SubeKodu = ModelCommon.GetValue(rs, attribute);
            }

            attribute = table.ContainsKey("BankaHesapKodu") ? table["BankaHesapKodu"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
            {
                this.BankaHesapKodu = ModelCommon.GetValue(rs, attribute);
            }

            attribute = table.ContainsKey("KrediKayitSayi") ? table["KrediKayitSayi"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
            {
                this.KrediKayitSayi = ModelCommon.GetValue(rs, attribute);
            }

            attribute = table.ContainsKey("SubeKirilimliOlus") ? table["SubeKirilimliOlus"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
            {
                this.SubeKirilimliOlus = ModelCommon.GetValue(rs, attribute);
            }

            attribute = table.ContainsKey("BelgeNoKirilimliOlus") ? table["BelgeNoKirilimliOlus"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
            {
                this.BelgeNoKirilimliOlus = ModelCommon.GetValue(rs, attribute);
            }

            attribute = table.ContainsKey("DuzeltmeFarkEntegAt") ? table["DuzeltmeFarkEntegAt"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
            {
                this.DuzeltmeFarkEntegAt = ModelCommon.GetValue(rs, attribute);
            }

            attribute = table.ContainsKey("ProjeKirilimliOlus") ? table["ProjeKirilimliOlus"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
            {
                this.ProjeKirilimliOlus = ModelCommon.GetValue(rs, attribute);
            }

            attribute = table.ContainsKey("PlasiyerKirilimOlus") ? table["PlasiyerKirilimOlus"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
            {
                this.PlasiyerKirilimOlus = ModelCommon.GetValue(rs, attribute);
            }

            attribute = table.ContainsKey("ReferansKirilimliOlus") ? table["ReferansKirilimliOlus"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
            {
                this.ReferansKirilimliOlus = ModelCommon.GetValue(rs, attribute);
            }

            attribute = table.ContainsKey("DetayliOlus") ? table["DetayliOlus"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
            {
                this.DetayliOlus = ModelCommon.GetValue(rs, attribute);
            }

            attribute = table.ContainsKey("IleriKisit") ? table["IleriKisit"] : null;
            if (attribute.isAssigned() && columns.ContainsKey(attribute.ColumnName))
            {
                this.IleriKisit = ModelCommon.GetValue(rs, attribute);
            }
        }

        /// <summary>
        /// DataRow counterpart of the NetRS overload. It checks only that the cache knows the
        /// property, not that the row has a matching column, so what happens with an absent column
        /// is left to ModelCommon.GetValue. The dates again fall back to null if that call throws.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // Uses the same static cache as the NetRS overload; whichever of the two runs first
            // builds it.
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());  //Class'ın Tüm Propertylerini bulyoruz
            }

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

            try
            {
                if (table.ContainsKey("VadeBasTarih"))
                {
                    this.VadeBasTarih = ModelCommon.GetValue(rs, table["VadeBasTarih"]);
                }
            }
            catch { this.VadeBasTarih = null; }

            try
            {
                if (table.ContainsKey("VadeBitTarih"))
                {
                    this.VadeBitTarih = ModelCommon.GetValue(rs, table["VadeBitTarih"]);
                }
            }
            catch { this.VadeBitTarih = null; }

            try
            {
                if (table.ContainsKey("HareketTarihi"))
                {
                    this.HareketTarihi = ModelCommon.GetValue(rs, table["HareketTarihi"]);
                }
            }
            catch { this.HareketTarihi = null; }

            if (table.ContainsKey("SubeKodu"))
            {
                this.SubeKodu = ModelCommon.GetValue(rs, table["SubeKodu"]);
            }

            if (table.ContainsKey("BankaHesapKodu"))
            {
                this.BankaHesapKodu = ModelCommon.GetValue(rs, table["BankaHesapKodu"]);
            }

            if (table.ContainsKey("KrediKayitSayi"))
            {
                this.KrediKayitSayi = ModelCommon.GetValue(rs, table["KrediKayitSayi"]);
            }

            if (table.ContainsKey("SubeKirilimliOlus"))
            {
                this.SubeKirilimliOlus = ModelCommon.GetValue(rs, table["SubeKirilimliOlus"]);
            }

            if (table.ContainsKey("BelgeNoKirilimliOlus"))
            {
                this.BelgeNoKirilimliOlus = ModelCommon.GetValue(rs, table["BelgeNoKirilimliOlus"]);
            }

            if (table.ContainsKey("DuzeltmeFarkEntegAt"))
            {
                this.DuzeltmeFarkEntegAt = ModelCommon.GetValue(rs, table["DuzeltmeFarkEntegAt"]);
            }

            if (table.ContainsKey("ProjeKirilimliOlus"))
            {
                this.ProjeKirilimliOlus = ModelCommon.GetValue(rs, table["ProjeKirilimliOlus"]);
            }

            if (table.ContainsKey("PlasiyerKirilimOlus"))
            {
                this.PlasiyerKirilimOlus = ModelCommon.GetValue(rs, table["PlasiyerKirilimOlus"]);
            }

            if (table.ContainsKey("ReferansKirilimliOlus"))
            {
                this.ReferansKirilimliOlus = ModelCommon.GetValue(rs, table["ReferansKirilimliOlus"]);
            }

            if (table.ContainsKey("DetayliOlus"))
            {
                this.DetayliOlus = ModelCommon.GetValue(rs, table["DetayliOlus"]);
            }

            if (table.ContainsKey("IleriKisit"))
            {
                this.IleriKisit = ModelCommon.GetValue(rs, table["IleriKisit"]);
            }
        }

        /// <summary>
        /// None of the copy methods above maps Items to or from the COM object or rows; it is
        /// populated and read only through JSON and outside code.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)] public List<CreditCardCollectionItem> Items { get; set; }
        /// <summary>
        /// Because TahsilatKaydiOlussun is a non-nullable bool, NullValueHandling.Ignore has no
        /// effect on it. It is always written to JSON, as false when unset.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)] public bool TahsilatKaydiOlussun { get; set; }
    }
}
