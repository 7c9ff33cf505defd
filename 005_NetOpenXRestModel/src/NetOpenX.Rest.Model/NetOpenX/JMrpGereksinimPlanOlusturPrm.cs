/*
 * Copies the MRP requirement-plan parameters between the COM parameter object
 * NetOpenX50.MrpGereksinimPlanOlusturPrm, NetRS record sets, DataRow rows and nullable JSON
 * properties. The three ToJson overloads fill this model from the COM object, a NetRS record or a
 * DataRow. ToCom writes every supplied value back onto a COM object passed by ref. ToComUpdated
 * writes only values that differ from what the COM object already holds. A static property table,
 * built on the first record-set or DataRow read, is shared by all instances and maps each property
 * name to its column metadata.
 */
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Model.Enums;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Every data property is nullable, so null means "not supplied". The JsonProperty settings
    /// leave such nulls out of serialized JSON, and both ToCom methods skip them instead of
    /// overwriting the COM value.
    /// </summary>
    public class JMrpGereksinimPlanOlusturPrm : IModel
    {
        /// <summary>
        /// Lazily built cache from GetClassAllProperty, keyed by property name. Because it is
        /// static, the first ToJson(NetRS) or ToJson(DataRow) call on any instance fills it and
        /// every later call reuses it. A property with no entry is skipped by both readers, through
        /// their ContainsKey checks, rather than throwing.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table;
        /// <summary>
        /// None of the conversion methods in this class read or write Meta; it is carried only
        /// through JSON serialization.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BaslangicTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BitisTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTMrpPlanlamaTipi? PlanlamaTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BazTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTMrpUrunTipi? UrunTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BaslangicOncesiSipTarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BaslangicSiparisNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BitisSiparisNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SiparisBazindaAyrim { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTMrpRevizyonTutSaha? SiparisRevizyonTutSaha { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTMrpSiparis? Siparis { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SadeceOnayliSiparisler { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FabrikaKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }
        /// <summary>
        /// Fills this model from a COM parameter object. Date and enum fields are each copied
        /// inside their own try block, so a failure sets only that field to null and copying
        /// continues. String and bool fields are assigned without a guard.
        /// </summary>
        public void ToJson(NetOpenX50.MrpGereksinimPlanOlusturPrm dal)
        {
            // Any exception while reading or assigning this COM property leaves BaslangicTarihi
            // null instead of stopping the method; the other date fields below follow the same
            // pattern.
            try { BaslangicTarihi = dal.BaslangicTarihi; }
            catch { BaslangicTarihi = null; }
            try { BitisTarihi = dal.BitisTarihi; }
            catch { BitisTarihi = null; }
            // The value from ToJEnum is boxed and then unboxed to JTMrpPlanlamaTipi. Unboxing
            // throws InvalidCastException unless the boxed value is that enum or its underlying
            // type, and the catch turns that case into null.
            try { PlanlamaTipi = (JTMrpPlanlamaTipi)(object)dal.PlanlamaTipi.ToJEnum(); }
            catch { PlanlamaTipi = null; }
            try { BazTarihi = dal.BazTarihi; }
            catch { BazTarihi = null; }
            try { UrunTipi = (JTMrpUrunTipi)(object)dal.UrunTipi.ToJEnum(); }
            catch { UrunTipi = null; }
            try { BaslangicOncesiSipTarih = dal.BaslangicOncesiSipTarih; }
            catch { BaslangicOncesiSipTarih = null; }
            // These plain copies have no try block, so an exception here propagates out of ToJson.
            // The fields assigned earlier keep their new values and the later ones are not copied.
            BaslangicSiparisNo = dal.BaslangicSiparisNo;
            BitisSiparisNo = dal.BitisSiparisNo;
            SiparisBazindaAyrim = dal.SiparisBazindaAyrim;
            try { SiparisRevizyonTutSaha = (JTMrpRevizyonTutSaha)(object)dal.SiparisRevizyonTutSaha.ToJEnum(); }
            catch { SiparisRevizyonTutSaha = null; }
            try { Siparis = (JTMrpSiparis)(object)dal.Siparis.ToJEnum(); }
            catch { Siparis = null; }
            SadeceOnayliSiparisler = dal.SadeceOnayliSiparisler;
            FabrikaKodu = dal.FabrikaKodu;
            Aciklama = dal.Aciklama;
        }
        /// <summary>
        /// Pushes supplied values onto the COM object and leaves it untouched for null or
        /// unassigned fields. Call it after the model has been filled, for example by JSON
        /// deserialization, so that only fields the caller set reach the COM object.
        /// </summary>
        public void ToCom(ref NetOpenX50.MrpGereksinimPlanOlusturPrm dal)
        {
            if (BaslangicTarihi != null)
            {
                // Convert.ToDateTime on the boxed non-null DateTime returns that same date. If the
                // COM setter throws, dal keeps its previous value and this model's own field is
                // replaced with DateTime.MinValue.
                try { dal.BaslangicTarihi = Convert.ToDateTime(BaslangicTarihi); }
                catch { BaslangicTarihi = DateTime.MinValue; }
            }
            if (BitisTarihi != null)
            {
                try { dal.BitisTarihi = Convert.ToDateTime(BitisTarihi); }
                catch { BitisTarihi = DateTime.MinValue; }
            }
            if (PlanlamaTipi != null)
            {
                // The enum writes have no try block, so a failing conversion or cast propagates to
                // the caller and the fields after it are not written.
                dal.PlanlamaTipi = (NetOpenX50.TMrpPlanlamaTipi)PlanlamaTipi.ToJEnum();
            }
            if (BazTarihi != null)
            {
                try { dal.BazTarihi = Convert.ToDateTime(BazTarihi); }
                catch { BazTarihi = DateTime.MinValue; }
            }
            if (UrunTipi != null)
            {
                dal.UrunTipi = (NetOpenX50.TMrpUrunTipi)UrunTipi.ToJEnum();
            }
            if (BaslangicOncesiSipTarih != null)
            {
                try { dal.BaslangicOncesiSipTarih = Convert.ToDateTime(BaslangicOncesiSipTarih); }
                catch { BaslangicOncesiSipTarih = DateTime.MinValue; }
            }
            // Strings are written only when isAssigned accepts them, so a null string never
            // replaces the value already on the COM object.
            if (UtiliyExtentions.isAssigned(BaslangicSiparisNo))
            {
                dal.BaslangicSiparisNo = BaslangicSiparisNo;
            }
            if (UtiliyExtentions.isAssigned(BitisSiparisNo))
            {
                dal.BitisSiparisNo = BitisSiparisNo;
            }
            if (SiparisBazindaAyrim != null)
            {
                // The null check just above makes the cast to bool safe, and false is still
                // written because only null is skipped.
                dal.SiparisBazindaAyrim = (bool)SiparisBazindaAyrim;
            }
            if (SiparisRevizyonTutSaha != null)
            {
                dal.SiparisRevizyonTutSaha = (NetOpenX50.TMrpRevizyonTutSaha)SiparisRevizyonTutSaha.ToJEnum();
            }
            if (Siparis != null)
            {
                dal.Siparis = (NetOpenX50.TMrpSiparis)Siparis.ToJEnum();
            }
            if (SadeceOnayliSiparisler != null)
            {
                dal.SadeceOnayliSiparisler = (bool)SadeceOnayliSiparisler;
            }
            if (UtiliyExtentions.isAssigned(FabrikaKodu))
            {
                dal.FabrikaKodu = FabrikaKodu;
            }
            if (UtiliyExtentions.isAssigned(Aciklama))
            {
                dal.Aciklama = Aciklama;
            }
        }
        /// <summary>
        /// Like ToCom, but each supplied value is first compared with the COM object's current
        /// value, and the setter is called only when they differ. For example, if BaslangicTarihi
        /// and dal.BaslangicTarihi are the same date, the COM setter is never called for that
        /// field.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.MrpGereksinimPlanOlusturPrm dal)
        {
            if (BaslangicTarihi != null)
            {
                try
                {
                    // The comparison reads the current dal value, so an exception can come from
                    // that getter as well as from the setter.
                    if (Convert.ToDateTime(BaslangicTarihi) != dal.BaslangicTarihi)
                    {
                        dal.BaslangicTarihi = Convert.ToDateTime(BaslangicTarihi);
                    }
                }
                catch (Exception e)
                {
                    // When the exception message is exactly this text, the write is retried
                    // without the comparison, so a value the COM getter cannot read is still
                    // overwritten. Any other exception, or a failed retry, leaves dal unchanged
                    // and sets this model's field to DateTime.MinValue.
                    if (e.Message == "Not a legal OleAut date.")
                    {
                        try { dal.BaslangicTarihi = Convert.ToDateTime(BaslangicTarihi); }
                        catch { BaslangicTarihi = DateTime.MinValue; }
                    }
                    else BaslangicTarihi = DateTime.MinValue;
                }
            }
            if (BitisTarihi != null)
            {
                try
                {
                    if (Convert.ToDateTime(BitisTarihi) != dal.BitisTarihi)
                    {
                        dal.BitisTarihi = Convert.ToDateTime(BitisTarihi);
                    }
                }
                catch (Exception e)
                {
                    if (e.Message == "Not a legal OleAut date.")
                    {
                        try { dal.BitisTarihi = Convert.ToDateTime(BitisTarihi); }
                        catch { BitisTarihi = DateTime.MinValue; }
                    }
                    else BitisTarihi = DateTime.MinValue;
                }
            }
            if (PlanlamaTipi != null)
            {
                // Both sides are compared as NetOpenX50.TMrpPlanlamaTipi values after the ToJEnum
                // conversion, and this compare-and-write has no try block.
                if ((NetOpenX50.TMrpPlanlamaTipi)PlanlamaTipi.ToJEnum() != dal.PlanlamaTipi)
                {
                    dal.PlanlamaTipi = (NetOpenX50.TMrpPlanlamaTipi)PlanlamaTipi.ToJEnum();
                }
            }
            if (BazTarihi != null)
            {
                try
                {
                    if (Convert.ToDateTime(BazTarihi) != dal.BazTarihi)
                    {
                        dal.BazTarihi = Convert.ToDateTime(BazTarihi);
                    }
                }
                catch (Exception e)
                {
                    if (e.Message == "Not a legal OleAut date.")
                    {
                        try { dal.BazTarihi = Convert.ToDateTime(BazTarihi); }
                        catch { BazTarihi = DateTime.MinValue; }
                    }
                    else BazTarihi = DateTime.MinValue;
                }
            }
            if (UrunTipi != null)
            {
                if ((NetOpenX50.TMrpUrunTipi)UrunTipi.ToJEnum() != dal.UrunTipi)
                {
                    dal.UrunTipi = (NetOpenX50.TMrpUrunTipi)UrunTipi.ToJEnum();
                }
            }
            if (BaslangicOncesiSipTarih != null)
            {
                try
                {
                    if (Convert.ToDateTime(BaslangicOncesiSipTarih) != dal.BaslangicOncesiSipTarih)
                    {
                        dal.BaslangicOncesiSipTarih = Convert.ToDateTime(BaslangicOncesiSipTarih);
                    }
                }
                catch (Exception e)
                {
                    if (e.Message == "Not a legal OleAut date.")
                    {
                        try { dal.BaslangicOncesiSipTarih = Convert.ToDateTime(BaslangicOncesiSipTarih); }
                        catch { BaslangicOncesiSipTarih = DateTime.MinValue; }
                    }
                    else BaslangicOncesiSipTarih = DateTime.MinValue;
                }
            }
            // C# string inequality compares content, so an equal but separate string instance does
            // not trigger a write.
            if (UtiliyExtentions.isAssigned(BaslangicSiparisNo) && BaslangicSiparisNo != dal.BaslangicSiparisNo)
            {
                dal.BaslangicSiparisNo = BaslangicSiparisNo;
            }
            if (UtiliyExtentions.isAssigned(BitisSiparisNo) && BitisSiparisNo != dal.BitisSiparisNo)
            {
                dal.BitisSiparisNo = BitisSiparisNo;
            }
            if (SiparisBazindaAyrim != null)
            {
                // A false model value is still compared and written when the COM value is true;
                // only a null model value skips this field.
                if ((bool)SiparisBazindaAyrim != dal.SiparisBazindaAyrim)
                {
                    dal.SiparisBazindaAyrim = (bool)SiparisBazindaAyrim;
                }
            }
            if (SiparisRevizyonTutSaha != null)
            {
                if ((NetOpenX50.TMrpRevizyonTutSaha)SiparisRevizyonTutSaha.ToJEnum() != dal.SiparisRevizyonTutSaha)
                {
                    dal.SiparisRevizyonTutSaha = (NetOpenX50.TMrpRevizyonTutSaha)SiparisRevizyonTutSaha.ToJEnum();
                }
            }
            if (Siparis != null)
            {
                if ((NetOpenX50.TMrpSiparis)Siparis.ToJEnum() != dal.Siparis)
                {
                    dal.Siparis = (NetOpenX50.TMrpSiparis)Siparis.ToJEnum();
                }
            }
            if (SadeceOnayliSiparisler != null)
            {
                if ((bool)SadeceOnayliSiparisler != dal.SadeceOnayliSiparisler)
                {
                    dal.SadeceOnayliSiparisler = (bool)SadeceOnayliSiparisler;
                }
            }
            if (UtiliyExtentions.isAssigned(FabrikaKodu) && FabrikaKodu != dal.FabrikaKodu)
            {
                dal.FabrikaKodu = FabrikaKodu;
            }
            if (UtiliyExtentions.isAssigned(Aciklama) && Aciklama != dal.Aciklama)
            {
                dal.Aciklama = Aciklama;
            }
        }
        /// <summary>
        /// Fills this model from the current NetRS record. A field is read only when the property
        /// table has an entry for it and that entry's ColumnName appears among the record set's
        /// columns, so missing columns leave the field as it was.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {

            JXCLassPropertyAttribute property = null;
            // Column names are fetched once per call and reused for every membership check below.
            Hashtable cols = rs.ColumnNames();
            // The first call on any instance builds the shared table, and later calls skip this
            // step.
            if (UtiliyExtentions.isNotAssigned(table))
            {
                table = this.GetType().GetClassAllProperty();
            }
            try
            {
                property = table.ContainsKey("BaslangicTarihi") ? table["BaslangicTarihi"] : null;
                // Both guards are needed: the table entry supplies the column name, and the column
                // check keeps GetValue from being asked for a column the record set lacks.
                if (UtiliyExtentions.isAssigned(property) && cols.ContainsKey(property.ColumnName))
                {
                    BaslangicTarihi = rs.GetValue(property);
                }
            }
            catch { BaslangicTarihi = null; }
            try
            {
                property = table.ContainsKey("BitisTarihi") ? table["BitisTarihi"] : null;
                if (UtiliyExtentions.isAssigned(property) && cols.ContainsKey(property.ColumnName))
                {
                    BitisTarihi = rs.GetValue(property);
                }
            }
            catch { BitisTarihi = null; }

            // The enum fields are read outside any try block, so a conversion failure propagates
            // and stops the remaining fields from being read.
            property = table.ContainsKey("PlanlamaTipi") ? table["PlanlamaTipi"] : null;
            if (UtiliyExtentions.isAssigned(property) && cols.ContainsKey(property.ColumnName))
            {
                // The raw value is turned into text with ToString and then mapped to the enum by
                // JTMrpPlanlamaTipiValue.
                PlanlamaTipi = ((string)rs.GetValue(property).ToString()).JTMrpPlanlamaTipiValue();
            }
            try
            {
                property = table.ContainsKey("BazTarihi") ? table["BazTarihi"] : null;
                if (UtiliyExtentions.isAssigned(property) && cols.ContainsKey(property.ColumnName))
                {
                    BazTarihi = rs.GetValue(property);
                }
            }
            catch { BazTarihi = null; }

            property = table.ContainsKey("UrunTipi") ? table["UrunTipi"] : null;
            if (UtiliyExtentions.isAssigned(property) && cols.ContainsKey(property.ColumnName))
            {
                UrunTipi = ((string)rs.GetValue(property).ToString()).JTMrpUrunTipiValue();
            }
            try
            {
                property = table.ContainsKey("BaslangicOncesiSipTarih") ? table["BaslangicOncesiSipTarih"] : null;
                if (UtiliyExtentions.isAssigned(property) && cols.ContainsKey(property.ColumnName))
                {
                    BaslangicOncesiSipTarih = rs.GetValue(property);
                }
            }
            catch { BaslangicOncesiSipTarih = null; }
            // The string and bool fields are likewise unguarded, and each is assigned whatever
            // GetValue returns for its column.
            property = table.ContainsKey("BaslangicSiparisNo") ? table["BaslangicSiparisNo"] : null;
            if (UtiliyExtentions.isAssigned(property) && cols.ContainsKey(property.ColumnName))
            {
                BaslangicSiparisNo = rs.GetValue(property);
            }
            property = table.ContainsKey("BitisSiparisNo") ? table["BitisSiparisNo"] : null;
            if (UtiliyExtentions.isAssigned(property) && cols.ContainsKey(property.ColumnName))
            {
                BitisSiparisNo = rs.GetValue(property);
            }
            property = table.ContainsKey("SiparisBazindaAyrim") ? table["SiparisBazindaAyrim"] : null;
            if (UtiliyExtentions.isAssigned(property) && cols.ContainsKey(property.ColumnName))
            {
                SiparisBazindaAyrim = rs.GetValue(property);
            }
            property = table.ContainsKey("SiparisRevizyonTutSaha") ? table["SiparisRevizyonTutSaha"] : null;
            if (UtiliyExtentions.isAssigned(property) && cols.ContainsKey(property.ColumnName))
            {
                SiparisRevizyonTutSaha = ((string)rs.GetValue(property).ToString()).JTMrpRevizyonTutSahaValue();
            }
            property = table.ContainsKey("Siparis") ? table["Siparis"] : null;
            if (UtiliyExtentions.isAssigned(property) && cols.ContainsKey(property.ColumnName))
            {
                Siparis = ((string)rs.GetValue(property).ToString()).JTMrpSiparisValue();
            }
            property = table.ContainsKey("SadeceOnayliSiparisler") ? table["SadeceOnayliSiparisler"] : null;
            if (UtiliyExtentions.isAssigned(property) && cols.ContainsKey(property.ColumnName))
            {
                SadeceOnayliSiparisler = rs.GetValue(property);
            }
            property = table.ContainsKey("FabrikaKodu") ? table["FabrikaKodu"] : null;
            if (UtiliyExtentions.isAssigned(property) && cols.ContainsKey(property.ColumnName))
            {
                FabrikaKodu = rs.GetValue(property);
            }
            property = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
            if (UtiliyExtentions.isAssigned(property) && cols.ContainsKey(property.ColumnName))
            {
                Aciklama = rs.GetValue(property);
            }
        }
        /// <summary>
        /// Fills this model from a DataRow using the same shared property table. Unlike the NetRS
        /// overload, it checks only that the table has an entry and does not check the row's
        /// columns, so column lookup is left to GetValue.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            if (UtiliyExtentions.isNotAssigned(table))
            {
                table = this.GetType().GetClassAllProperty();
            }

            try
            {
                // Date fields keep the try/null pattern, so a failed read sets only this field to
                // null.
                if (table.ContainsKey("BaslangicTarihi"))
                {
                    BaslangicTarihi = rs.GetValue(table["BaslangicTarihi"]);
                }
            }
            catch { BaslangicTarihi = null; }
            try
            {
                if (table.ContainsKey("BitisTarihi"))
                {
                    BitisTarihi = rs.GetValue(table["BitisTarihi"]);
                }
            }
            catch { BitisTarihi = null; }

            if (table.ContainsKey("PlanlamaTipi"))
            {
                // The value is cast directly to string instead of going through ToString as the
                // NetRS overload does. A value that is not a string throws InvalidCastException,
                // and because there is no try block it propagates.
                PlanlamaTipi = ((string)rs.GetValue(table["PlanlamaTipi"])).JTMrpPlanlamaTipiValue();
            }
            try
            {
                if (table.ContainsKey("BazTarihi"))
                {
                    BazTarihi = rs.GetValue(table["BazTarihi"]);
                }
            }
            catch { BazTarihi = null; }

            if (table.ContainsKey("UrunTipi"))
            {
                UrunTipi = ((string)rs.GetValue(table["UrunTipi"])).JTMrpUrunTipiValue();
            }
            try
            {
                if (table.ContainsKey("BaslangicOncesiSipTarih"))
                {
                    BaslangicOncesiSipTarih = rs.GetValue(table["BaslangicOncesiSipTarih"]);
                }
            }
            catch { BaslangicOncesiSipTarih = null; }
            // Remaining string, bool and enum fields are read without a try block, in declaration
            // order. A failure here leaves the fields already read set and the later ones
            // unchanged.
            if (table.ContainsKey("BaslangicSiparisNo"))
            {
                BaslangicSiparisNo = rs.GetValue(table["BaslangicSiparisNo"]);
            }
            if (table.ContainsKey("BitisSiparisNo"))
            {
                BitisSiparisNo = rs.GetValue(table["BitisSiparisNo"]);
            }
            if (table.ContainsKey("SiparisBazindaAyrim"))
            {
                SiparisBazindaAyrim = rs.GetValue(table["SiparisBazindaAyrim"]);
            }
            if (table.ContainsKey("SiparisRevizyonTutSaha"))
            {
                SiparisRevizyonTutSaha = ((string)rs.GetValue(table["SiparisRevizyonTutSaha"])).JTMrpRevizyonTutSahaValue();
            }
            if (table.ContainsKey("Siparis"))
            {
                Siparis = ((string)rs.GetValue(table["Siparis"])).JTMrpSiparisValue();
            }
            if (table.ContainsKey("SadeceOnayliSiparisler"))
            {
                SadeceOnayliSiparisler = rs.GetValue(table["SadeceOnayliSiparisler"]);
            }
            if (table.ContainsKey("FabrikaKodu"))
            {
                FabrikaKodu = rs.GetValue(table["FabrikaKodu"]);
            }
            if (table.ContainsKey("Aciklama"))
            {
                // Aciklama is the last field read; no later step validates or combines the values
                // gathered above.
                Aciklama = rs.GetValue(table["Aciklama"]);
            }
        }
    }
}
