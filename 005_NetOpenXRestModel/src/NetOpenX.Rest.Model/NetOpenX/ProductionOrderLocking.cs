/*
 * Maps a production-order lock record between this JSON-facing model and the NetOpenX50
 * `IsEmriKilitleme` COM object, and also fills the model from a `NetRS` record set or a `DataRow`.
 * `ToJson(dal)` copies COM values in, while `ToCom` and `ToComUpdated` write model values back,
 * skipping properties that are not set. The two row-based `ToJson` overloads share a static
 * property-attribute table. That table is built on first use from this class's own properties, and
 * each property's value is then looked up by its name.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;
namespace NetOpenX.Rest.Model.NetOpenX
{
    public class ProductionOrderLocking : DocumentLocking, IModel
    {
        /// <summary>
        /// Static cache from property name to its column attribute, shared by every instance; it
        /// stays unassigned until the first row-based `ToJson` call builds it.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;
        /// <summary>
        /// `NullValueHandling.Ignore` leaves null properties out of serialized JSON, so values
        /// never read or set do not appear in the output.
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
        public string IsEmriNo { get; set; }
        /// <summary>
        /// Every field is read through a cast to the `IIsEmriKilitleme` interface, so `dal` must
        /// implement it or the cast throws.
        /// </summary>
        public void ToJson(NetOpenX50.IsEmriKilitleme dal)
        {
            // If converting the COM enum throws, `KilitDurumu` becomes null and the exception does
            // not leave this method.
            try
            {
                this.KilitDurumu = (JTBelgeKilitDurumTipi)((NetOpenX50.IIsEmriKilitleme)dal).KilitDurumu.ToJEnum();
            }
            catch (Exception)
            {
                this.KilitDurumu = default(JTBelgeKilitDurumTipi?);
            }
            // Same fallback as above: a failed conversion leaves `KilitlenecekIslem` null rather
            // than aborting the copy.
            try
            {
                this.KilitlenecekIslem = (JTKilitlenecekIslemTipi)((NetOpenX50.IIsEmriKilitleme)dal).KilitlenecekIslem.ToJEnum();
            }
            catch (Exception)
            {
                this.KilitlenecekIslem = default(JTKilitlenecekIslemTipi?);
            }
            // These three values are assigned directly, with no conversion or exception handling.
            this.SeciliKullaniciSayisi = ((NetOpenX50.IIsEmriKilitleme)dal).SeciliKullaniciSayisi;
            this.Aciklama = ((NetOpenX50.IIsEmriKilitleme)dal).Aciklama;
            this.IsEmriNo = ((NetOpenX50.IIsEmriKilitleme)dal).IsEmriNo;
        }
        /// <summary>
        /// Writes a value only where the model has one: enums when non-null, strings when
        /// `isAssigned` passes. `SeciliKullaniciSayisi` is never written back here.
        /// </summary>
        public void ToCom(ref NetOpenX50.IsEmriKilitleme dal)
        {
            if (KilitDurumu != null)
            {
                ((NetOpenX50.IIsEmriKilitleme)dal).KilitDurumu = (NetOpenX50.TBelgeKilitDurumTipi)this.KilitDurumu.Value.ToJEnum();
            }
            if (KilitlenecekIslem != null)
            {
                ((NetOpenX50.IIsEmriKilitleme)dal).KilitlenecekIslem = (NetOpenX50.TKilitlenecekIslemTipi)this.KilitlenecekIslem.Value.ToJEnum();
            }
            if (UtiliyExtentions.isAssigned(this.Aciklama))
            {
                ((NetOpenX50.IIsEmriKilitleme)dal).Aciklama = this.Aciklama;
            }
            if (UtiliyExtentions.isAssigned(this.IsEmriNo))
            {
                ((NetOpenX50.IIsEmriKilitleme)dal).IsEmriNo = this.IsEmriNo;
            }
        }
        /// <summary>
        /// Same rules as `ToCom`, but each value is first compared with the current COM value and
        /// assigned only when the two differ.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.IsEmriKilitleme dal)
        {
            if (KilitDurumu != null)
            {
                // The model enum goes through `ToJEnum` and a cast to the COM enum type before
                // comparing, so both sides are compared as COM enum values.
                if ((NetOpenX50.TBelgeKilitDurumTipi)this.KilitDurumu.Value.ToJEnum() != ((NetOpenX50.IIsEmriKilitleme)dal).KilitDurumu)
                {
                    ((NetOpenX50.IIsEmriKilitleme)dal).KilitDurumu = (NetOpenX50.TBelgeKilitDurumTipi)this.KilitDurumu.Value.ToJEnum();
                }
            }
            if (KilitlenecekIslem != null)
            {
                if ((NetOpenX50.TKilitlenecekIslemTipi)this.KilitlenecekIslem.Value.ToJEnum() != ((NetOpenX50.IIsEmriKilitleme)dal).KilitlenecekIslem)
                {
                    ((NetOpenX50.IIsEmriKilitleme)dal).KilitlenecekIslem = (NetOpenX50.TKilitlenecekIslemTipi)this.KilitlenecekIslem.Value.ToJEnum();
                }
            }
            if (UtiliyExtentions.isAssigned(this.Aciklama))
            {
                if (this.Aciklama != ((NetOpenX50.IIsEmriKilitleme)dal).Aciklama)
                {
                    ((NetOpenX50.IIsEmriKilitleme)dal).Aciklama = this.Aciklama;
                }
            }
            if (UtiliyExtentions.isAssigned(this.IsEmriNo))
            {
                if (this.IsEmriNo != ((NetOpenX50.IIsEmriKilitleme)dal).IsEmriNo)
                {
                    ((NetOpenX50.IIsEmriKilitleme)dal).IsEmriNo = this.IsEmriNo;
                }
            }
        }
        /// <summary>
        /// Fills a property only when the table has an attribute for it and the record set has that
        /// attribute's column; otherwise the property keeps its prior value.
        /// </summary>
        public void ToJson(NetOpenX50.NetRS rs)
        {
            JXCLassPropertyAttribute atts = null;
            Hashtable columnNames = ModelCommon.ColumnNames(rs);
            // The first call on any instance builds the shared table; later calls reuse it.
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }
            // `atts` is null when the property has no entry, and the `isAssigned` check below then
            // skips it.
            atts = table.ContainsKey("KilitDurumu") ? table["KilitDurumu"] : null;
            if ((atts.isAssigned() && columnNames.ContainsKey(atts.ColumnName)))
            {
                // The raw value is turned into a string and parsed into the enum by an extension
                // method.
                this.KilitDurumu = ((string)ModelCommon.GetValue(rs, atts).ToString()).JTBelgeKilitDurumTipiValue();
            }
            atts = table.ContainsKey("KilitlenecekIslem") ? table["KilitlenecekIslem"] : null;
            if ((atts.isAssigned() && columnNames.ContainsKey(atts.ColumnName)))
            {
                this.KilitlenecekIslem = ((string)ModelCommon.GetValue(rs, atts).ToString()).JTKilitlenecekIslemTipiValue();
            }
            atts = table.ContainsKey("SeciliKullaniciSayisi") ? table["SeciliKullaniciSayisi"] : null;
            if ((atts.isAssigned() && columnNames.ContainsKey(atts.ColumnName)))
            {
                this.SeciliKullaniciSayisi = ModelCommon.GetValue(rs, atts);
            }
            atts = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
            if ((atts.isAssigned() && columnNames.ContainsKey(atts.ColumnName)))
            {
                this.Aciklama = ModelCommon.GetValue(rs, atts);
            }
            atts = table.ContainsKey("IsEmriNo") ? table["IsEmriNo"] : null;
            if ((atts.isAssigned() && columnNames.ContainsKey(atts.ColumnName)))
            {
                this.IsEmriNo = ModelCommon.GetValue(rs, atts);
            }
        }
        /// <summary>
        /// Unlike the `NetRS` overload, this one checks only that the table has the property, not
        /// that the row has a matching column.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }
            if (table.ContainsKey("KilitDurumu"))
            {
                // The value is cast to string, not converted with `ToString`, so a non-string
                // value throws `InvalidCastException` here.
                this.KilitDurumu = ((string)ModelCommon.GetValue(rs, table["KilitDurumu"])).JTBelgeKilitDurumTipiValue();
            }
            if (table.ContainsKey("KilitlenecekIslem"))
            {
                this.KilitlenecekIslem = ((string)ModelCommon.GetValue(rs, table["KilitlenecekIslem"])).JTKilitlenecekIslemTipiValue();
            }
            if (table.ContainsKey("SeciliKullaniciSayisi"))
            {
                // Assigned straight from `GetValue` with no conversion, as are the two strings
                // below.
                this.SeciliKullaniciSayisi = ModelCommon.GetValue(rs, table["SeciliKullaniciSayisi"]);
            }
            if (table.ContainsKey("Aciklama"))
            {
                this.Aciklama = ModelCommon.GetValue(rs, table["Aciklama"]);
            }
            if (table.ContainsKey("IsEmriNo"))
            {
                this.IsEmriNo = ModelCommon.GetValue(rs, table["IsEmriNo"]);
            }
        }
    }
}
