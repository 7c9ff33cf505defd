/*
 * Maps a document-lock record for invoices between the REST model and three sources: the
 * NetOpenX50 FaturaBelgesiKilitleme object, a NetRS result set and a DataRow. ToJson reads from
 * one of these sources into the nullable properties. ToCom and ToComUpdated write the properties
 * back into a FaturaBelgesiKilitleme passed by ref. The row readers look up columns through a
 * property-to-attribute table that is built by reflection on first use and kept in a static field.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Null properties are left out of JSON output, so a partly filled model serialises only the
    /// values that were read or set.
    /// </summary>
    public class ItemSlipsLocking : DocumentLocking,Core.Interface.IModel
    {
       /// <summary>
       /// Static, so it is shared by every instance; it is filled from GetType() the first time
       /// either row-based ToJson runs, and later calls reuse it.
       /// </summary>
       private static Dictionary<string, JXCLassPropertyAttribute> table;
        public JTFaturaTip BelgeTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBelgeKilitDurumTipi? KilitDurumu { get;  set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTKilitlenecekIslemTipi? KilitlenecekIslem { get;  set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SeciliKullaniciSayisi { get;  set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get;  set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FisNumarasi { get;  set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKodu { get;  set; }

        /// <summary>
        /// Copies every lock value from the object into this model; BelgeTipi and Meta are not
        /// touched here.
        /// </summary>
        public void ToJson(FaturaBelgesiKilitleme dal)
        {
            // The result of ToJEnum is boxed and then unboxed into the nullable model enum. Any
            // exception from the conversion or the cast sets the property to null instead of
            // stopping the copy.
            try
            {
                KilitDurumu = (JTBelgeKilitDurumTipi?)(object)dal.KilitDurumu.ToJEnum();
            }
            catch
            {
                KilitDurumu = null;
            }

                try
                {
                    KilitlenecekIslem = (JTKilitlenecekIslemTipi?)(object)dal.KilitlenecekIslem.ToJEnum();
                }
                catch
                {
                    KilitlenecekIslem = null;
                }

            // Plain fields are copied as they are, including nulls.
            SeciliKullaniciSayisi = dal.SeciliKullaniciSayisi;
            Aciklama = dal.Aciklama;
            FisNumarasi = dal.FisNumarasi;
            CariKodu = dal.CariKodu;

        }
        /// <summary>
        /// Writes to the object only the values this model carries: the enums when they are
        /// non-null, and the strings when isAssigned holds. SeciliKullaniciSayisi is not written,
        /// so the object keeps its existing value for it.
        /// </summary>
        public void ToCom(ref FaturaBelgesiKilitleme dal)
        {
            if (KilitDurumu != null)
            {
                dal.KilitDurumu = (TBelgeKilitDurumTipi)(object)KilitDurumu.Value.ToJEnum();
            }
            if (KilitlenecekIslem != null)
            {
                dal.KilitlenecekIslem = (TKilitlenecekIslemTipi)(object)KilitlenecekIslem.Value.ToJEnum();
            }
            if (Aciklama.isAssigned())
            {
                dal.Aciklama = Aciklama;
            }
            if (FisNumarasi.isAssigned())
            {
                dal.FisNumarasi = FisNumarasi;
            }
            if (CariKodu.isAssigned())
            {
                dal.CariKodu = CariKodu;
            }
        }
        /// <summary>
        /// Same filters as ToCom, but a property is also only assigned when its converted value
        /// differs from what the object already holds, so fields that are equal are left untouched.
        /// </summary>
        public void ToComUpdated(ref FaturaBelgesiKilitleme dal)
        {
            if (KilitDurumu != null)
            {
                // The comparison and the assignment each call ToJEnum, so the conversion runs
                // twice when the values differ.
                if ((TBelgeKilitDurumTipi)(object)KilitDurumu.Value.ToJEnum() != dal.KilitDurumu)
                {
                    dal.KilitDurumu = (TBelgeKilitDurumTipi)(object)KilitDurumu.Value.ToJEnum();
                }
            }
          
            if (KilitlenecekIslem != null)
            {
                if ((TKilitlenecekIslemTipi)(object)KilitlenecekIslem.Value.ToJEnum() != dal.KilitlenecekIslem)
                {
                    dal.KilitlenecekIslem = (TKilitlenecekIslemTipi)(object)KilitlenecekIslem.Value.ToJEnum();
                }
            }

            // For example, Aciklama "x" against an object value of "x" causes no write, while "y"
            // overwrites it.
            if (Aciklama.isAssigned() && Aciklama != dal.Aciklama)
            {
                dal.Aciklama = Aciklama;
            }
            if (FisNumarasi.isAssigned() && FisNumarasi != dal.FisNumarasi)
            {
                dal.FisNumarasi = FisNumarasi;
            }
            if (CariKodu.isAssigned() && CariKodu != dal.CariKodu)
            {
                dal.CariKodu = CariKodu;
            }

        }

        /// <summary>
        /// Fills properties from the current row of a NetRS. A property is set only when the
        /// attribute table has an entry for it and the result set has that entry's ColumnName.
        /// Otherwise the property keeps its previous value.
        /// </summary>
        public void ToJson(NetRS rs)
        {
            JXCLassPropertyAttribute attribute = null;
            // Used as a lookup set of the result set's column names for the ContainsKey checks
            // below.
            Hashtable columns = rs.ColumnNames();

            // Lazily builds the shared reflection table on first call.
            if (table.isNotAssigned())
            {
                table = GetType().GetClassAllProperty();
            }
            attribute = table.ContainsKey("KilitDurumu") ? table["KilitDurumu"] : null;

            // Both conditions are needed. A missing attribute leaves attribute null, and a missing
            // column would make rs.GetValue fail or read the wrong data.
            if (attribute.isAssigned()&&columns.ContainsKey(attribute.ColumnName))
            {

                // The raw value is turned into text with ToString before
                // JTBelgeKilitDurumTipiValue parses it into the enum.
                KilitDurumu = ModelExtentions.JTBelgeKilitDurumTipiValue((string)(rs.GetValue(attribute)).ToString());

            }
            attribute = table.ContainsKey("KilitlenecekIslem") ? table["KilitlenecekIslem"] : null;

            if (attribute.isAssigned()&&columns.ContainsKey(attribute.ColumnName))
            {

                KilitlenecekIslem = ModelExtentions.JTKilitlenecekIslemTipiValue((string)(rs.GetValue(attribute)).ToString());

            }
       
            attribute = table.ContainsKey("SeciliKullaniciSayisi") ? table["SeciliKullaniciSayisi"] : null;

            if (attribute.isAssigned()&&columns.ContainsKey(attribute.ColumnName))
            {

                SeciliKullaniciSayisi = rs.GetValue(attribute);

            }
       
            attribute = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;

            if (attribute.isAssigned()&&columns.ContainsKey(attribute.ColumnName))
            {

                Aciklama = rs.GetValue(attribute);

            }
       
            attribute = table.ContainsKey("FisNumarasi") ? table["FisNumarasi"] : null;

            if (attribute.isAssigned()&&columns.ContainsKey(attribute.ColumnName))
            {

                FisNumarasi = rs.GetValue(attribute);

            }
       
            attribute = table.ContainsKey("CariKodu") ? table["CariKodu"] : null;

            if (attribute.isAssigned()&&columns.ContainsKey(attribute.ColumnName))
            {

                CariKodu = rs.GetValue(attribute);

            }
                                   

        }

        /// <summary>
        /// Reads the same properties from a DataRow. Unlike the NetRS version, it checks only that
        /// the attribute table has the key and not that the row has the column.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            if (table.isNotAssigned())
            {
                table = GetType().GetClassAllProperty();
            }
            if (table.ContainsKey("KilitDurumu"))
            {
				// Here the value is cast straight to string instead of going through ToString, so
				// a stored value that is not a string makes the cast throw.
				KilitDurumu = ModelExtentions.JTBelgeKilitDurumTipiValue((string)(rs.GetValue(table["KilitDurumu"])));
            }
            if (table.ContainsKey("KilitlenecekIslem"))
            {
				KilitlenecekIslem = ModelExtentions.JTKilitlenecekIslemTipiValue((string)(rs.GetValue(table["KilitlenecekIslem"])));
            }
            if (table.ContainsKey("SeciliKullaniciSayisi"))
            {
				SeciliKullaniciSayisi = (rs.GetValue(table["SeciliKullaniciSayisi"]));
            }
            if (table.ContainsKey("Aciklama"))
            {
				Aciklama = (rs.GetValue(table["Aciklama"]));
            }
            if (table.ContainsKey("FisNumarasi"))
            {
				FisNumarasi = (rs.GetValue(table["FisNumarasi"]));
            }
            if (table.ContainsKey("CariKodu"))
            {
				CariKodu = (rs.GetValue(table["CariKodu"]));
            }

        }

    }
}
