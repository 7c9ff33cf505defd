/*
 * Copies a fixed set of filter values between a JSON model and three other forms: a
 * TopluSipToIrsFatFilterPrm object, a NetRS record set and a DataRow. Each ToJson overload reads
 * values into the model. ToCom and ToComUpdated push the model's values back into a
 * TopluSipToIrsFatFilterPrm passed by reference, and write only the values the model actually
 * holds. The record-set and DataRow readers share a static property-to-column table that is built
 * on first use, so the first such call pays the reflection cost. Date and enum conversions are
 * wrapped so that one bad value resets that field instead of aborting the whole copy.
 */
namespace NetOpenX.Rest.Model.NetOpenX {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using global::NetOpenX.Rest.Core.Extention;
    using global::NetOpenX.Rest.Core.Interface;
    using global::NetOpenX.Rest.Core.Models;
    using global::NetOpenX.Rest.Core.Models.Attributes;
    using global::NetOpenX.Rest.Core.Models.DTO;
    using Newtonsoft.Json;
    using global::NetOpenX.Rest.Utils;
    using NetOpenX50;
    using global::NetOpenX.Rest.Model.Enums;
    public class OrderBatchInvoicingFilterPrm : IModel {
        /// <summary>
        /// Shared by every instance and keyed by property name. It is filled once from this class's
        /// properties by whichever of ToJson(NetRS) or ToJson(DataRow) runs first, then reused by
        /// all later calls. Each lookup checks ContainsKey, so a property with no entry is skipped
        /// rather than throwing.
        /// </summary>
        private static Dictionary<string,JXCLassPropertyAttribute> table;

        /// <summary>
        /// Every property uses NullValueHandling.Ignore, so a null value is left out of serialized
        /// JSON instead of being written as null. Meta is not read or written by any of the
        /// conversion methods here.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta {
            get;set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKodu {
            get;set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<System.DateTime> SipBasTarihi {
            get;set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<System.DateTime> SipBitisTarihi {
            get;set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SipBasNo {
            get;set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SipBitNo {
            get;set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<JTSipTipi> SiparisTipi {
            get;set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KOSULKODU {
            get;set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PlasiyerKodu {
            get;set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKodu {
            get;set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OzelKod1 {
            get;set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OzelKod2 {
            get;set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SubeKodu {
            get;set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<bool> EfatCarilerGetirilsin {
            get;set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama {
            get;set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SqlKisit {
            get;set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SqlSiralama {
            get;set;
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<string> EkAciklamalars {
            get;set;
        }
        
        /// <summary>
        /// Copies every field from dal unconditionally, so a null or empty value on dal replaces
        /// whatever the model held. Each read goes through the ITopluSipToIrsFatFilterPrm
        /// interface. Only the two dates and SiparisTipi are guarded; if one of their getters
        /// throws, that field becomes null and the copy continues.
        /// </summary>
        public void ToJson(TopluSipToIrsFatFilterPrm dal)
        {
            this.CariKodu = ((ITopluSipToIrsFatFilterPrm)(dal)).CariKodu;
            // If reading the start date from dal throws, SipBasTarihi is set to null instead of
            // letting the exception end the copy.
            try
            {
                this.SipBasTarihi = ((ITopluSipToIrsFatFilterPrm)(dal)).SipBasTarihi;
            }
            catch
            {
                this.SipBasTarihi = (default(Nullable<DateTime>));
            }
            // The end date is guarded the same way, with its own try block, so a failure here does
            // not undo the start date read above.
            try
            {
                this.SipBitisTarihi = ((ITopluSipToIrsFatFilterPrm)(dal)).SipBitisTarihi;
            }
            catch
            {
                this.SipBitisTarihi = (default(Nullable<DateTime>));
            }
            this.SipBasNo = ((ITopluSipToIrsFatFilterPrm)(dal)).SipBasNo;
            this.SipBitNo = ((ITopluSipToIrsFatFilterPrm)(dal)).SipBitNo;
            try
            {
                // The dal enum is mapped with ToJEnum and cast to the nullable JTSipTipi. If the
                // mapping throws, SiparisTipi stays null.
                this.SiparisTipi = ((JTSipTipi?)(((ITopluSipToIrsFatFilterPrm)(dal)).SiparisTipi.ToJEnum()));
            }
            catch
            {
                this.SiparisTipi = default(Nullable<JTSipTipi>);
            }
            // The remaining string and bool fields are copied without guards. An exception from
            // one of these getters leaves the earlier fields already set and propagates to the
            // caller.
            this.KOSULKODU = ((ITopluSipToIrsFatFilterPrm)(dal)).KOSULKODU;
            this.PlasiyerKodu = ((ITopluSipToIrsFatFilterPrm)(dal)).PlasiyerKodu;
            this.ProjeKodu = ((ITopluSipToIrsFatFilterPrm)(dal)).ProjeKodu;
            this.OzelKod1 = ((ITopluSipToIrsFatFilterPrm)(dal)).OzelKod1;
            this.OzelKod2 = ((ITopluSipToIrsFatFilterPrm)(dal)).OzelKod2;
            this.SubeKodu = ((ITopluSipToIrsFatFilterPrm)(dal)).SubeKodu;
            this.EfatCarilerGetirilsin = ((ITopluSipToIrsFatFilterPrm)(dal)).EfatCarilerGetirilsin;
            this.Aciklama = ((ITopluSipToIrsFatFilterPrm)(dal)).Aciklama;
            this.SqlKisit = ((ITopluSipToIrsFatFilterPrm)(dal)).SqlKisit;
            this.SqlSiralama = ((ITopluSipToIrsFatFilterPrm)(dal)).SqlSiralama;
        }
    
        /// <summary>
        /// Writes into the caller's dal only the fields the model holds. A string is written only
        /// when isAssigned accepts it, and a nullable only when HasValue is true. Fields that fail
        /// these checks keep dal's existing value. For example, a model with only CariKodu set
        /// changes dal.CariKodu and nothing else.
        /// </summary>
        public void ToCom(ref TopluSipToIrsFatFilterPrm dal)
        {
            if (CariKodu.isAssigned())
            {
                dal.CariKodu = CariKodu;
            }
            if (SipBasTarihi.HasValue)
            {
                // If dal rejects the date, the exception is swallowed and dal keeps its old date.
                // The model's own SipBasTarihi is then replaced with DateTime.MinValue.
                try
                {
                    dal.SipBasTarihi = SipBasTarihi.Value;
                }
                catch
                {
                    SipBasTarihi = DateTime.MinValue;
                }
            }
            // The end date follows the same rule as the start date, in an independent try block.
            if (SipBitisTarihi.HasValue)
            {
                try
                {
                    dal.SipBitisTarihi = SipBitisTarihi.Value;
                }
                catch
                {
                    SipBitisTarihi = DateTime.MinValue;
                }
            }
            if (SipBasNo.isAssigned())
            {
                dal.SipBasNo = SipBasNo;
            }
            if (SipBitNo.isAssigned())
            {
                dal.SipBitNo = SipBitNo;
            }
            // This is the reverse of the mapping in ToJson(dal): the JTSipTipi value goes back
            // through ToJEnum and is cast to TSipTipi.
            if (SiparisTipi.HasValue)
            {
                dal.SiparisTipi = (TSipTipi)(SiparisTipi.Value.ToJEnum());
            }
            if (KOSULKODU.isAssigned())
            {
                dal.KOSULKODU = KOSULKODU;
            }
            if (PlasiyerKodu.isAssigned())
            {
                dal.PlasiyerKodu = PlasiyerKodu;
            }
            if (ProjeKodu.isAssigned())
            {
                dal.ProjeKodu = ProjeKodu;
            }
            if (OzelKod1.isAssigned())
            {
                dal.OzelKod1 = OzelKod1;
            }
            if (OzelKod2.isAssigned())
            {
                dal.OzelKod2 = OzelKod2;
            }
            if (SubeKodu.isAssigned())
            {
                dal.SubeKodu = SubeKodu;
            }
            // HasValue is checked rather than the bool itself, so an explicit false is still
            // written to dal.
            if (EfatCarilerGetirilsin.HasValue)
            {
                dal.EfatCarilerGetirilsin = EfatCarilerGetirilsin.Value;
            }
            if (Aciklama.isAssigned())
            {
                dal.Aciklama = Aciklama;
            }
            if (SqlKisit.isAssigned())
            {
                dal.SqlKisit = SqlKisit;
            }
            if (SqlSiralama.isAssigned())
            {
                dal.SqlSiralama = SqlSiralama;
            }
        }
    
        /// <summary>
        /// Works like ToCom, but each field is assigned only when the model's value differs from
        /// the one dal currently holds. A field that already matches is therefore never written to
        /// dal. A null or unassigned field leaves dal untouched, just as in ToCom.
        /// </summary>
        public void ToComUpdated(ref TopluSipToIrsFatFilterPrm dal)
        {
            if (CariKodu.isAssigned() && CariKodu != dal.CariKodu)
            {
                dal.CariKodu = CariKodu;
            }
            if (SipBasTarihi.HasValue)
            {
                // The comparison reads dal.SipBasTarihi first, and that read can throw before any
                // assignment happens.
                try {
                    if (SipBasTarihi.Value != dal.SipBasTarihi)
                    {
                        dal.SipBasTarihi = SipBasTarihi.Value;
                    }
                }
                catch (System.Exception ex) {
                    // This string comparison relies on the exact message text that .NET uses for
                    // an invalid OLE Automation date. When it matches, the failure came from
                    // comparing against dal's current date, so the assignment is retried without
                    // the comparison. Any other message, or a failed retry, only sets the model's
                    // own date to DateTime.MinValue.
                    if (ex.Message == "Not a legal OleAut date.")
                    {
                        try
                        {
                            dal.SipBasTarihi = SipBasTarihi.Value;    
                        }
                        catch
                        {
                            SipBasTarihi = DateTime.MinValue;
                        }
                    } else {
                        SipBasTarihi = DateTime.MinValue;
                    }
                }
                
            }
            // The end date uses the same compare-then-retry handling as the start date.
            if (SipBitisTarihi.HasValue)
            {
                try {
                    if (SipBitisTarihi.Value != dal.SipBitisTarihi)
                    {
                        dal.SipBitisTarihi = SipBitisTarihi.Value;
                    }
                }
                catch (System.Exception ex) {
                    if (ex.Message == "Not a legal OleAut date.")
                    {
                        try
                        {
                            dal.SipBitisTarihi = SipBitisTarihi.Value;    
                        }
                        catch
                        {
                            SipBitisTarihi = DateTime.MinValue;
                        }
                    } else {
                        SipBitisTarihi = DateTime.MinValue;
                    }
                }
            }
            // The string fields use ordinary string inequality, which is case sensitive. So "abc"
            // compared with "ABC" counts as changed and is written to dal.
            if (SipBasNo.isAssigned() && SipBasNo != dal.SipBasNo)
            {
                dal.SipBasNo = SipBasNo;
            }
            if (SipBitNo.isAssigned() && SipBitNo != dal.SipBitNo)
            {
                dal.SipBitNo = SipBitNo;
            }
            // Both sides are compared after converting to TSipTipi, so the check uses dal's own
            // enum type.
            if (SiparisTipi.HasValue)
            {
                if ((TSipTipi)(SiparisTipi.Value.ToJEnum()) != dal.SiparisTipi)
                {
                    dal.SiparisTipi = (TSipTipi)(SiparisTipi.Value.ToJEnum());
                }
            }
            if (KOSULKODU.isAssigned() && KOSULKODU != dal.KOSULKODU)
            {
                dal.KOSULKODU = KOSULKODU;
            }
            if (PlasiyerKodu.isAssigned() && PlasiyerKodu != dal.PlasiyerKodu)
            {
                dal.PlasiyerKodu = PlasiyerKodu;
            }
            if (ProjeKodu.isAssigned() && ProjeKodu != dal.ProjeKodu)
            {
                dal.ProjeKodu = ProjeKodu;
            }
            if (OzelKod1.isAssigned() && OzelKod1 != dal.OzelKod1)
            {
                dal.OzelKod1 = OzelKod1;
            }
            if (OzelKod2.isAssigned() && OzelKod2 != dal.OzelKod2)
            {
                dal.OzelKod2 = OzelKod2;
            }
            if (SubeKodu.isAssigned() && SubeKodu != dal.SubeKodu)
            {
                dal.SubeKodu = SubeKodu;
            }
            // Comparing the bool before writing means an explicit false is still sent when dal
            // holds true.
            if (EfatCarilerGetirilsin.HasValue)
            {
                if (EfatCarilerGetirilsin.Value != dal.EfatCarilerGetirilsin)
                {
                    dal.EfatCarilerGetirilsin = EfatCarilerGetirilsin.Value;
                }
            }
            if (Aciklama.isAssigned() && Aciklama != dal.Aciklama)
            {
                dal.Aciklama = Aciklama;
            }
            if (SqlKisit.isAssigned() && SqlKisit != dal.SqlKisit)
            {
                dal.SqlKisit = SqlKisit;
            }
            if (SqlSiralama.isAssigned() && SqlSiralama != dal.SqlSiralama)
            {
                dal.SqlSiralama = SqlSiralama;
            }
        }
    
        /// <summary>
        /// Fills the model from the current record of rs. A property is assigned only when the
        /// table has an entry for it and rs has a column with that entry's ColumnName. Missing
        /// columns therefore leave the model's existing values unchanged.
        /// </summary>
        public void ToJson(NetRS rs)
        {
            JXCLassPropertyAttribute modelProperty = null;
            // The column names are gathered once into a dictionary, so each property check below
            // is a key lookup instead of a fresh scan of rs.
            var columns = ModelCommon.ColumnNames(rs);
            // Lazy initialisation of the shared table. Once it is built, later calls reuse it
            // without rebuilding.
            if(table.isNotAssigned()) {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }
            // Each field repeats this pattern: resolve the property entry, or null if the table
            // has none, skip when it is not assigned, then require a matching column in rs.
            modelProperty = table.ContainsKey("CariKodu") ? table["CariKodu"] : null;
            if(modelProperty.isAssigned()) {
                if(columns.ContainsKey(modelProperty.ColumnName)) {
                    this.CariKodu = ModelCommon.GetValue(rs,modelProperty);
                }
            }
            // Only the date reads are guarded. If the value cannot be read or assigned as a
            // DateTime?, SipBasTarihi becomes null and the remaining fields still load.
            try {
                modelProperty = table.ContainsKey("SipBasTarihi") ? table["SipBasTarihi"] : null;
                if(modelProperty.isAssigned()) {
                    if(columns.ContainsKey(modelProperty.ColumnName)) {
                        this.SipBasTarihi = ModelCommon.GetValue(rs,modelProperty);
                    }
                }
            } catch {
                this.SipBasTarihi = default(Nullable<System.DateTime>);
            }
            // The end date gets its own guard, so a bad start date does not stop this read.
            try {
                modelProperty = table.ContainsKey("SipBitisTarihi") ? table["SipBitisTarihi"] : null;
                if(modelProperty.isAssigned()) {
                    if(columns.ContainsKey(modelProperty.ColumnName)) {
                        this.SipBitisTarihi = ModelCommon.GetValue(rs,modelProperty);
                    }
                }
            } catch {
                this.SipBitisTarihi = default(Nullable<System.DateTime>);
            }
            modelProperty = table.ContainsKey("SipBasNo") ? table["SipBasNo"] : null;
            if(modelProperty.isAssigned()) {
                if(columns.ContainsKey(modelProperty.ColumnName)) {
                    this.SipBasNo = ModelCommon.GetValue(rs,modelProperty);
                }
            }
            modelProperty = table.ContainsKey("SipBitNo") ? table["SipBitNo"] : null;
            if(modelProperty.isAssigned()) {
                if(columns.ContainsKey(modelProperty.ColumnName)) {
                    this.SipBitNo = ModelCommon.GetValue(rs,modelProperty);
                }
            }
            modelProperty = table.ContainsKey("SiparisTipi") ? table["SiparisTipi"] : null;
            if(modelProperty.isAssigned()) {
                if(columns.ContainsKey(modelProperty.ColumnName)) {
                    // The raw column value is turned into text with ToString and then parsed by
                    // JTSipTipiValue. A null value from GetValue would throw here, because this
                    // read is not guarded.
                    this.SiparisTipi =  ModelExtentions.JTSipTipiValue(((string)(ModelCommon.GetValue(rs,modelProperty).ToString())));
                }
            }
            modelProperty = table.ContainsKey("KOSULKODU") ? table["KOSULKODU"] : null;
            if(modelProperty.isAssigned()) {
                if(columns.ContainsKey(modelProperty.ColumnName)) {
                    this.KOSULKODU = ModelCommon.GetValue(rs,modelProperty);
                }
            }
            modelProperty = table.ContainsKey("PlasiyerKodu") ? table["PlasiyerKodu"] : null;
            if(modelProperty.isAssigned()) {
                if(columns.ContainsKey(modelProperty.ColumnName)) {
                    this.PlasiyerKodu = ModelCommon.GetValue(rs,modelProperty);
                }
            }
            modelProperty = table.ContainsKey("ProjeKodu") ? table["ProjeKodu"] : null;
            if(modelProperty.isAssigned()) {
                if(columns.ContainsKey(modelProperty.ColumnName)) {
                    this.ProjeKodu = ModelCommon.GetValue(rs,modelProperty);
                }
            }
            modelProperty = table.ContainsKey("OzelKod1") ? table["OzelKod1"] : null;
            if(modelProperty.isAssigned()) {
                if(columns.ContainsKey(modelProperty.ColumnName)) {
                    this.OzelKod1 = ModelCommon.GetValue(rs,modelProperty);
                }
            }
            modelProperty = table.ContainsKey("OzelKod2") ? table["OzelKod2"] : null;
            if(modelProperty.isAssigned()) {
                if(columns.ContainsKey(modelProperty.ColumnName)) {
                    this.OzelKod2 = ModelCommon.GetValue(rs,modelProperty);
                }
            }
            modelProperty = table.ContainsKey("SubeKodu") ? table["SubeKodu"] : null;
            if(modelProperty.isAssigned()) {
                if(columns.ContainsKey(modelProperty.ColumnName)) {
                    this.SubeKodu = ModelCommon.GetValue(rs,modelProperty);
                }
            }
            // The value from GetValue is assigned directly to bool?, so the column must yield
            // something that converts to that type.
            modelProperty = table.ContainsKey("EfatCarilerGetirilsin") ? table["EfatCarilerGetirilsin"] : null;
            if(modelProperty.isAssigned()) {
                if(columns.ContainsKey(modelProperty.ColumnName)) {
                    this.EfatCarilerGetirilsin = ModelCommon.GetValue(rs,modelProperty);
                }
            }
            modelProperty = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
            if(modelProperty.isAssigned()) {
                if(columns.ContainsKey(modelProperty.ColumnName)) {
                    this.Aciklama = ModelCommon.GetValue(rs,modelProperty);
                }
            }
            modelProperty = table.ContainsKey("SqlKisit") ? table["SqlKisit"] : null;
            if(modelProperty.isAssigned()) {
                if(columns.ContainsKey(modelProperty.ColumnName)) {
                    this.SqlKisit = ModelCommon.GetValue(rs,modelProperty);
                }
            }
            modelProperty = table.ContainsKey("SqlSiralama") ? table["SqlSiralama"] : null;
            if(modelProperty.isAssigned()) {
                if(columns.ContainsKey(modelProperty.ColumnName)) {
                    this.SqlSiralama = ModelCommon.GetValue(rs,modelProperty);
                }
            }
        }
    
        /// <summary>
        /// Fills the model from a DataRow using the same shared table. Unlike the NetRS overload,
        /// it checks only that the table has an entry for each property. It never checks that the
        /// row has a matching column, so the lookup is left to GetValue.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            if(table.isNotAssigned()) {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }
            if(table.ContainsKey("CariKodu")) {
                this.CariKodu = ModelCommon.GetValue(rs,table["CariKodu"]);
            }
            // A failure reading or converting the start date resets it to null and lets the rest
            // of the row load.
            try
            {
                if(table.ContainsKey("SipBasTarihi")) {
                    this.SipBasTarihi = ModelCommon.GetValue(rs,table["SipBasTarihi"]);
                }
            }
            catch
            {
                this.SipBasTarihi = default(Nullable<System.DateTime>);
            }
            // The end date is guarded separately in the same way.
            try
            {
                if(table.ContainsKey("SipBitisTarihi")) {
                    this.SipBitisTarihi = ModelCommon.GetValue(rs,table["SipBitisTarihi"]);
                }
            }
            catch
            {
                this.SipBitisTarihi = default(Nullable<System.DateTime>);
            }
            if(table.ContainsKey("SipBasNo")) {
                this.SipBasNo = ModelCommon.GetValue(rs,table["SipBasNo"]);
            }
            if(table.ContainsKey("SipBitNo")) {
                this.SipBitNo = ModelCommon.GetValue(rs,table["SipBitNo"]);
            }
            if(table.ContainsKey("SiparisTipi")) {
                // Here the value is cast to string rather than passed through ToString as in the
                // NetRS overload. A non-string value therefore fails at the cast instead of being
                // converted.
                this.SiparisTipi = ModelExtentions.JTSipTipiValue(((string)(ModelCommon.GetValue(rs,table["SiparisTipi"]))));
            }
            if(table.ContainsKey("KOSULKODU")) {
                this.KOSULKODU = ModelCommon.GetValue(rs,table["KOSULKODU"]);
            }
            if(table.ContainsKey("PlasiyerKodu")) {
                this.PlasiyerKodu = ModelCommon.GetValue(rs,table["PlasiyerKodu"]);
            }
            if(table.ContainsKey("ProjeKodu")) {
                this.ProjeKodu = ModelCommon.GetValue(rs,table["ProjeKodu"]);
            }
            if(table.ContainsKey("OzelKod1")) {
                this.OzelKod1 = ModelCommon.GetValue(rs,table["OzelKod1"]);
            }
            if(table.ContainsKey("OzelKod2")) {
                this.OzelKod2 = ModelCommon.GetValue(rs,table["OzelKod2"]);
            }
            if(table.ContainsKey("SubeKodu")) {
                this.SubeKodu = ModelCommon.GetValue(rs,table["SubeKodu"]);
            }
            if(table.ContainsKey("EfatCarilerGetirilsin")) {
                this.EfatCarilerGetirilsin = ModelCommon.GetValue(rs,table["EfatCarilerGetirilsin"]);
            }
            if(table.ContainsKey("Aciklama")) {
                this.Aciklama = ModelCommon.GetValue(rs,table["Aciklama"]);
            }
            if(table.ContainsKey("SqlKisit")) {
                this.SqlKisit = ModelCommon.GetValue(rs,table["SqlKisit"]);
            }
            if(table.ContainsKey("SqlSiralama")) {
                this.SqlSiralama = ModelCommon.GetValue(rs,table["SqlSiralama"]);
            }
        }
    }
}
