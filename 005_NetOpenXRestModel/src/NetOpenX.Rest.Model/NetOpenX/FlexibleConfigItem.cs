/*
 * Moves one stock record's configuration-code fields between the NetOpenX50 YapKodStok object, a
 * NetRS record set, a DataRow and JSON. The ToJson overloads fill the properties from each source.
 * ToCom and ToComUpdated write back only Secim. The NetRS and DataRow readers share a static table
 * that maps property names to column attributes; it is built by reflection on the first call and
 * reused by every instance afterwards. Properties marked with NullValueHandling.Ignore are omitted
 * from serialized JSON while they are null.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public class FlexibleConfigItem : IModel
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Secim { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokAdi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? YapKodVar { get; set; }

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

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? YapKodListCount { get; set; }

        /// <summary>
        /// None of the conversion methods here read or set this list. It has no JsonProperty
        /// attribute, so the null-skipping rule of the other members does not apply to it.
        /// </summary>
        public List<FlexibleConfigCode> FlexibleConfigCodeList;

        /// <summary>
        /// Overwrites each scalar property with the object's current value, whatever it held
        /// before, so earlier values from a record set or row are replaced.
        /// </summary>
        public void ToJson(YapKodStok dal)
        {
            this.Secim = dal.Secim;
            this.StokKodu = dal.StokKodu;
            this.StokAdi = dal.StokAdi;
            this.YapKodVar = dal.YapKodVar;
            this.GrupKodu = dal.GrupKodu;
            this.KOD1 = dal.KOD1;
            this.KOD2 = dal.KOD2;
            this.Kod3 = dal.Kod3;
            this.Kod4 = dal.Kod4;
            this.Kod5 = dal.Kod5;
            this.YapKodListCount = dal.YapKodListCount;
        }

        /// <summary>
        /// When Secim is null, dal is left untouched. Every other property is ignored in this
        /// direction.
        /// </summary>
        public void ToCom(ref YapKodStok dal)
        {
            if (Secim != null)
            {
                dal.Secim = Secim.Value;

            }
        }

        /// <summary>
        /// Assigns only when the value differs. If Secim is true and dal.Secim is already true, no
        /// write is made to dal.
        /// </summary>
        public void ToComUpdated(ref YapKodStok dal)
        {
            if (Secim != null)
            {
                if (Secim.Value != dal.Secim)
                {
                    dal.Secim = Secim.Value;
                }
            }
        }

        /// <summary>
        /// Keyed by property name and filled on the first call to either record reader. Because it
        /// is static, it is shared by all instances of this class.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table;

        public void ToJson(NetRS rs)
        {
            JXCLassPropertyAttribute x = null;
            // Holds the names of the record set's columns. A property is read only when its mapped
            // column is present, so properties without a column keep their earlier values.
            Hashtable columnNames = ModelCommon.ColumnNames(rs);

            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }

            // The same three steps repeat for each property: find its attribute, skip it if the
            // attribute is absent or its ColumnName is missing from rs, otherwise read it. For
            // example, if rs has no GrupKodu column, GrupKodu stays as it was.
            x = (table.ContainsKey("Secim")) ? table["Secim"] : null;
            if (x.isAssigned() && columnNames.ContainsKey(x.ColumnName))
            {
                Secim = ModelCommon.GetValue(rs, x);
            }
            x = (table.ContainsKey("StokKodu")) ? table["StokKodu"] : null;
            if (x.isAssigned() && columnNames.ContainsKey(x.ColumnName))
            {
                StokKodu = ModelCommon.GetValue(rs, x);
            }
            x = (table.ContainsKey("StokAdi")) ? table["StokAdi"] : null;
            if (x.isAssigned() && columnNames.ContainsKey(x.ColumnName))
            {
                StokAdi = ModelCommon.GetValue(rs, x);
            }
            x = (table.ContainsKey("YapKodVar")) ? table["YapKodVar"] : null;
            if (x.isAssigned() && columnNames.ContainsKey(x.ColumnName))
            {
                YapKodVar = ModelCommon.GetValue(rs, x);
            }
            x = (table.ContainsKey("GrupKodu")) ? table["GrupKodu"] : null;
            if (x.isAssigned() && columnNames.ContainsKey(x.ColumnName))
            {
                GrupKodu = ModelCommon.GetValue(rs, x);
            }
            x = (table.ContainsKey("KOD1")) ? table["KOD1"] : null;
            if (x.isAssigned() && columnNames.ContainsKey(x.ColumnName))
            {
                KOD1 = ModelCommon.GetValue(rs, x);
            }
            x = (table.ContainsKey("KOD2")) ? table["KOD2"] : null;
            if (x.isAssigned() && columnNames.ContainsKey(x.ColumnName))
            {
                KOD2 = ModelCommon.GetValue(rs, x);
            }
            x = (table.ContainsKey("Kod3")) ? table["Kod3"] : null;
            if (x.isAssigned() && columnNames.ContainsKey(x.ColumnName))
            {
                Kod3 = ModelCommon.GetValue(rs, x);
            }
            x = (table.ContainsKey("Kod4")) ? table["Kod4"] : null;
            if (x.isAssigned() && columnNames.ContainsKey(x.ColumnName))
            {
                Kod4 = ModelCommon.GetValue(rs, x);
            }
            x = (table.ContainsKey("Kod5")) ? table["Kod5"] : null;
            if (x.isAssigned() && columnNames.ContainsKey(x.ColumnName))
            {
                Kod5 = ModelCommon.GetValue(rs, x);
            }
            x = (table.ContainsKey("YapKodListCount")) ? table["YapKodListCount"] : null;
            if (x.isAssigned() && columnNames.ContainsKey(x.ColumnName))
            {
                YapKodListCount = ModelCommon.GetValue(rs, x);
            }
        }

        /// <summary>
        /// The table is built lazily here too, so either reader may be the first caller. Unlike the
        /// NetRS reader, this one does not check the row's columns. Every property found in the
        /// table is passed straight to GetValue.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }

            if (table.ContainsKey("Secim")) Secim = ModelCommon.GetValue(rs, table["Secim"]);
            if (table.ContainsKey("StokKodu")) StokKodu = ModelCommon.GetValue(rs, table["StokKodu"]);
            if (table.ContainsKey("StokAdi")) StokAdi = ModelCommon.GetValue(rs, table["StokAdi"]);
            if (table.ContainsKey("YapKodVar")) YapKodVar = ModelCommon.GetValue(rs, table["YapKodVar"]);
            if (table.ContainsKey("GrupKodu")) GrupKodu = ModelCommon.GetValue(rs, table["GrupKodu"]);
            if (table.ContainsKey("KOD1")) KOD1 = ModelCommon.GetValue(rs, table["KOD1"]);
            if (table.ContainsKey("KOD2")) KOD2 = ModelCommon.GetValue(rs, table["KOD2"]);
            if (table.ContainsKey("Kod3")) Kod3 = ModelCommon.GetValue(rs, table["Kod3"]);
            if (table.ContainsKey("Kod4")) Kod4 = ModelCommon.GetValue(rs, table["Kod4"]);
            if (table.ContainsKey("Kod5")) Kod5 = ModelCommon.GetValue(rs, table["Kod5"]);
            // No lookup is made for FlexibleConfigCodeList, so a DataRow never fills it.
            // YapKodListCount is the last property mapped.
            if (table.ContainsKey("YapKodListCount")) YapKodListCount = ModelCommon.GetValue(rs, table["YapKodListCount"]);

        }

    }
}
