/*
 * Maps one result record between an IsEmriDengelemeSonuc object, a NetRS record set or a DataRow
 * and a JSON-serializable model whose properties are all nullable. The ToJson overloads fill this
 * model. The IsEmriDengelemeSonuc overload copies properties directly. The NetRS and DataRow
 * overloads look up each property's column metadata in a static table, which is built by
 * reflection on the first such call and then shared by every instance. ToCom and ToComUpdated go
 * the other way and write only Secim and GuncellenecekSaha back into the object.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Extention;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX50;
namespace NetOpenX.Rest.Model.NetOpenX
{
    public class ProductionOrderBalancingResult : IModel
    {
        /// <summary>
        /// Maps a property name to its JXCLassPropertyAttribute, whose ColumnName tells which
        /// record-set or row column feeds that property. It is filled once from this type's
        /// properties and reused afterwards.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table;
        /// <summary>
        /// With NullValueHandling.Ignore, a property left null is left out of the serialized JSON
        /// entirely instead of being written as null, and every property here follows the same
        /// pattern.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IsEmriNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokIsim { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IslemTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? EskiTeslimTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? TeslimTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? EskiMiktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DepoKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? CikisDepoKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SiparisNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SipKont { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YeniSiparisNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? YeniSipKont { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Secim { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Enums.JTDengelemeGuncellenecekSaha? GuncellenecekSaha { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YeniMusSipNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EskiMusSipNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? YeniMusSipKont { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? EskiMusSipKont { get; set; }

        /// <summary>
        /// Copies every property except Meta from the object in declaration order, so a caller gets
        /// a full snapshot of the record.
        /// </summary>
        public void ToJson(IsEmriDengelemeSonuc dal)
        {
            this.IsEmriNo = dal.IsEmriNo;
            this.StokKodu = dal.StokKodu;
            this.StokIsim = dal.StokIsim;
            this.IslemTipi = dal.IslemTipi;
            // Reading the date getter is wrapped so that a throwing getter yields a null date and
            // the remaining properties are still copied, instead of aborting the whole mapping.
            try
            {
                this.EskiTeslimTarihi = dal.EskiTeslimTarihi;
            }
            catch (Exception e)
            {
                this.EskiTeslimTarihi = null;
            }
            // Same guard as for EskiTeslimTarihi: a failed read leaves TeslimTarihi null and
            // copying continues.
            try
            {
                this.TeslimTarihi = dal.TeslimTarihi;
            }
            catch (Exception e)
            {
                this.TeslimTarihi = null;
            }
            this.EskiMiktar = dal.EskiMiktar;
            this.Miktar = dal.Miktar;
            this.DepoKodu = dal.DepoKodu;
            this.CikisDepoKodu = dal.CikisDepoKodu;
            this.SiparisNo = dal.SiparisNo;
            this.SipKont = dal.SipKont;
            this.YeniSiparisNo = dal.YeniSiparisNo;
            this.YeniSipKont = dal.YeniSipKont;
            this.Secim = dal.Secim;
            // ToJEnum converts the object's enum value into the model's
            // Enums.JTDengelemeGuncellenecekSaha. If that conversion throws, the property is set
            // to null rather than failing the copy.
            try
            {
                this.GuncellenecekSaha = ((Enums.JTDengelemeGuncellenecekSaha?)dal.GuncellenecekSaha.ToJEnum());
            }
            catch (Exception e)
            {
                this.GuncellenecekSaha = null;
            }
            this.YeniMusSipNo = dal.YeniMusSipNo;
            this.EskiMusSipNo = dal.EskiMusSipNo;
            this.YeniMusSipKont = dal.YeniMusSipKont;
            this.EskiMusSipKont = dal.EskiMusSipKont;
        }

        /// <summary>
        /// Writes back only the two properties this method handles; all other fields of dal stay as
        /// they were. A null property is skipped, so a request that supplies only Secim changes
        /// Secim alone. dal is passed by ref so callers see the assignments on their variable.
        /// </summary>
        public void ToCom(ref IsEmriDengelemeSonuc dal)
        {
            if (this.Secim.HasValue)
            {
                dal.Secim = this.Secim.Value;
            }
            if (this.GuncellenecekSaha.HasValue)
            {
                // ToJEnum maps the model enum back to a value that is then cast to the object's
                // TDengelemeGuncellenecekSaha type, the reverse of the conversion in ToJson.
                dal.GuncellenecekSaha = ((TDengelemeGuncellenecekSaha)this.GuncellenecekSaha.Value.ToJEnum());
            }
        }

        /// <summary>
        /// Behaves like ToCom but assigns a property only when the incoming value differs from the
        /// current one. For example, Secim true over an existing true leaves dal untouched, while
        /// false over true writes false.
        /// </summary>
        public void ToComUpdated(ref IsEmriDengelemeSonuc dal)
        {
            if (this.Secim.HasValue)
            {
                if (this.Secim.Value != dal.Secim)
                    dal.Secim = this.Secim.Value;
            }
            if (this.GuncellenecekSaha.HasValue)
            {
                // The model enum is converted and cast before comparing, so both sides of the
                // inequality are TDengelemeGuncellenecekSaha values.
                if ((TDengelemeGuncellenecekSaha)this.GuncellenecekSaha.Value.ToJEnum() != dal.GuncellenecekSaha)
                    dal.GuncellenecekSaha = ((TDengelemeGuncellenecekSaha)this.GuncellenecekSaha.Value.ToJEnum());
            }
        }
        /// <summary>
        /// Fills the model from the record set's current position. A property is set only when the
        /// table has metadata for it and the record set actually returns its column, so absent
        /// columns leave the property at its prior value, null on a new instance.
        /// </summary>
        public void ToJson(NetRS rs)
        {
            JXCLassPropertyAttribute  pdesc = null;
            // Column names are collected once per call into a hashtable, so each property check
            // below is a key lookup rather than a scan of the record set.
            Hashtable columns = ModelCommon.ColumnNames(rs);
            // The table is built by the first ToJson(NetRS) or ToJson(DataRow) call on any
            // instance and is then reused by later calls.
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(this.GetType());
            // pdesc becomes null when the property has no metadata entry. isAssigned then guards
            // against reading its ColumnName.
            pdesc = table.ContainsKey("IsEmriNo") ? table["IsEmriNo"] : null;
            if (pdesc.isAssigned() && columns.ContainsKey(pdesc.ColumnName))
                this.IsEmriNo = ModelCommon.GetValue(rs, pdesc);
            pdesc = table.ContainsKey("StokKodu") ? table["StokKodu"] : null;
            if (pdesc.isAssigned() && columns.ContainsKey(pdesc.ColumnName))
                this.StokKodu = ModelCommon.GetValue(rs, pdesc);
            pdesc = table.ContainsKey("StokIsim") ? table["StokIsim"] : null;
            if (pdesc.isAssigned() && columns.ContainsKey(pdesc.ColumnName))
                this.StokIsim = ModelCommon.GetValue(rs, pdesc);
            pdesc = table.ContainsKey("IslemTipi") ? table["IslemTipi"] : null;
            if (pdesc.isAssigned() && columns.ContainsKey(pdesc.ColumnName))
                this.IslemTipi = ModelCommon.GetValue(rs, pdesc);
            // As in the object overload, a date that cannot be read or converted is set to null
            // and the rest of the record is still read.
            try
            {
                pdesc = table.ContainsKey("EskiTeslimTarihi") ? table["EskiTeslimTarihi"] : null;
                if (pdesc.isAssigned() && columns.ContainsKey(pdesc.ColumnName))
                    this.EskiTeslimTarihi = ModelCommon.GetValue(rs, pdesc);
            }
            catch (Exception e)
            {
                this.EskiTeslimTarihi = null;
            }
            try
            {
                pdesc = table.ContainsKey("TeslimTarihi") ? table["TeslimTarihi"] : null;
                if (pdesc.isAssigned() && columns.ContainsKey(pdesc.ColumnName))
                    this.TeslimTarihi = ModelCommon.GetValue(rs, pdesc);
            }
            catch (Exception e)
            {
                this.TeslimTarihi = null;
            }
            // The numeric, code and order properties follow the same lookup-then-read pattern and
            // are assigned the value GetValue returns for that column.
            pdesc = table.ContainsKey("EskiMiktar") ? table["EskiMiktar"] : null;
            if (pdesc.isAssigned() && columns.ContainsKey(pdesc.ColumnName))
                this.EskiMiktar = ModelCommon.GetValue(rs, pdesc);
            pdesc = table.ContainsKey("Miktar") ? table["Miktar"] : null;
            if (pdesc.isAssigned() && columns.ContainsKey(pdesc.ColumnName))
                this.Miktar = ModelCommon.GetValue(rs, pdesc);
            pdesc = table.ContainsKey("DepoKodu") ? table["DepoKodu"] : null;
            if (pdesc.isAssigned() && columns.ContainsKey(pdesc.ColumnName))
                this.DepoKodu = ModelCommon.GetValue(rs, pdesc);
            pdesc = table.ContainsKey("CikisDepoKodu") ? table["CikisDepoKodu"] : null;
            if (pdesc.isAssigned() && columns.ContainsKey(pdesc.ColumnName))
                this.CikisDepoKodu = ModelCommon.GetValue(rs, pdesc);
            pdesc = table.ContainsKey("SiparisNo") ? table["SiparisNo"] : null;
            if (pdesc.isAssigned() && columns.ContainsKey(pdesc.ColumnName))
                this.SiparisNo = ModelCommon.GetValue(rs, pdesc);
            pdesc = table.ContainsKey("SipKont") ? table["SipKont"] : null;
            if (pdesc.isAssigned() && columns.ContainsKey(pdesc.ColumnName))
                this.SipKont = ModelCommon.GetValue(rs, pdesc);
            pdesc = table.ContainsKey("YeniSiparisNo") ? table["YeniSiparisNo"] : null;
            if (pdesc.isAssigned() && columns.ContainsKey(pdesc.ColumnName))
                this.YeniSiparisNo = ModelCommon.GetValue(rs, pdesc);
            pdesc = table.ContainsKey("YeniSipKont") ? table["YeniSipKont"] : null;
            if (pdesc.isAssigned() && columns.ContainsKey(pdesc.ColumnName))
                this.YeniSipKont = ModelCommon.GetValue(rs, pdesc);
            pdesc = table.ContainsKey("Secim") ? table["Secim"] : null;
            if (pdesc.isAssigned() && columns.ContainsKey(pdesc.ColumnName))
                this.Secim = ModelCommon.GetValue(rs, pdesc);
            // This column's value is turned into text with ToString and then parsed by
            // JTDengelemeGuncellenecekSahaValue into the model enum, instead of being assigned
            // directly like the other properties.
            pdesc = table.ContainsKey("GuncellenecekSaha") ? table["GuncellenecekSaha"] : null;
            if (pdesc.isAssigned() && columns.ContainsKey(pdesc.ColumnName))
                this.GuncellenecekSaha = ModelExtentions.JTDengelemeGuncellenecekSahaValue((string)ModelCommon.GetValue(rs, pdesc).ToString());
            pdesc = table.ContainsKey("YeniMusSipNo") ? table["YeniMusSipNo"] : null;
            if (pdesc.isAssigned() && columns.ContainsKey(pdesc.ColumnName))
                this.YeniMusSipNo = ModelCommon.GetValue(rs, pdesc);
            pdesc = table.ContainsKey("EskiMusSipNo") ? table["EskiMusSipNo"] : null;
            if (pdesc.isAssigned() && columns.ContainsKey(pdesc.ColumnName))
                this.EskiMusSipNo = ModelCommon.GetValue(rs, pdesc);
            pdesc = table.ContainsKey("YeniMusSipKont") ? table["YeniMusSipKont"] : null;
            if (pdesc.isAssigned() && columns.ContainsKey(pdesc.ColumnName))
                this.YeniMusSipKont = ModelCommon.GetValue(rs, pdesc);
            // EskiMusSipKont is the last property read; Meta is never filled by this overload.
            pdesc = table.ContainsKey("EskiMusSipKont") ? table["EskiMusSipKont"] : null;
            if (pdesc.isAssigned() && columns.ContainsKey(pdesc.ColumnName))
                this.EskiMusSipKont = ModelCommon.GetValue(rs, pdesc);
        }
        /// <summary>
        /// Fills the model from a DataRow. Unlike the NetRS overload, it checks only that the table
        /// has an entry for a property, not that the row's table contains the column, and passes
        /// the attribute straight to ModelCommon.GetValue.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // Uses the same shared table as the NetRS overload, so whichever overload runs first
            // builds it.
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(this.GetType());

            if (table.ContainsKey("IsEmriNo"))
                this.IsEmriNo = ModelCommon.GetValue(rs, table["IsEmriNo"]);
            if (table.ContainsKey("StokKodu"))
                this.StokKodu = ModelCommon.GetValue(rs, table["StokKodu"]);
            if (table.ContainsKey("StokIsim"))
                this.StokIsim = ModelCommon.GetValue(rs, table["StokIsim"]);
            if (table.ContainsKey("IslemTipi"))
                this.IslemTipi = ModelCommon.GetValue(rs, table["IslemTipi"]);
            // A date read or conversion that throws leaves EskiTeslimTarihi null without stopping
            // the remaining assignments.
            try
            {
                if (table.ContainsKey("EskiTeslimTarihi"))
                    this.EskiTeslimTarihi = ModelCommon.GetValue(rs, table["EskiTeslimTarihi"]);
            }
            catch (Exception e)
            {
                this.EskiTeslimTarihi = null;
            }
            // Same guard for TeslimTarihi: on failure it becomes null and mapping goes on.
            try
            {
                if (table.ContainsKey("TeslimTarihi"))
                    this.TeslimTarihi = ModelCommon.GetValue(rs, table["TeslimTarihi"]);
            }
            catch (Exception e)
            {
                this.TeslimTarihi = null;
            }
            // From here the remaining properties are copied unguarded, each assigned whatever
            // GetValue returns for its metadata entry.
            if (table.ContainsKey("EskiMiktar"))
                this.EskiMiktar = ModelCommon.GetValue(rs, table["EskiMiktar"]);
            if (table.ContainsKey("Miktar"))
                this.Miktar = ModelCommon.GetValue(rs, table["Miktar"]);
            if (table.ContainsKey("DepoKodu"))
                this.DepoKodu = ModelCommon.GetValue(rs, table["DepoKodu"]);
            if (table.ContainsKey("CikisDepoKodu"))
                this.CikisDepoKodu = ModelCommon.GetValue(rs, table["CikisDepoKodu"]);
            if (table.ContainsKey("SiparisNo"))
                this.SiparisNo = ModelCommon.GetValue(rs, table["SiparisNo"]);
            if (table.ContainsKey("SipKont"))
                this.SipKont = ModelCommon.GetValue(rs, table["SipKont"]);
            if (table.ContainsKey("YeniSiparisNo"))
                this.YeniSiparisNo = ModelCommon.GetValue(rs, table["YeniSiparisNo"]);
            if (table.ContainsKey("YeniSipKont"))
                this.YeniSipKont = ModelCommon.GetValue(rs, table["YeniSipKont"]);
            if (table.ContainsKey("Secim"))
                this.Secim = ModelCommon.GetValue(rs, table["Secim"]);
            // Here the value is cast to string before JTDengelemeGuncellenecekSahaValue parses it
            // into the enum, whereas the NetRS overload calls ToString on it.
            if (table.ContainsKey("GuncellenecekSaha"))
                this.GuncellenecekSaha = ((string)ModelCommon.GetValue(rs, table["GuncellenecekSaha"])).JTDengelemeGuncellenecekSahaValue();
            if (table.ContainsKey("YeniMusSipNo"))
                this.YeniMusSipNo = ModelCommon.GetValue(rs, table["YeniMusSipNo"]);
            if (table.ContainsKey("EskiMusSipNo"))
                this.EskiMusSipNo = ModelCommon.GetValue(rs, table["EskiMusSipNo"]);
            if (table.ContainsKey("YeniMusSipKont"))
                this.YeniMusSipKont = ModelCommon.GetValue(rs, table["YeniMusSipKont"]);
            // EskiMusSipKont closes the mapping; as in the other overloads, Meta is left as it
            // was.
            if (table.ContainsKey("EskiMusSipKont"))
                this.EskiMusSipKont = ModelCommon.GetValue(rs, table["EskiMusSipKont"]);
        }
    }
}
