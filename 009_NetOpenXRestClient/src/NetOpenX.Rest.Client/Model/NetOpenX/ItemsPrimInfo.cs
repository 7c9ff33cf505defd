/*
 * Holds one item record as a flat set of optional properties that Newtonsoft.Json maps to and from
 * a JSON object. Every property carries the same JsonProperty setting. When writing, a null
 * property is left out. When reading, a JSON null is skipped. Value-typed fields are nullable, so
 * "not sent" (null) stays distinct from a real zero. No method or check runs here: callers fill an
 * instance before serializing it, or read its properties after deserializing.
 */
using System;
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// The class has no constructor and no initializers, so a new instance has every property null
    /// and serializes to an empty JSON object {} until something is set. The attributes give no
    /// explicit names, so with Json.NET's default resolver each JSON key is the property name
    /// exactly as spelled, for example Stok_Kodu or ISLETME_KODU. Renaming a property therefore
    /// renames the key on the wire.
    /// </summary>
    public class ItemsPrimInfo
    {
        /// <summary>
        /// Meta is a nested object rather than a scalar. When it is null the whole key is dropped
        /// on write. When it is present, its members are serialized by the rules of its own type.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        /// <summary>
        /// Only null is dropped. An empty string is not null, so Stok_Kodu = "" is written as
        /// "Stok_Kodu": "" and reaches the receiver as a value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Stok_Kodu { get; set; }
        /// <summary>
        /// A nullable int keeps unset apart from zero: Sube_Kodu = null omits the key, while
        /// Sube_Kodu = 0 writes "Sube_Kodu": 0. A JSON number outside the Int32 range, such as
        /// 3000000000, makes Json.NET throw while reading rather than wrap around.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sube_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? ISLETME_KODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Stok_Adi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Uretici_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Grup_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod_1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod_2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod_3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod_4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod_5 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Satici_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Olcu_Br1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Olcu_Br2 { get; set; }
        /// <summary>
        /// Pay_1 and Payda_1 have an underscore before the digit, while Pay2 and Payda2 below do
        /// not. Keys come straight from the property names, so each spelling must stay as it is to
        /// match the JSON on both sides.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Pay_1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Payda_1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Olcu_Br3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Pay2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Payda2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Fiat_birimi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Azami_Stok { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Asgari_Stok { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Temin_Suresi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kul_Mik { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Risk_Suresi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Zaman_Birimi { get; set; }
        /// <summary>
        /// Prices and quantities are double, so they follow binary floating point. For example, 0.1
        /// + 0.2 yields 0.30000000000000004, not 0.3. Comparing computed amounts for exact equality
        /// can therefore fail even when the printed values look the same.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Satis_Fiat1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Satis_Fiat2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Satis_Fiat3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Satis_Fiat4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sat_Dov_Tip { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Dov_Alis_Fiat { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Dov_Satis_Fiat { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Dov_Mal_Fiat { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Muh_DetayKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Birim_Agirlik { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Nakliyet_Tut { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KDV_Orani { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Alis_Dov_Tip { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DEPO_KODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DOV_TUR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Uret_Olcu_Br { get; set; }
        /// <summary>
        /// Bilesenmi and Mamulmu are typed string, not bool. Json.NET stores whatever JSON string
        /// arrives, including an empty one, without checking its content, so any check on allowed
        /// values has to happen in the caller.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Bilesenmi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Mamulmu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Formul_Toplami { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Update_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Max_Iskonto { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Eczaci_Kari { get; set; }
        /// <summary>
        /// Because NullValueHandling.Ignore also applies on read, a JSON null for a key such as
        /// Miktar leaves the property untouched instead of assigning null. On a fresh instance the
        /// result is the same. When an existing object is populated, for example with
        /// JsonConvert.PopulateObject, the earlier value survives.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Mal_Fazlasi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kdv_Tenzil_Oran { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kilit { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Onceki_Kod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Sonraki_Kod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Barkod1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Barkod2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Barkod3 { get; set; }
        /// <summary>
        /// Alis_Kdv_Kodu is a double, while code fields such as Muh_DetayKodu above are int?.
        /// Json.NET writes a whole double such as 18 as 18.0, so this key's wire form differs from
        /// an int field holding the same number.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Alis_Kdv_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Alis_Fiat1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Alis_Fiat2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Alis_Fiat3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Alis_Fiat4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Lot_Size { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Min_Sip_Miktar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sabit_Sip_Aralik { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Sip_Politikasi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Ozellik_Kodu1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Ozellik_Kodu2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Ozellik_Kodu3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Ozellik_Kodu4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Ozellik_Kodu5 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Opsiyon_Kodu1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Opsiyon_Kodu2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Opsiyon_Kodu3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Opsiyon_Kodu4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Opsiyon_Kodu5 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Bilesen_Op_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Sip_Ver_Mal { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Elde_Bul_Mal { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Yil_Tah_Kul_Mik { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Ekon_Sip_Miktar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Eski_Recete { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Otomatik_Uretim { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Alfkod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SafKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kodturu { get; set; }
        /// <summary>
        /// The Yedek group mixes types behind similar names. S_Yedek1, S_Yedek2, C_Yedek5 and
        /// C_Yedek6 are strings. F_Yedek3 and F_Yedek4 are double. B_Yedek7, I_Yedek8 and L_Yedek9
        /// are int?. D_YEDEK10 is a DateTime?. Mapping code has to respect each type separately
        /// rather than treat the group as uniform.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek5 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek6 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? B_Yedek7 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? I_Yedek8 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? L_Yedek9 { get; set; }
        /// <summary>
        /// Json.NET by default parses an ISO 8601 date string into this DateTime? and writes it
        /// back in ISO 8601 form. The resulting DateTimeKind depends on whether the string carries
        /// an offset and on the serializer's DateTimeZoneHandling. The key keeps its all-caps YEDEK
        /// spelling, unlike the other Yedek entries.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? D_YEDEK10 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Giris_Seri { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Cikis_Seri { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri_Bak { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri_Mik { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri_Gir_Ot { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri_Cik_Ot { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri_Baslangic { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FiyatKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? FiyatSirasi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PLANLANACAK { get; set; }
        /// <summary>
        /// On reading, Json.NET first tries the exact key and then falls back to a case-insensitive
        /// match. A payload that sends "lot_sizecustomer" still lands here, but a differently
        /// punctuated key does not. LOT_SIZECUSTOMER and Lot_Size are separate keys and are never
        /// merged.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? LOT_SIZECUSTOMER { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? MIN_SIP_MIKTARCUSTOMER { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GUMRUKTARIFEKODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ABCKODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PERFORMANSKODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SATICISIPKILIT { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MUSTERISIPKILIT { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SATINALMAKILIT { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SatisKilit { get; set; }
        /// <summary>
        /// EN, BOY and GENISLIK are nullable doubles, so each dimension is sent only when set.
        /// Setting one and leaving the others null writes a single key and omits the other two.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? EN { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? BOY { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? GENISLIK { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SIPLIMITVAR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SONSTOKKODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OnayTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OnayNum { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FIKTIF_MAM { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YAPILANDIR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SBOMVARMI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BAGLISTOKKOD { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ALISTALTEKKILIT { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SATISTALTEKKILIT { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek3 { get; set; }
        /// <summary>
        /// StokMevzuat uses a nullable value type, so it stays null when the key is absent and is
        /// dropped on write while null. The property has no converter attribute, so whether the
        /// value is written as a number or as text depends on the serializer settings the caller
        /// passes.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTStokMevzuatTipi? StokMevzuat { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OTVTEVKIFAT { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SeriBarkod { get; set; }
        /// <summary>
        /// To add a field, add a property with this same attribute. Json.NET's default
        /// NullValueHandling is Include, so a new property without the attribute would be written
        /// as "key": null when unset instead of being left out like every other member here.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ATIK_URUN { get; set; }
    }
}
