/*
 * Converts one response line item of an e-document between a JSON-facing model and the NetOpenX
 * EBelgeYanitKalem object, and fills the model from a NetRS record set or a DataRow.
 * ToJson(EBelgeYanitKalem) copies every field across, while ToCom and ToComUpdated write back only
 * the fields the model actually carries. ToComUpdated also skips values that already match. The
 * two row-based ToJson overloads share one lazily built static table of JXCLassPropertyAttribute
 * entries, keyed by property name, which supplies the column mapping for each property. Null
 * properties are left out of serialized JSON.
 */
using Newtonsoft.Json;
using NetOpenX50;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;
using System.Collections;
using System.Collections.Generic;
using System.Data;


namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    ///     e_Document Cevap Kalem  Objesi
    /// </summary>
    public class EDocumentResponseItem : IModel
    {
        /// <summary>
        /// Static, so it is shared by every instance. It is built by whichever row-based ToJson
        /// overload runs first and reused after that; the EBelgeYanitKalem conversions never touch
        /// it.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// None of the conversion methods set or read Meta, so it appears in JSON only when a
        /// caller assigns it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Nullable value types let an absent JSON field stay null, which lets ToCom tell "not
        /// supplied" apart from an explicit 0.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? YanitKalemSiraNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? YanitTeslimMiktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? YanitRetMiktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? YanitEksikMiktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? YanitFazlaMiktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YanitKalemAciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YanitTeslimOlcuBr { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YanitRetOlcuBr { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YanitEksikOlcuBr { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YanitFazlaOlcuBr { get; set; }
        /// <summary>
        /// Unconditional copy: every model property is overwritten, including strings, so earlier
        /// values on this instance are lost.
        /// </summary>
        public void ToJson(EBelgeYanitKalem dal)
        {
            YanitKalemSiraNo = dal.YanitKalemSiraNo; //null olmadığı için kontrol etmeden aktarıyorum
            YanitTeslimMiktar = dal.YanitTeslimMiktar;
            YanitRetMiktar = dal.YanitRetMiktar;
            YanitEksikMiktar = dal.YanitEksikMiktar;
            YanitFazlaMiktar = dal.YanitFazlaMiktar;
            YanitKalemAciklama = dal.YanitKalemAciklama;
            YanitTeslimOlcuBr = dal.YanitTeslimOlcuBr;
            YanitRetOlcuBr = dal.YanitRetOlcuBr;
            YanitEksikOlcuBr = dal.YanitEksikOlcuBr;
            YanitFazlaOlcuBr = dal.YanitFazlaOlcuBr;
        }

        /// <summary>
        /// Partial write-back: a null number or a string rejected by isAssigned is skipped, and the
        /// existing value on dal is kept. For example, a model with only YanitRetMiktar = 2 changes
        /// only dal.YanitRetMiktar.
        /// </summary>
        public void ToCom(ref EBelgeYanitKalem dal)
        {
            if (YanitKalemSiraNo.HasValue)
                dal.YanitKalemSiraNo = YanitKalemSiraNo.Value;
            if (YanitTeslimMiktar.HasValue)
                dal.YanitTeslimMiktar = YanitTeslimMiktar.Value;
            if (YanitRetMiktar.HasValue)
                dal.YanitRetMiktar = YanitRetMiktar.Value;
            if (YanitEksikMiktar.HasValue)
                dal.YanitEksikMiktar = YanitEksikMiktar.Value;
            if (YanitFazlaMiktar.HasValue)
                dal.YanitFazlaMiktar = YanitFazlaMiktar.Value;
            // String fields use isAssigned instead of HasValue, so whether they are written
            // depends on that extension's test and not on a null check alone.
            if (YanitKalemAciklama.isAssigned())
                dal.YanitKalemAciklama = YanitKalemAciklama;
            if (YanitTeslimOlcuBr.isAssigned())
                dal.YanitTeslimOlcuBr = YanitTeslimOlcuBr;
            if (YanitRetOlcuBr.isAssigned())
                dal.YanitRetOlcuBr = YanitRetOlcuBr;
            if (YanitEksikOlcuBr.isAssigned())
                dal.YanitEksikOlcuBr = YanitEksikOlcuBr;
            if (YanitFazlaOlcuBr.isAssigned())
                dal.YanitFazlaOlcuBr = YanitFazlaOlcuBr;
        }

        /// <summary>
        /// Works like ToCom, but each supplied value is assigned only when it differs from the one
        /// already on dal, so unchanged fields are not written to the object at all. For example,
        /// model 5 against dal 5 writes nothing, while model 6 against dal 5 writes 6.
        /// </summary>
        public void ToComUpdated(ref EBelgeYanitKalem dal)
        {
            if (YanitKalemSiraNo.HasValue)
                if (YanitKalemSiraNo.Value != dal.YanitKalemSiraNo)
                    dal.YanitKalemSiraNo = YanitKalemSiraNo.Value;
            // Doubles are compared with exact inequality, so a value that differs only by rounding
            // still counts as changed and is written.
            if (YanitTeslimMiktar.HasValue)
                if (YanitTeslimMiktar.Value != dal.YanitTeslimMiktar)
                    dal.YanitTeslimMiktar = YanitTeslimMiktar.Value;
            if (YanitRetMiktar.HasValue)
                if (YanitRetMiktar.Value != dal.YanitRetMiktar)
                    dal.YanitRetMiktar = YanitRetMiktar.Value;
            if (YanitEksikMiktar.HasValue)
                if (YanitEksikMiktar.Value != dal.YanitEksikMiktar)
                    dal.YanitEksikMiktar = YanitEksikMiktar.Value;
            if (YanitFazlaMiktar.HasValue)
                if (YanitFazlaMiktar.Value != dal.YanitFazlaMiktar)
                    dal.YanitFazlaMiktar = YanitFazlaMiktar.Value;
            // String != in C# compares contents, ordinal and case-sensitive, so "kg" against "KG"
            // is treated as a change.
            if (YanitKalemAciklama.isAssigned() && YanitKalemAciklama != dal.YanitKalemAciklama)
                dal.YanitKalemAciklama = YanitKalemAciklama;
            if (YanitTeslimOlcuBr.isAssigned() && YanitTeslimOlcuBr != dal.YanitTeslimOlcuBr)
                dal.YanitTeslimOlcuBr = YanitTeslimOlcuBr;
            if (YanitRetOlcuBr.isAssigned()  && YanitRetOlcuBr != dal.YanitRetOlcuBr)
                dal.YanitRetOlcuBr = YanitRetOlcuBr;
            if (YanitEksikOlcuBr.isAssigned() && YanitEksikOlcuBr != dal.YanitEksikOlcuBr)
                dal.YanitEksikOlcuBr = YanitEksikOlcuBr;
            if (YanitFazlaOlcuBr.isAssigned() && YanitFazlaOlcuBr != dal.YanitFazlaOlcuBr)
                dal.YanitFazlaOlcuBr = YanitFazlaOlcuBr;
        }

        /// <summary>
        /// Fills the model from the current record of rs. A property is assigned only when the
        /// table has an entry for it and that entry's ColumnName is among the record set's columns.
        /// Properties whose column is missing keep their previous values.
        /// </summary>
        public void ToJson(NetRS rs)
        {
            // Reassigned for each property by the ternary below, so a name missing from the table
            // yields null rather than the previous property's attribute.
            JXCLassPropertyAttribute item = null;
            // Column names are fetched once per call and then used as a lookup for every property
            // check below.
            Hashtable colNames = ModelCommon.ColumnNames(rs);
            // Lazy build on first use; later calls reuse the same table for this type.
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }
            // Pattern repeated for each property: look the name up, then read only if both the
            // mapping and the column exist.
            item = table.ContainsKey("YanitKalemSiraNo") ? table["YanitKalemSiraNo"] : null;
            if (item.isAssigned() && colNames.ContainsKey(item.ColumnName))
                YanitKalemSiraNo = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("YanitTeslimMiktar") ? table["YanitTeslimMiktar"] : null;
            if (item.isAssigned() && colNames.ContainsKey(item.ColumnName))
                YanitTeslimMiktar = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("YanitRetMiktar") ? table["YanitRetMiktar"] : null;
            if (item.isAssigned() && colNames.ContainsKey(item.ColumnName))
                YanitRetMiktar = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("YanitEksikMiktar") ? table["YanitEksikMiktar"] : null;
            if (item.isAssigned() && colNames.ContainsKey(item.ColumnName))
                YanitEksikMiktar = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("YanitFazlaMiktar") ? table["YanitFazlaMiktar"] : null;
            if (item.isAssigned() && colNames.ContainsKey(item.ColumnName))
                YanitFazlaMiktar = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("YanitKalemAciklama") ? table["YanitKalemAciklama"] : null;
            // String properties go through the same GetValue call as the numeric ones; the
            // attribute entry decides how the column is read.
            if (item.isAssigned() && colNames.ContainsKey(item.ColumnName))
                YanitKalemAciklama = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("YanitTeslimOlcuBr") ? table["YanitTeslimOlcuBr"] : null;
            if (item.isAssigned() && colNames.ContainsKey(item.ColumnName))
                YanitTeslimOlcuBr = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("YanitRetOlcuBr") ? table["YanitRetOlcuBr"] : null;
            if (item.isAssigned() && colNames.ContainsKey(item.ColumnName))
                YanitRetOlcuBr = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("YanitEksikOlcuBr") ? table["YanitEksikOlcuBr"] : null;
            if (item.isAssigned() && colNames.ContainsKey(item.ColumnName))
                YanitEksikOlcuBr = ModelCommon.GetValue(rs, item);
            item = table.ContainsKey("YanitFazlaOlcuBr") ? table["YanitFazlaOlcuBr"] : null;
            if (item.isAssigned() && colNames.ContainsKey(item.ColumnName))
                YanitFazlaOlcuBr = ModelCommon.GetValue(rs, item);
        }
        /// <summary>
        /// Unlike the NetRS overload, this one does not check the row's columns. Every property
        /// that has a table entry is assigned from ModelCommon.GetValue, so the row's schema must
        /// match the attribute column names.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // Same shared static table as the NetRS overload, so whichever overload runs first
            // builds it for both.
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }
            if (table.ContainsKey("YanitKalemSiraNo"))
                YanitKalemSiraNo = ModelCommon.GetValue(rs, table["YanitKalemSiraNo"]);
            if (table.ContainsKey("YanitTeslimMiktar"))
                YanitTeslimMiktar = ModelCommon.GetValue(rs, table["YanitTeslimMiktar"]);
            if (table.ContainsKey("YanitRetMiktar"))
                YanitRetMiktar = ModelCommon.GetValue(rs, table["YanitRetMiktar"]);
            if (table.ContainsKey("YanitEksikMiktar"))
                YanitEksikMiktar = ModelCommon.GetValue(rs, table["YanitEksikMiktar"]);
            if (table.ContainsKey("YanitFazlaMiktar"))
                YanitFazlaMiktar = ModelCommon.GetValue(rs, table["YanitFazlaMiktar"]);
            if (table.ContainsKey("YanitKalemAciklama"))
                YanitKalemAciklama = ModelCommon.GetValue(rs, table["YanitKalemAciklama"]);
            if (table.ContainsKey("YanitTeslimOlcuBr"))
                YanitTeslimOlcuBr = ModelCommon.GetValue(rs, table["YanitTeslimOlcuBr"]);
            if (table.ContainsKey("YanitRetOlcuBr"))
                YanitRetOlcuBr = ModelCommon.GetValue(rs, table["YanitRetOlcuBr"]);
            if (table.ContainsKey("YanitEksikOlcuBr"))
                YanitEksikOlcuBr = ModelCommon.GetValue(rs, table["YanitEksikOlcuBr"]);
            // Last mapped field; Meta is not filled from the row in either row-based overload.
            if (table.ContainsKey("YanitFazlaOlcuBr"))
                YanitFazlaOlcuBr = ModelCommon.GetValue(rs, table["YanitFazlaOlcuBr"]);
        }
    }
}
