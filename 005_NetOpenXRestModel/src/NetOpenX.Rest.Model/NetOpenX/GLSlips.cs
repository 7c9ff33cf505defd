/*
 * Converts the header fields of a FisAna slip between three forms: the NetOpenX50 FisAna COM
 * object, this JSON-serializable model, and database rows read through a NetRS record set or a
 * DataRow. ToJson(FisAna) copies the COM object into the model, and ToCom and ToComUpdated push
 * only the non-null model values back, with ToComUpdated writing only values that differ. The two
 * row readers share one static property-to-column table that is built on the first row read and
 * reused by every instance afterwards. Date and slip-type values get their own error handling
 * because their conversions can throw.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using NetOpenX50;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.Attributes;
using System.Data;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Model.Enums;

namespace NetOpenX.Rest.Model.NetOpenX
{

    [JXCLass("MUHMAS", "AyKodu,Fisno")]
    public class GLSlips : IModel
    {
        /// <summary>
        /// Maps property names to their column attributes; it starts null and is filled once by
        /// whichever row-reading ToJson runs first, then shared by all GLSlips instances.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;
        /// <summary>
        /// Created in the constructor so a new instance never has a null list; none of the
        /// conversion methods here read or fill it.
        /// </summary>
        public List<GLSlipLines> Details { get; set; }

        public GLSlips()
        {
            Details = new List<GLSlipLines>();
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonIgnore]
        public int? Handle { get; set; }

        [JsonIgnore]
        public string Name { get; set; }
        [JsonIgnore]
        public JKernel Kernel { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }

        [JsonIgnore]
        public Company Sirket { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MuhasebelesmisBelge { get; set; }

        [JsonIgnore]
        public bool? UseLog { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("AY_KODU")]
        public int? AyKodu { get; set; }

        /// <summary>
        /// Its column name is empty, so the row readers can only find it under an empty key if the
        /// attribute table holds it at all.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("")]
        public int? GunKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MAS_FISNO")]
        public string Fisno { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MASACIK1")]
        public string ACIK1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MASACIK2")]
        public string ACIK2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KAYITTARIHI")]
        public DateTime? Tarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FISTIP")]
        public JTFisType? FisTip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? EntegreTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YIL_KODU")]
        public int? YilKodu { get; set; }


        /// <summary>
        /// Copies every header field from the COM object without checking for change; Meta, Handle,
        /// Kernel and Sirket are left as they were. Only the two dates and FisTip are guarded, so a
        /// getter failure there becomes null instead of aborting the whole copy.
        /// </summary>
        public void ToJson(NetOpenX50.FisAna dal)
        {

            this.Name = dal.Name;
            this.TransactSupport = dal.TransactSupport;
            this.MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
            this.UseLog = dal.UseLog;
            this.AyKodu = dal.AyKodu;
            this.GunKodu = dal.GunKodu;
            this.Fisno = dal.Fisno;
            this.ACIK1 = dal.ACIK1;
            this.ACIK2 = dal.ACIK2;
            try { this.Tarih = dal.Tarih; } catch { this.Tarih = null; }
            // The COM slip type goes through ToJEnum and is then cast to the model's nullable
            // JTFisType.
            try { this.FisTip = (JTFisType?)dal.FisTip.ToJEnum(); } catch { this.FisTip = null; }
            try { this.EntegreTarihi = dal.EntegreTarihi; } catch { this.EntegreTarihi = null; }
            this.YilKodu = dal.YilKodu;

        }

        /// <summary>
        /// Writes only properties that carry a value, so null means "leave the COM field
        /// unchanged"; strings use isAssigned for the same purpose. Name, MuhasebelesmisBelge and
        /// UseLog are read in ToJson but never written back here.
        /// </summary>
        public void ToCom(ref FisAna dal)
        {

            if (this.TransactSupport.HasValue) { dal.TransactSupport = this.TransactSupport.Value; };
            if (this.AyKodu.HasValue) { dal.AyKodu = this.AyKodu.Value; };
            if (this.GunKodu.HasValue) { dal.GunKodu = this.GunKodu.Value; };
            if (this.Fisno.isAssigned()) { dal.Fisno = this.Fisno; }
            if (this.ACIK1.isAssigned()) { dal.ACIK1 = this.ACIK1; }
            if (this.ACIK2.isAssigned()) { dal.ACIK2 = this.ACIK2; }
            // If the COM setter rejects the date, the exception is swallowed: dal keeps its
            // previous date and this model's Tarih becomes DateTime.MinValue, so the failure shows
            // on the model rather than as an exception.
            if (this.Tarih.HasValue) { try { dal.Tarih = this.Tarih.Value; } catch { this.Tarih = DateTime.MinValue; } }
            if (this.FisTip.HasValue) { dal.FisTip = (NetOpenX50.TFisType)this.FisTip.Value.ToJEnum(); }
            if (this.EntegreTarihi.HasValue) { try { dal.EntegreTarihi = this.EntegreTarihi.Value; } catch { this.EntegreTarihi = DateTime.MinValue; } }
            if (this.YilKodu.HasValue) { dal.YilKodu = this.YilKodu.Value; };
        }

        /// <summary>
        /// Same rules as ToCom, but each field is read from dal and compared first, and a setter is
        /// only called when the new value differs.
        /// </summary>
        public void ToComUpdated(ref FisAna dal)
        {

            if (this.TransactSupport.HasValue) { if (this.TransactSupport.Value != dal.TransactSupport) { dal.TransactSupport = this.TransactSupport.Value; } };
            if (this.AyKodu.HasValue) { if (this.AyKodu.Value != dal.AyKodu) { dal.AyKodu = this.AyKodu.Value; } };
            if (this.GunKodu.HasValue) { if (this.GunKodu.Value != dal.GunKodu) { dal.GunKodu = this.GunKodu.Value; } };
            if (this.Fisno.isAssigned() && this.Fisno != dal.Fisno) { dal.Fisno = this.Fisno; }
            if (this.ACIK1.isAssigned() && this.ACIK1 != dal.ACIK1) { dal.ACIK1 = this.ACIK1; }
            if (this.ACIK2.isAssigned() && this.ACIK2 != dal.ACIK2) { dal.ACIK2 = this.ACIK2; }
            if (this.Tarih.HasValue)
            {
                // Reading dal.Tarih for the comparison can throw. When the message is exactly "Not
                // a legal OleAut date.", the stored date cannot be read, so the new value is
                // assigned without comparing. Any other message, or a failed retry, leaves dal
                // unchanged and sets the model's Tarih to DateTime.MinValue. The match is on the
                // exact message text, so a differently worded message takes the else branch.
                try { if (this.Tarih.Value != dal.Tarih) { dal.Tarih = this.Tarih.Value; } }
                catch (Exception ex)
                {
                    if (ex.Message == "Not a legal OleAut date.")
                    {
                        try { dal.Tarih = this.Tarih.Value; }
                        catch { this.Tarih = DateTime.MinValue; }
                    }
                    else { this.Tarih = DateTime.MinValue; }
                }
            }
            // The model value is converted to the COM enum before comparing, and the same
            // conversion is repeated for the assignment.
            if (this.FisTip.HasValue) { if ((NetOpenX50.TFisType)this.FisTip.Value.ToJEnum() != dal.FisTip) { dal.FisTip = (NetOpenX50.TFisType)this.FisTip.Value.ToJEnum(); } }
            if (this.EntegreTarihi.HasValue)
            {
                // Follows the same read, compare and retry sequence as Tarih above.
                try { if (this.EntegreTarihi.Value != dal.EntegreTarihi) { dal.EntegreTarihi = this.EntegreTarihi.Value; } }
                catch (Exception ex)
                {
                    if (ex.Message == "Not a legal OleAut date.")
                    {
                        try { dal.EntegreTarihi = this.EntegreTarihi.Value; }
                        catch { this.EntegreTarihi = DateTime.MinValue; }
                    }
                    else { this.EntegreTarihi = DateTime.MinValue; }
                }
            }
            if (this.YilKodu.HasValue) { if (this.YilKodu.Value != dal.YilKodu) { dal.YilKodu = this.YilKodu.Value; } };
        }


        /// <summary>
        /// Builds the set of column names in the current record set, then fills the shared table if
        /// it is still null. Each property is read only when it has an entry in the table and its
        /// column appears in the record set; otherwise it keeps its current value.
        /// </summary>
        public void ToJson(NetRS rs)
        {
            JXCLassPropertyAttribute xp = null;
            Hashtable dic = ModelCommon.ColumnNames(rs);

            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }

            // Name, TransactSupport, MuhasebelesmisBelge and UseLog carry no JXCLassProperty here,
            // so they are read only if GetClassAllProperty still gives them an entry whose column
            // the record set contains.
            xp = (table.ContainsKey("Name")) ? table["Name"] : null;
            if (xp.isAssigned() && dic.ContainsKey(xp.ColumnName))
            {
                Name = ModelCommon.GetValue(rs, xp);
            }

            xp = (table.ContainsKey("TransactSupport")) ? table["TransactSupport"] : null;
            if (xp.isAssigned() && dic.ContainsKey(xp.ColumnName))
            {
                TransactSupport = ModelCommon.GetValue(rs, xp);
            }

            xp = (table.ContainsKey("MuhasebelesmisBelge")) ? table["MuhasebelesmisBelge"] : null;
            if (xp.isAssigned() && dic.ContainsKey(xp.ColumnName))
            {
                MuhasebelesmisBelge = ModelCommon.GetValue(rs, xp);
            }

            xp = (table.ContainsKey("UseLog")) ? table["UseLog"] : null;
            if (xp.isAssigned() && dic.ContainsKey(xp.ColumnName))
            {
                UseLog = ModelCommon.GetValue(rs, xp);
            }

            xp = (table.ContainsKey("AyKodu")) ? table["AyKodu"] : null;
            if (xp.isAssigned() && dic.ContainsKey(xp.ColumnName))
            {
                AyKodu = ModelCommon.GetValue(rs, xp);
            }

            xp = (table.ContainsKey("GunKodu")) ? table["GunKodu"] : null;
            if (xp.isAssigned() && dic.ContainsKey(xp.ColumnName))
            {
                GunKodu = ModelCommon.GetValue(rs, xp);
            }

            xp = (table.ContainsKey("Fisno")) ? table["Fisno"] : null;
            if (xp.isAssigned() && dic.ContainsKey(xp.ColumnName))
            {
                Fisno = ModelCommon.GetValue(rs, xp);
            }

            xp = (table.ContainsKey("ACIK1")) ? table["ACIK1"] : null;
            if (xp.isAssigned() && dic.ContainsKey(xp.ColumnName))
            {
                ACIK1 = ModelCommon.GetValue(rs, xp);
            }

            xp = (table.ContainsKey("ACIK2")) ? table["ACIK2"] : null;
            if (xp.isAssigned() && dic.ContainsKey(xp.ColumnName))
            {
                ACIK2 = ModelCommon.GetValue(rs, xp);
            }

            // A value that cannot be turned into a DateTime sets Tarih to null instead of failing
            // the whole read.
            try
            {
                xp = (table.ContainsKey("Tarih")) ? table["Tarih"] : null;
                if (xp.isAssigned() && dic.ContainsKey(xp.ColumnName))
                {
                    Tarih = ModelCommon.GetValue(rs, xp);
                }
            }
            catch { Tarih = null; }

            xp = (table.ContainsKey("FisTip")) ? table["FisTip"] : null;
            if (xp.isAssigned() && dic.ContainsKey(xp.ColumnName))
            {
                // The raw value is turned into text with ToString and parsed by JTFisTypeValue.
                // This read has no try, so a failing conversion reaches the caller.
                FisTip = ((string)ModelCommon.GetValue(rs, xp).ToString()).JTFisTypeValue();
            }

            // Same guard as Tarih: a failed date conversion sets EntegreTarihi to null.
            try
            {
                xp = (table.ContainsKey("EntegreTarihi")) ? table["EntegreTarihi"] : null;
                if (xp.isAssigned() && dic.ContainsKey(xp.ColumnName))
                {
                    EntegreTarihi = ModelCommon.GetValue(rs, xp);
                }
            }
            catch { EntegreTarihi = null; }

            xp = (table.ContainsKey("YilKodu")) ? table["YilKodu"] : null;
            if (xp.isAssigned() && dic.ContainsKey(xp.ColumnName))
            {
                YilKodu = ModelCommon.GetValue(rs, xp);
            }

        }

        /// <summary>
        /// Unlike the NetRS overload, this one checks only the shared table and not whether the row
        /// has the column, so a missing column is left to ModelCommon.GetValue to handle.
        /// </summary>
        public void ToJson(DataRow rs)
        {

            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }

            if (table.ContainsKey("Name"))
            {
                Name = ModelCommon.GetValue(rs, table["Name"]);
            }

            if (table.ContainsKey("TransactSupport"))
            {
                TransactSupport = ModelCommon.GetValue(rs, table["TransactSupport"]);
            }

            if (table.ContainsKey("MuhasebelesmisBelge"))
            {
                MuhasebelesmisBelge = ModelCommon.GetValue(rs, table["MuhasebelesmisBelge"]);
            }

            if (table.ContainsKey("UseLog"))
            {
                UseLog = ModelCommon.GetValue(rs, table["UseLog"]);
            }

            if (table.ContainsKey("AyKodu"))
            {
                AyKodu = ModelCommon.GetValue(rs, table["AyKodu"]);
            }

            if (table.ContainsKey("GunKodu"))
            {
                GunKodu = ModelCommon.GetValue(rs, table["GunKodu"]);
            }

            if (table.ContainsKey("Fisno"))
            {
                Fisno = ModelCommon.GetValue(rs, table["Fisno"]);
            }

            if (table.ContainsKey("ACIK1"))
            {
                ACIK1 = ModelCommon.GetValue(rs, table["ACIK1"]);
            }

            if (table.ContainsKey("ACIK2"))
            {
                ACIK2 = ModelCommon.GetValue(rs, table["ACIK2"]);
            }

            try
            {

                if (table.ContainsKey("Tarih"))
                {
                    Tarih = ModelCommon.GetValue(rs, table["Tarih"]);
                }
            }
            catch { Tarih = null; }

            if (table.ContainsKey("FisTip"))
            {
                // The value is cast to string rather than converted with ToString, so it must
                // already be a string for the cast to succeed.
                FisTip = ((string)ModelCommon.GetValue(rs, table["FisTip"])).JTFisTypeValue();
            }

            // Same guard as Tarih above: a failed conversion sets EntegreTarihi to null.
            try
            {

                if (table.ContainsKey("EntegreTarihi"))
                {
                    EntegreTarihi = ModelCommon.GetValue(rs, table["EntegreTarihi"]);
                }
            }
            catch { EntegreTarihi = null; }

            if (table.ContainsKey("YilKodu"))
            {
                YilKodu = ModelCommon.GetValue(rs, table["YilKodu"]);
            }

        }
    }
}
