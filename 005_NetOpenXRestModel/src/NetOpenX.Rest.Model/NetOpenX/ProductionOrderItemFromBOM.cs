/*
 * Carries one RecetedenIsemriSecim entry as a JSON model, and any property left null is dropped
 * from the JSON output. Values come in from three sources: the NetOpenX50 object itself, a NetRS
 * record set, or a DataRow. The record set and DataRow paths map columns to properties through an
 * attribute table that is built once and shared by every instance. Going the other way, only Secim
 * is ever written back to the NetOpenX50 object, so every other property flows one way only.
 */
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using NetOpenX.Rest.Utils;

using NetOpenX50;

namespace NetOpenX.Rest.Model.NetOpenX {
    public class ProductionOrderItemFromBOM: IModel {
        /// <summary>
        /// Maps each property name to its JXCLassPropertyAttribute, whose ColumnName links the
        /// property to a result column. It stays null until the first record set or DataRow ToJson
        /// call builds it from this type, and all instances reuse it after that.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// No method in this class sets Meta, so it stays null, and is left out of the JSON, until
        /// a caller assigns it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Core.Models.DTO.Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<bool> Secim { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String StokKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String StokAdi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String YapKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String MamulKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public String MamulYapKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<DateTime> Tarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<double> Miktar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<int> Id { get; set; }
        /// <summary>
        /// Copies every property except Meta from the NetOpenX50 object. Only the Tarih read is
        /// wrapped in a try, so a failing date read leaves Tarih null and the copy goes on, while a
        /// failure on any other property propagates to the caller.
        /// </summary>
        public void ToJson(NetOpenX50.RecetedenIsemriSecim dal)
        {

            Secim = dal.Secim;
            StokKodu = dal.StokKodu;
            StokAdi = dal.StokAdi;
            YapKod = dal.YapKod;
            MamulKodu = dal.MamulKodu;
            MamulYapKod = dal.MamulYapKod;
            try
            {
                Tarih = dal.Tarih;
            }
            catch
            {
                Tarih = null;
            }
            Miktar = dal.Miktar;
            Id = dal.Id;
        }
        /// <summary>
        /// Writes back only Secim. A null Secim means the object keeps its own value, and no other
        /// property is ever pushed.
        /// </summary>
        public void ToCom(ref NetOpenX50.RecetedenIsemriSecim dal)
        {
            if (Secim != null)
            {
                dal.Secim = (bool)Secim;
            }
        }
        /// <summary>
        /// Like ToCom, but it also skips the write when the value already matches. For example,
        /// Secim true with dal.Secim true leaves dal untouched.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.RecetedenIsemriSecim dal)
        {
            if (Secim != null)
            {
                if (Secim != dal.Secim)
                {
                    dal.Secim = (bool)Secim;
                }
            }
        }

        /// <summary>
        /// Fills properties from the current NetRS record. A property is set only when table has an
        /// entry for it and that entry's ColumnName is among the record set's columns. Otherwise
        /// the property keeps its previous value, so a reused instance can carry values over from
        /// an earlier record.
        /// </summary>
        public void ToJson(NetRS rs)
        {
            JXCLassPropertyAttribute prop = null;
            // Column names are collected on every call, so each record set is checked against its
            // own columns.
            System.Collections.Hashtable columnNames = ModelCommon.ColumnNames(rs);

            // Builds the shared attribute table on the first call from any instance.
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }


            prop = table.ContainsKey("Secim") ? table["Secim"] : null;
            if (prop.isAssigned() && columnNames.ContainsKey(prop.ColumnName))
                Secim = ModelCommon.GetValue(rs, prop);



            prop = table.ContainsKey("StokKodu") ? table["StokKodu"] : null;
            if (prop.isAssigned() && columnNames.ContainsKey(prop.ColumnName))
                StokKodu = ModelCommon.GetValue(rs, prop);



            prop = table.ContainsKey("StokAdi") ? table["StokAdi"] : null;
            if (prop.isAssigned() && columnNames.ContainsKey(prop.ColumnName))
                StokAdi = ModelCommon.GetValue(rs, prop);



            prop = table.ContainsKey("YapKod") ? table["YapKod"] : null;
            if (prop.isAssigned() && columnNames.ContainsKey(prop.ColumnName))
                YapKod = ModelCommon.GetValue(rs, prop);



            prop = table.ContainsKey("MamulKodu") ? table["MamulKodu"] : null;
            if (prop.isAssigned() && columnNames.ContainsKey(prop.ColumnName))
                MamulKodu = ModelCommon.GetValue(rs, prop);



            prop = table.ContainsKey("MamulYapKod") ? table["MamulYapKod"] : null;
            if (prop.isAssigned() && columnNames.ContainsKey(prop.ColumnName))
                MamulYapKod = ModelCommon.GetValue(rs, prop);



            // If reading the date fails, Tarih becomes null instead of the exception ending the
            // whole fill.
            try
            {
                prop = table.ContainsKey("Tarih") ? table["Tarih"] : null;
                if (prop.isAssigned() && columnNames.ContainsKey(prop.ColumnName))
                    Tarih = ModelCommon.GetValue(rs, prop);
            }
            catch
            {
                Tarih = null;
            }


            prop = table.ContainsKey("Miktar") ? table["Miktar"] : null;
            if (prop.isAssigned() && columnNames.ContainsKey(prop.ColumnName))
                Miktar = ModelCommon.GetValue(rs, prop);



            prop = table.ContainsKey("Id") ? table["Id"] : null;
            if (prop.isAssigned() && columnNames.ContainsKey(prop.ColumnName))
                Id = ModelCommon.GetValue(rs, prop);

        }

        /// <summary>
        /// Uses the same attribute mapping as the NetRS overload, but only checks that table has an
        /// entry, not that the row contains the column.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }


            if (table.ContainsKey("Secim"))
                Secim = ModelCommon.GetValue(rs, table["Secim"]);



            if (table.ContainsKey("StokKodu"))
                StokKodu = ModelCommon.GetValue(rs, table["StokKodu"]);



            if (table.ContainsKey("StokAdi"))
                StokAdi = ModelCommon.GetValue(rs, table["StokAdi"]);



            if (table.ContainsKey("YapKod"))
                YapKod = ModelCommon.GetValue(rs, table["YapKod"]);



            if (table.ContainsKey("MamulKodu"))
                MamulKodu = ModelCommon.GetValue(rs, table["MamulKodu"]);



            if (table.ContainsKey("MamulYapKod"))
                MamulYapKod = ModelCommon.GetValue(rs, table["MamulYapKod"]);



            // As in the NetRS overload, a failing Tarih read yields null instead of an exception.
            try
            {
                if (table.ContainsKey("Tarih"))
                    Tarih = ModelCommon.GetValue(rs, table["Tarih"]);
            }
            catch
            {
                Tarih = null;
            }


            if (table.ContainsKey("Miktar"))
                Miktar = ModelCommon.GetValue(rs, table["Miktar"]);



            if (table.ContainsKey("Id"))
                Id = ModelCommon.GetValue(rs, table["Id"]);

        }
    }
}
