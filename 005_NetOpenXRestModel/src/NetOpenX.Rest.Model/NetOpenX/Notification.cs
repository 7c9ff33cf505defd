/*
 * Converts a notification between a NetOpenX DorlevelBildirim object, JSON-serialized properties
 * and NetRS or DataRow query rows. The ToJson overloads fill the title, message and send date,
 * either from the COM object or from a row. The row overloads find each property's column through
 * a static table built on first use from the class's property attributes. ToCom copies set values
 * onto the COM object, and ToComUpdated writes only values that differ from it. Date errors are
 * caught and the date is cleared or set to DateTime.MinValue. Meta, Recipients, Attachments and
 * DorlevelLinkList are not read or written by these methods.
 */
using NetOpenX50;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public class Notification : IModel
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Baslik { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Mesaj { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? GonderimTarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<string> Recipients;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<string> Attachments;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<JDorlevelLink> DorlevelLinkList;

        /// <summary>
        /// Shared by all instances and keyed by property name. It is filled by whichever row-based
        /// ToJson call runs first, and later calls reuse it.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        public void ToJson(DorlevelBildirim dal)
        {
            Baslik = dal.Baslik;
            Mesaj = dal.Mesaj;
            // If reading the date from the COM object throws, the date becomes null, so
            // NullValueHandling.Ignore leaves it out of the JSON.
            try
            {
                GonderimTarih = dal.GonderimTarih;
            }
            catch { GonderimTarih = null; }
        }

        public void ToCom(ref DorlevelBildirim dal)
        {
            // Only set values overwrite the COM fields, so a field left out of the request keeps
            // its existing value on the object.
            if (Baslik.isAssigned())
            {
                dal.Baslik = Baslik;
            }
            if (Mesaj.isAssigned())
            {
                dal.Mesaj = Mesaj;
            }
            if(GonderimTarih != null)
            {
                try
                {
                    dal.GonderimTarih = (DateTime)GonderimTarih;
                }
                catch
                {
                    // When the assignment fails, only this object's own date is reset to MinValue.
                    // The COM object keeps whatever date it had.
                    GonderimTarih= DateTime.MinValue;
                }
                
            }
        }
        public void ToComUpdated(ref DorlevelBildirim dal)
        {
            if (Baslik.isAssigned() && (Baslik != dal.Baslik))
            {
                dal.Baslik = Baslik;
            }
            if (Mesaj.isAssigned() && (Mesaj != dal.Mesaj))
            {
                dal.Mesaj = Mesaj;
            }
            if (GonderimTarih != null)
            {
                try
                {
                    // Nullable comparison: the date is written only when it differs from the COM
                    // value. For example, equal dates skip the write entirely.
                    if (GonderimTarih!= dal.GonderimTarih)
                    {
                        dal.GonderimTarih = (DateTime)GonderimTarih;
                    }
                }
                catch (Exception  e) 
                {
                    // When the failure carries this exact message, the assignment is tried once
                    // more. Success returns early and skips the MinValue reset below.
                    if (e.Message == "Not a legal OleAut date.")
                    {
                        try
                        {
                            dal.GonderimTarih = (DateTime)GonderimTarih;
                            return;
                        }
                        catch
                        {
                                
                        }
                       
                    }
                    GonderimTarih = DateTime.MinValue;
                }

            }
        }


        // Only supports NetOpenX.NetRS object
        public void ToJson(NetRS rs)
        {
            JXCLassPropertyAttribute value = null;
            // Holds the column names present in this result set. A property is read only when its
            // mapped column is among them, so a missing column leaves the property unchanged.
            Hashtable colname = ModelCommon.ColumnNames(rs);
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(this.GetType());
            value = table.ContainsKey("Baslik") ? table["Baslik"] : null;
            if (value.isAssigned() && colname.ContainsKey(value.ColumnName))
            {
                Baslik = ModelCommon.GetValue(rs, value);
            }
            value = table.ContainsKey("Mesaj") ? table["Mesaj"] : null;
            if (value.isAssigned() && colname.ContainsKey(value.ColumnName))
            {
                Mesaj = ModelCommon.GetValue(rs, value);
            }
            try
            {
                value = table.ContainsKey("GonderimTarih") ? table["GonderimTarih"] : null;
                if (value.isAssigned() && colname.ContainsKey(value.ColumnName))
                {
                    GonderimTarih = ModelCommon.GetValue(rs, value);
                }
            }
            catch
            {
                GonderimTarih = null;
            }
        }

        // Only supports System.Data.DataRow object
        public void ToJson(System.Data.DataRow rs)
        {
            // Unlike the NetRS overload, this one checks only that the property has a mapping. It
            // does not check that the row has that column.
            if (table.isNotAssigned())
                table = ModelCommon.GetClassAllProperty(this.GetType());
            if (table.ContainsKey("Baslik"))
            {
                Baslik = ModelCommon.GetValue(rs, table["Baslik"]);
            }
            if (table.ContainsKey("Mesaj"))
            {
                Mesaj = ModelCommon.GetValue(rs, table["Mesaj"]);
            }
            try
            {
                if (table.ContainsKey("GonderimTarih"))
                {
                    GonderimTarih = ModelCommon.GetValue(rs, table["GonderimTarih"]);
                }
            }
            catch
            {
                // Any failure while reading the date leaves it null, so it is omitted from the
                // serialized output.
                GonderimTarih = null;
            }
        }
    }
}
