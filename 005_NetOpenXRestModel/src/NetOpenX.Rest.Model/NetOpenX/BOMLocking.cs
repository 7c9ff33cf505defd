/*
 * Converts lock settings for ReceteKaydiKilitleme records between the COM object, NetRS record
 * sets, DataRow rows and this JSON model. The ToJson overloads fill the model's nullable
 * properties. ToCom writes set values back onto a COM object, and ToComUpdated writes only the
 * values that differ from it. Both row readers share one static property-to-column table, which is
 * built on first use, and JSON output leaves out null properties.
 */
namespace NetOpenX.Rest.Model.NetOpenX
{
    using Newtonsoft.Json;
    using global::NetOpenX.Rest.Core.Extention;
    using global::NetOpenX.Rest.Core.Interface;
    using global::NetOpenX.Rest.Core.Models.Attributes;
    using global::NetOpenX.Rest.Core.Models.DTO;
    using global::NetOpenX.Rest.Model.Enums;
    using System.Collections;
    using System.Collections.Generic;
    using NetOpenX50;
    using global::NetOpenX.Rest.Core.Models;
    using System.Data;
    using global::NetOpenX.Rest.Utils;

    /// <summary>
    /// ClassName : BOMLocking
    /// </summary>
    public class BOMLocking : DocumentLocking, IModel
    {
        /// <summary>
        /// Column metadata keyed by property name, shared by every instance. The first row-reading
        /// ToJson call builds it from this type's properties, and later calls reuse it.
        /// </summary>
        static Dictionary<string, JXCLassPropertyAttribute> table = null;

        /// <summary>
        /// No method here sets Meta, so it appears in JSON only when a caller assigns it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        /// <summary>
        /// Kilit Durumu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBelgeKilitDurumTipi? KilitDurumu { get; set; }

        /// <summary>
        /// Kilitlenecek İşlem
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTKilitlenecekIslemTipi? KilitlenecekIslem { get; set; }

        /// <summary>
        /// Seçili Kullanıcı Sayısı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SeciliKullaniciSayisi { get; set; }

        /// <summary>
        /// Açıklama
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }

        /// <summary>
        /// Ürün Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MamulKodu { get; set; }

        /// <summary>
        /// Ürün Kodu Yapılandırma Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MamulYapKod { get; set; }

        /// <summary>
        /// Copies every field from the COM object. The enum conversions go through ToJEnum and are
        /// unboxed via object into the J-prefixed enum types. Each conversion sits in its own
        /// try/catch, so a value that fails to convert or unbox leaves only that property null and
        /// the rest of the copy still runs.
        /// </summary>
        public  void ToJson(ReceteKaydiKilitleme dal)
        {
            try
            {
                this.KilitDurumu = (JTBelgeKilitDurumTipi?)(object)dal.KilitDurumu.ToJEnum();
            }
            catch
            {
                this.KilitDurumu = null;
            }
            try
            {
                this.KilitlenecekIslem = (JTKilitlenecekIslemTipi?)(object)dal.KilitlenecekIslem.ToJEnum();
            }
            catch
            {
                this.KilitlenecekIslem = null;
            }
            // This count is read here, but neither ToCom method writes it back to dal.
            this.SeciliKullaniciSayisi = dal.SeciliKullaniciSayisi;
            this.Aciklama = dal.Aciklama;
            this.MamulKodu = dal.MamulKodu;
            this.MamulYapKod = dal.MamulYapKod;
        }

        /// <summary>
        /// Treats the model as a partial patch. Null enums and strings that isAssigned rejects
        /// leave dal's current values in place, so a payload carrying only MamulKodu changes only
        /// MamulKodu. The enum casts go through object in the opposite direction from the ToJson
        /// copy.
        /// </summary>
        public  void ToCom(ref ReceteKaydiKilitleme dal)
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
            if (MamulKodu.isAssigned())
            {
                dal.MamulKodu = MamulKodu;
            }
            if (MamulYapKod.isAssigned())
            {
                dal.MamulYapKod = MamulYapKod;
            }
        }

        /// <summary>
        /// Works like ToCom but compares each converted value with dal's current one and assigns it
        /// only when they differ. For example, if KilitDurumu converts to the value dal already
        /// holds, that property of dal is not set at all.
        /// </summary>
        public  void ToComUpdated(ref ReceteKaydiKilitleme dal)
        {
            if (KilitDurumu != null && ((TBelgeKilitDurumTipi)(object)KilitDurumu.Value.ToJEnum()) != dal.KilitDurumu)
            {
                dal.KilitDurumu = (TBelgeKilitDurumTipi)(object)KilitDurumu.Value.ToJEnum();
            }
            if (KilitlenecekIslem != null && ((TKilitlenecekIslemTipi)(object)KilitlenecekIslem.Value.ToJEnum()) != dal.KilitlenecekIslem)
            {
                dal.KilitlenecekIslem = (TKilitlenecekIslemTipi)(object)KilitlenecekIslem.Value.ToJEnum();
            }
            if (Aciklama.isAssigned() && Aciklama != dal.Aciklama)
            {
                dal.Aciklama = Aciklama;
            }
            if (MamulKodu.isAssigned() && MamulKodu != dal.MamulKodu)
            {
                dal.MamulKodu = MamulKodu;
            }
            if (MamulYapKod.isAssigned() && MamulYapKod != dal.MamulYapKod)
            {
                dal.MamulYapKod = MamulYapKod;
            }
        }

        /// <summary>
        /// Fills the model from the current NetRS record. A property is set only when the metadata
        /// table has an entry for it and the record set holds that entry's column. A missing column
        /// therefore leaves the property's existing value untouched.
        /// </summary>
        public  void ToJson(NetRS rs)
        {
            JXCLassPropertyAttribute tableItem = null;
            // Names of the columns present in rs; they are checked against each property's
            // ColumnName before any value is read.
            Hashtable fields = ModelCommon.ColumnNames(rs);

            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }
            tableItem = table.ContainsKey("KilitDurumu") ? table["KilitDurumu"] : null;
            if (tableItem.isAssigned() && fields.ContainsKey(tableItem.ColumnName))
            {
                // Enum columns are read as text through ToString and parsed by the matching
                // ...Value string extension.
                this.KilitDurumu = ((string)ModelCommon.GetValue(rs, tableItem).ToString()).JTBelgeKilitDurumTipiValue();
            }
            tableItem = table.ContainsKey("KilitlenecekIslem") ? table["KilitlenecekIslem"] : null;
            if (tableItem.isAssigned() && fields.ContainsKey(tableItem.ColumnName))
            {
                this.KilitlenecekIslem = ((string)ModelCommon.GetValue(rs, tableItem).ToString()).JTKilitlenecekIslemTipiValue();
            }
            tableItem = table.ContainsKey("SeciliKullaniciSayisi") ? table["SeciliKullaniciSayisi"] : null;
            if (tableItem.isAssigned() && fields.ContainsKey(tableItem.ColumnName))
            {
                // Unboxing to int? yields the number for a boxed int, such as 3, and null for a
                // null value.
                this.SeciliKullaniciSayisi = (int?)ModelCommon.GetValue(rs, tableItem);
            }
            tableItem = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
            if (tableItem.isAssigned() && fields.ContainsKey(tableItem.ColumnName))
            {
                this.Aciklama = (string)ModelCommon.GetValue(rs, tableItem);
            }
            tableItem = table.ContainsKey("MamulKodu") ? table["MamulKodu"] : null;
            if (tableItem.isAssigned() && fields.ContainsKey(tableItem.ColumnName))
            {
                this.MamulKodu = (string)ModelCommon.GetValue(rs, tableItem);
            }
            tableItem = table.ContainsKey("MamulYapKod") ? table["MamulYapKod"] : null;
            if (tableItem.isAssigned() && fields.ContainsKey(tableItem.ColumnName))
            {
                this.MamulYapKod = (string)ModelCommon.GetValue(rs, tableItem);
            }
          
        }

        /// <summary>
        /// Fills the model from a DataRow. Unlike the NetRS overload, it does not check which
        /// columns the row has. Every property with a metadata entry is assigned whatever GetValue
        /// returns for it.
        /// </summary>
        public  void ToJson(DataRow rs)
        {

            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }
            if (table.ContainsKey("KilitDurumu"))
            {
                // Here the raw value is cast straight to string, without ToString, before the enum
                // parse.
                this.KilitDurumu = ((string)ModelCommon.GetValue(rs, table["KilitDurumu"])).JTBelgeKilitDurumTipiValue();
            }
            if (table.ContainsKey("KilitlenecekIslem"))
            {
                this.KilitlenecekIslem = ((string)ModelCommon.GetValue(rs, table["KilitlenecekIslem"])).JTKilitlenecekIslemTipiValue();
            }
            if (table.ContainsKey("SeciliKullaniciSayisi"))
            {
                // Unboxing to int? yields the number for a boxed int, such as 3, and null for a
                // null value.
                this.SeciliKullaniciSayisi = (int?)ModelCommon.GetValue(rs, table["SeciliKullaniciSayisi"]);
            }
            if (table.ContainsKey("Aciklama"))
            {
                this.Aciklama = (string)ModelCommon.GetValue(rs, table["Aciklama"]);
            }
            if (table.ContainsKey("MamulKodu"))
            {
                this.MamulKodu = (string)ModelCommon.GetValue(rs, table["MamulKodu"]);
            }
            if (table.ContainsKey("MamulYapKod"))
            {
                // This is the last mapped property. SeciliKullaniciSayisi is the only non-string,
                // non-enum field, and it is read with the int? cast above.
                this.MamulYapKod = (string)ModelCommon.GetValue(rs, table["MamulYapKod"]);
            }
          
        }
    }
}
