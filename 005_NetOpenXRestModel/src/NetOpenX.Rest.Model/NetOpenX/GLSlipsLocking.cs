/*
 * Maps a journal slip lock record between a JSON-serialized REST model and the
 * YevmiyeFisiKilitleme COM object, and also fills the model from NetRS record sets and DataRow
 * rows. ToJson(dal) reads everything from the COM object. ToCom writes back only the fields the
 * caller supplied, and ToComUpdated writes only those that differ from the object's current
 * values. Both record-set readers look up column mappings in one static property table, built from
 * the class's attributes on first use and shared by every instance afterwards. Null properties are
 * left out of the serialized JSON.
 */
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Data;
using NetOpenX50;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public class GLSlipsLocking : DocumentLocking, IModel
    {
        /// <summary>
        /// Keyed by property name; each entry carries the column name used to read that property
        /// from a record set.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table;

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
        public int? AyKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? YilKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FisNumarasi { get; set; }

        public void ToJson(YevmiyeFisiKilitleme dal)
        {
            // A failed enum conversion only clears this one field, so the rest of the mapping
            // still runs.
            try
            {
                KilitDurumu = (JTBelgeKilitDurumTipi)(dal.KilitDurumu.ToJEnum());

            }
            catch
            {
                KilitDurumu = null;
            }
            try
            {
                KilitlenecekIslem = (JTKilitlenecekIslemTipi)(dal.KilitlenecekIslem.ToJEnum());

            }
            catch
            {
                KilitlenecekIslem = null;
            }
            // SeciliKullaniciSayisi is read here, but neither ToCom nor ToComUpdated writes it
            // back to the COM object.
            SeciliKullaniciSayisi = (dal.SeciliKullaniciSayisi);
            Aciklama = (dal.Aciklama);
            AyKodu = (dal.AyKodu);
            YilKodu = (dal.YilKodu);
            FisNumarasi = dal.FisNumarasi;

        }

        /// <summary>
        /// Null or unassigned properties are skipped, so fields left out of a request keep whatever
        /// value the COM object already holds instead of being overwritten.
        /// </summary>
        public void ToCom(ref YevmiyeFisiKilitleme dal)
        {

            if (KilitDurumu != null)
            {
                // The REST enum is converted back to the COM enum type through ToJEnum and an
                // explicit cast.
                dal.KilitDurumu = (TBelgeKilitDurumTipi)KilitDurumu.Value.ToJEnum();

            }

            if (KilitlenecekIslem != null)
            {
                dal.KilitlenecekIslem = (TKilitlenecekIslemTipi)KilitlenecekIslem.Value.ToJEnum();

            }
            // Strings are copied only when isAssigned reports them set; the nullable numbers and
            // enums use a plain null check instead.
            if (Aciklama.isAssigned())
            {

                dal.Aciklama = (Aciklama);

            };

            if (AyKodu != null)
            {

                dal.AyKodu = (AyKodu.Value);

            }


            if (YilKodu != null)
            {

                dal.YilKodu = (YilKodu.Value);

            }
            if (FisNumarasi.isAssigned())
            {
                dal.FisNumarasi = FisNumarasi;
            }
        }



        /// <summary>
        /// Same filtering as ToCom, but each value is also compared with the COM object's current
        /// one and assigned only when it differs. For example, AyKodu 3 against a dal.AyKodu of 3
        /// writes nothing, while 4 against 3 assigns 4.
        /// </summary>
        public void ToComUpdated(ref YevmiyeFisiKilitleme dal)
        {
            if (KilitDurumu != null)
            {
                // Both sides of the comparison are in COM enum form, so the REST value is
                // converted before comparing.
                if ((TBelgeKilitDurumTipi)KilitDurumu.Value.ToJEnum() != dal.KilitDurumu)
                {
                    dal.KilitDurumu = (TBelgeKilitDurumTipi)KilitDurumu.Value.ToJEnum();
                }
            }

            if (KilitlenecekIslem != null)
            {
                if ((TKilitlenecekIslemTipi)KilitlenecekIslem.Value.ToJEnum() != dal.KilitlenecekIslem)
                {
                    dal.KilitlenecekIslem = (TKilitlenecekIslemTipi)KilitlenecekIslem.Value.ToJEnum();
                }
            }
            if (Aciklama.isAssigned())
            {
                if (Aciklama != dal.Aciklama)
                {
                    dal.Aciklama = (Aciklama);
                }
            }
            if (AyKodu != null)
            {
                if (AyKodu.Value != dal.AyKodu)
                {
                    dal.AyKodu = (AyKodu.Value);
                }
            }
            if (YilKodu != null)
            {
                if (YilKodu.Value != dal.YilKodu)
                {
                    dal.YilKodu = (YilKodu.Value);
                }
            }
            if (FisNumarasi.isAssigned())
            {
                if (FisNumarasi != dal.FisNumarasi)
                {
                    dal.FisNumarasi = FisNumarasi;
                }
            }
        }


        /// <summary>
        /// A property is read only when it has a mapping attribute and its column appears in this
        /// record set, so a query returning fewer columns leaves the other properties untouched.
        /// </summary>
        public void ToJson(NetRS rs)
        {
            JXCLassPropertyAttribute prop = null;
            var columnNames = ModelCommon.ColumnNames(rs);
            // The property table is built once from this type's attributes and then reused by
            // every later call on any instance.
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }

            // Properties without a mapping entry yield a null prop, which the isAssigned check
            // below skips.
            prop = (table.ContainsKey("KilitDurumu") ? table["KilitDurumu"] : null);
            if (prop.isAssigned() && columnNames.ContainsKey(prop.ColumnName))
            {
                // The raw column value is turned into text and then parsed into the REST enum by
                // the string extension.
                KilitDurumu = ((string)ModelCommon.GetValue(rs, prop).ToString()).JTBelgeKilitDurumTipiValue();
            }

            prop = (table.ContainsKey("KilitlenecekIslem") ? table["KilitlenecekIslem"] : null);
            if (prop.isAssigned() && columnNames.ContainsKey(prop.ColumnName))
            {
                KilitlenecekIslem = ((string)ModelCommon.GetValue(rs, prop).ToString()).JTKilitlenecekIslemTipiValue();
            }

            prop = (table.ContainsKey("SeciliKullaniciSayisi") ? table["SeciliKullaniciSayisi"] : null);
            if (prop.isAssigned() && columnNames.ContainsKey(prop.ColumnName))
            {
                SeciliKullaniciSayisi = (ModelCommon.GetValue(rs, prop));
            }

            prop = (table.ContainsKey("Aciklama") ? table["Aciklama"] : null);
            if (prop.isAssigned() && columnNames.ContainsKey(prop.ColumnName))
            {
                Aciklama = (ModelCommon.GetValue(rs, prop));
            }

            prop = (table.ContainsKey("AyKodu") ? table["AyKodu"] : null);
            if (prop.isAssigned() && columnNames.ContainsKey(prop.ColumnName))
            {
                AyKodu = (ModelCommon.GetValue(rs, prop));
            }

            prop = (table.ContainsKey("YilKodu") ? table["YilKodu"] : null);
            if (prop.isAssigned() && columnNames.ContainsKey(prop.ColumnName))
            {
                YilKodu = (ModelCommon.GetValue(rs, prop));
            }

            prop = (table.ContainsKey("FisNumarasi") ? table["FisNumarasi"] : null);
            if (prop.isAssigned() && columnNames.ContainsKey(prop.ColumnName))
            {
                FisNumarasi = (ModelCommon.GetValue(rs, prop));
            }
        }
        /// <summary>
        /// Unlike the NetRS overload, this one does not check that the row contains the column; it
        /// relies only on the property being in the mapping table.
        /// </summary>
        public void ToJson(DataRow rs)
        {


            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }

            if (table.ContainsKey("KilitDurumu"))
            {
                // The value is cast straight to string here, whereas the NetRS overload calls
                // ToString first.
                KilitDurumu = ((string)ModelCommon.GetValue(rs, table["KilitDurumu"])).JTBelgeKilitDurumTipiValue();
            }

            if (table.ContainsKey("KilitlenecekIslem"))
            {
                KilitlenecekIslem = ((string)ModelCommon.GetValue(rs, table["KilitlenecekIslem"])).JTKilitlenecekIslemTipiValue();
            }

            if (table.ContainsKey("SeciliKullaniciSayisi"))
            {
                SeciliKullaniciSayisi = (ModelCommon.GetValue(rs, table["SeciliKullaniciSayisi"]));
            }

            if (table.ContainsKey("Aciklama"))
            {
                Aciklama = (ModelCommon.GetValue(rs, table["Aciklama"]));
            }

            if (table.ContainsKey("AyKodu"))
            {
                AyKodu = (ModelCommon.GetValue(rs, table["AyKodu"]));
            }

            if (table.ContainsKey("YilKodu"))
            {
                YilKodu = (ModelCommon.GetValue(rs, table["YilKodu"]));
            }

            if (table.ContainsKey("FisNumarasi"))
            {
                // Properties are filled in the same order as in the NetRS overload, so both
                // readers produce the same set of fields from equivalent data.
                FisNumarasi = (ModelCommon.GetValue(rs, table["FisNumarasi"]));
            }
        }
    }
}
