/*
 * Maps one row of the STSABIT source onto a JSON-serializable model implementing IModel, where
 * each column-backed property names its source column through JXCLassPropertyAttribute. Every
 * column-backed property is nullable and marked to ignore nulls, so unset fields are left out of
 * the JSON output, while Handle, Name and Kernel are always excluded. ToJson2 fills only
 * StokBakiyesi and StokTipi from a DataRow. It finds their columns through a static
 * property-to-attribute table, which is built on the first call and then shared by all instances.
 */
using System.Collections.Generic;
using NetOpenX.Rest.Core.Models.Attributes;
using Newtonsoft.Json;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Models;
using System.Data;
using NetOpenX.Rest.Core.Models.DTO;

namespace NetOpenX.Rest.Model.NetOpenX
{
    [JXCLass("STSABIT", "Stok_Kodu")]
    public partial class ItemsPrimInfo : global::NetOpenX.Rest.Core.Interface.IModel
    {
        /// <summary>
        /// Decimal rather than double like the other numeric fields; ToJson2 sets it to a parsed
        /// value, so after that call it is never null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CLC_STOKBAKIYESI")]
        public decimal? StokBakiyesi { get; set; }

        /// <summary>
        /// Filled by ToJson2 straight from the mapped column value, with no parsing step, unlike
        /// StokBakiyesi.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CLC_TYPE")]
        public int? StokTipi { get; set; }

        /// <summary>
        /// Lookup from property name to its column attribute, shared by every instance; ToJson2
        /// builds it once and reuses it on later calls.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table2;
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// Copies the two computed columns from rs into this instance and leaves every other
        /// property as it was. Each is copied only if table2 has an entry for the property name,
        /// and a property without an entry keeps its old value.
        /// </summary>
        public void ToJson2(DataRow rs)
        {
            // The table is built on first use only, so later calls skip the reflection in
            // GetClassAllProperty.
            if (table2.isNotAssigned())
            {
                // Built from the runtime type of the first instance that calls this, and the
                // result is kept for all instances after that.
                table2 = ModelCommon.GetClassAllProperty(this.GetType());
            }
            // Keyed by the C# property name, not the column name, so renaming the property without
            // changing this string silently skips the copy.
            if (table2.ContainsKey("StokBakiyesi"))
            {
                decimal o;
                // On a null or unparseable value, TryParse returns false and leaves o at 0. For
                // example "12.5" gives 12.5 (parsed with the current culture), while an empty cell
                // gives 0.
                decimal.TryParse(ModelCommon.GetValue(rs, table2["StokBakiyesi"]), out o);
                // Assigned whether or not the parse succeeded, so a missing or bad value shows up
                // as 0, not as null.
                StokBakiyesi = o;
            }
            // The lookup string must match the property name exactly, as with StokBakiyesi above.
            if (table2.ContainsKey("StokTipi"))
                StokTipi = ModelCommon.GetValue(rs, table2["StokTipi"]);
        }

        /// <summary>
        /// Has no column attribute, so it is not filled from a row; it appears in JSON only when
        /// set.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// JsonIgnore keeps this out of serialized output whatever its value.
        /// </summary>
        [JsonIgnore]
        public int? Handle { get; set; }

        /// <summary>
        /// Also excluded from JSON by JsonIgnore.
        /// </summary>
        [JsonIgnore]
        public string Name { get; set; }

        /// <summary>
        /// Excluded from JSON; it has no column mapping either.
        /// </summary>
        [JsonIgnore]
        public JKernel Kernel { get; set; }

        /// <summary>
        /// The class-level attribute names this property next to STSABIT. The JSON key is the
        /// property name, while the column is the attribute string.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STOK_KODU")]
        public string Stok_Kodu { get; set; }
        /// <summary>
        /// Nullable int; null leaves the key out of the JSON instead of writing 0.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SUBE_KODU")]
        public int? Sube_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ISLETME_KODU")]
        public int? ISLETME_KODU { get; set; }
        /// <summary>
        /// Text columns stay null when unset and are then left out of the output.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STOK_ADI")]
        public string Stok_Adi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("URETICI_KODU")]
        public string Uretici_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GRUP_KODU")]
        public string Grup_Kodu { get; set; }
        /// <summary>
        /// Kod_1 through Kod_5 map one-to-one onto the KOD_1 to KOD_5 columns and are handled the
        /// same way.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOD_1")]
        public string Kod_1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOD_2")]
        public string Kod_2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOD_3")]
        public string Kod_3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOD_4")]
        public string Kod_4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOD_5")]
        public string Kod_5 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATICI_KODU")]
        public string Satici_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OLCU_BR1")]
        public string Olcu_Br1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OLCU_BR2")]
        public string Olcu_Br2 { get; set; }
        /// <summary>
        /// This pair's columns carry an underscore (PAY_1, PAYDA_1) and the next pair's (PAY2,
        /// PAYDA2) do not. Each attribute string must match its column exactly, whatever the
        /// property is called.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PAY_1")]
        public double? Pay_1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PAYDA_1")]
        public double? Payda_1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OLCU_BR3")]
        public string Olcu_Br3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PAY2")]
        public double? Pay2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PAYDA2")]
        public double? Payda2 { get; set; }
        /// <summary>
        /// The lowercase b is part of the JSON key, since Newtonsoft uses the property name as
        /// written.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIAT_BIRIMI")]
        public string Fiat_birimi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("AZAMI_STOK")]
        public double? Azami_Stok { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ASGARI_STOK")]
        public double? Asgari_Stok { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TEMIN_SURESI")]
        public double? Temin_Suresi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KUL_MIK")]
        public double? Kul_Mik { get; set; }
        /// <summary>
        /// An int?, unlike the double? quantity fields around it, so a fractional source value
        /// would not fit this property's type.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("RISK_SURESI")]
        public int? Risk_Suresi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ZAMAN_BIRIMI")]
        public string Zaman_Birimi { get; set; }
        /// <summary>
        /// The four sale price columns are separate nullable doubles with no link between them in
        /// this class.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATIS_FIAT1")]
        public double? Satis_Fiat1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATIS_FIAT2")]
        public double? Satis_Fiat2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATIS_FIAT3")]
        public double? Satis_Fiat3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATIS_FIAT4")]
        public double? Satis_Fiat4 { get; set; }
        /// <summary>
        /// The currency-type fields (this one and Alis_Dov_Tip) are ints, while the currency
        /// amounts next to them are doubles.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SAT_DOV_TIP")]
        public int? Sat_Dov_Tip { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DOV_ALIS_FIAT")]
        public double? Dov_Alis_Fiat { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DOV_SATIS_FIAT")]
        public double? Dov_Satis_Fiat { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DOV_MAL_FIAT")]
        public double? Dov_Mal_Fiat { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MUH_DETAYKODU")]
        public int? Muh_DetayKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BIRIM_AGIRLIK")]
        public double? Birim_Agirlik { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("NAKLIYET_TUT")]
        public double? Nakliyet_Tut { get; set; }
        /// <summary>
        /// Stored as double?; nothing here limits its range.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KDV_ORANI")]
        public double? KDV_Orani { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ALIS_DOV_TIP")]
        public int? Alis_Dov_Tip { get; set; }
        /// <summary>
        /// The property name matches the column name exactly, so the JSON key and the column text
        /// are the same.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DEPO_KODU")]
        public int? DEPO_KODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DOV_TUR")]
        public int? DOV_TUR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("URET_OLCU_BR")]
        public int? Uret_Olcu_Br { get; set; }
        /// <summary>
        /// Kept as a string, not a bool; this class does not convert the value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BILESENMI")]
        public string Bilesenmi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MAMULMU")]
        public string Mamulmu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FORMUL_TOPLAMI")]
        public double? Formul_Toplami { get; set; }
        /// <summary>
        /// A plain string column; nothing here checks it or acts on it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("UPDATE_KODU")]
        public string Update_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MAX_ISKONTO")]
        public double? Max_Iskonto { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ECZACI_KARI")]
        public double? Eczaci_Kari { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MIKTAR")]
        public double? Miktar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MAL_FAZLASI")]
        public double? Mal_Fazlasi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KDV_TENZIL_ORAN")]
        public double? Kdv_Tenzil_Oran { get; set; }
        /// <summary>
        /// A string, not a bool, so any conversion is up to the code that reads it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KILIT")]
        public string Kilit { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONCEKI_KOD")]
        public string Onceki_Kod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SONRAKI_KOD")]
        public string Sonraki_Kod { get; set; }
        /// <summary>
        /// The three barcode columns are independent strings, and any that are null are left out of
        /// the JSON.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BARKOD1")]
        public string Barkod1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BARKOD2")]
        public string Barkod2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BARKOD3")]
        public string Barkod3 { get; set; }
        /// <summary>
        /// Declared double? even though its name suggests a code; the type decides how the JSON
        /// value is written, so changing it changes the output format.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ALIS_KDV_KODU")]
        public double? Alis_Kdv_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ALIS_FIAT1")]
        public double? Alis_Fiat1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ALIS_FIAT2")]
        public double? Alis_Fiat2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ALIS_FIAT3")]
        public double? Alis_Fiat3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ALIS_FIAT4")]
        public double? Alis_Fiat4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("LOT_SIZE")]
        public double? Lot_Size { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MIN_SIP_MIKTAR")]
        public double? Min_Sip_Miktar { get; set; }
        /// <summary>
        /// An int? among double? ordering fields; only this property's type decides how its value
        /// is stored and written.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SABIT_SIP_ARALIK")]
        public int? Sabit_Sip_Aralik { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SIP_POLITIKASI")]
        public string Sip_Politikasi { get; set; }
        /// <summary>
        /// The five property codes and the five option codes further down are each an int? mapped
        /// to its own numbered column.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OZELLIK_KODU1")]
        public int? Ozellik_Kodu1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OZELLIK_KODU2")]
        public int? Ozellik_Kodu2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OZELLIK_KODU3")]
        public int? Ozellik_Kodu3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OZELLIK_KODU4")]
        public int? Ozellik_Kodu4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OZELLIK_KODU5")]
        public int? Ozellik_Kodu5 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OPSIYON_KODU1")]
        public int? Opsiyon_Kodu1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OPSIYON_KODU2")]
        public int? Opsiyon_Kodu2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OPSIYON_KODU3")]
        public int? Opsiyon_Kodu3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OPSIYON_KODU4")]
        public int? Opsiyon_Kodu4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OPSIYON_KODU5")]
        public int? Opsiyon_Kodu5 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BILESEN_OP_KODU")]
        public int? Bilesen_Op_Kodu { get; set; }
        /// <summary>
        /// The stock-quantity fields through the end of the class are independent nullable doubles;
        /// this class does not total or cross-check them.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SIP_VER_MAL")]
        public double? Sip_Ver_Mal { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ELDE_BUL_MAL")]
        public double? Elde_Bul_Mal { get; set; }
        /// <summary>
        /// The last column-backed property; a new column needs a property here with its own
        /// JXCLassProperty attribute and matching column name.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YIL_TAH_KUL_MIK")]
        public double? Yil_Tah_Kul_Mik { get; set; }
    }
}
