/*
 * Defines a flat data-transfer shape in which every property is nullable and marked to be left out
 * of JSON output when null, so a serialized instance carries only the fields a caller set.
 * Newtonsoft.Json reads and writes it directly. There are no methods, no validation and no shared
 * state. Because no PropertyName is given, each C# property name is used unchanged as its JSON
 * key.
 */
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// The class relies on the implicit parameterless constructor, which Newtonsoft.Json uses to
    /// create it when reading. A fresh instance has every property null, so serializing it straight
    /// away yields {}.
    /// </summary>
    public class PlanningRecord
    {
        /// <summary>
        /// Because this bool is nullable it has three states. Null is omitted from the JSON, while
        /// false is written as "TransactSupport": false, so setting false is not the same as
        /// leaving it unset.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }

        /// <summary>
        /// On output the key keeps its exact casing, "Stok_Kodu". On input Newtonsoft matches keys
        /// case-insensitively by default, so "stok_kodu" would still bind here.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Stok_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_KOD { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARISTOK_KODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARISTOKISMI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OLCU_BR { get; set; }

        /// <summary>
        /// A double? also accepts JSON integers: a payload value of 12 deserializes to 12.0, and
        /// Newtonsoft writes a whole double back out as 12.0.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Lot_Size { get; set; }

        /// <summary>
        /// A numeric string such as "5" is converted into this long?. A non-numeric value such as
        /// "abc" makes deserialization throw rather than leaving the property null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? TEDARIK_SURESI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? MINSIPARISMIKTARI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kilit { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YUKLEME_PERIYOD_TIPI { get; set; }

        /// <summary>
        /// A short? covers only -32768 to 32767. A JSON value such as 40000 makes deserialization
        /// throw instead of being clipped to fit.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public short? YUKLEME_GUNU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? NAKLIYE_SURESI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KESINLESME_PERIYOD_TIPI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? KESINLESME_SURESI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HABER_PERIYOD_TIPI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public short? PLAN_HAFTA_SAYISI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public short? PLAN_AY_SAYISI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DAGITIM_ORANI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SIPARIS_POLITIKA { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public short? FAZTESORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KayitYapanKul { get; set; }

        /// <summary>
        /// With Newtonsoft's default date handling, a set value is written as an ISO 8601 string.
        /// Null is omitted rather than written as DateTime.MinValue.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? KayitTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DuzeltmeYapanKul { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? DuzeltmeTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SATISKDVORANI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? ALISKDVORANI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public short? FAZLAURORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ABCKODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PERFORMANSKODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Azami_Stok { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Asgari_Stok { get; set; }

        /// <summary>
        /// Unlike the double? quantities around it, Kul_Mik is a long?. A fractional JSON value
        /// such as 2.5 therefore cannot be held exactly here and does not round-trip.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? Kul_Mik { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? Sube_Kodu { get; set; }

        /// <summary>
        /// Sube_Kodu is long? but ISLETME_KODU is int?. A value such as 3000000000 fits the former,
        /// but deserializing it into this property throws.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? ISLETME_KODU { get; set; }

        /// <summary>
        /// The eight numeric slots Kull1N to Kull8N and the eight string slots Kull1S to Kull8S
        /// below are unrelated nullables. Setting only Kull3N, for example, produces a JSON object
        /// with just that one key.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kull1N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kull2N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kull3N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kull4N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kull5N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kull6N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kull7N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kull8N { get; set; }

        /// <summary>
        /// For strings only null suppresses the key. An empty string is still written, so Kull1S =
        /// "" produces "Kull1S": "".
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull1S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull2S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull3S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull4S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull5S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull6S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull7S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull8S { get; set; }

        /// <summary>
        /// Nothing limits the length or format of this string. Whatever text is assigned is written
        /// as-is, with JSON escaping applied to quotes and control characters.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EXTRAINFO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BASTAR { get; set; }

        /// <summary>
        /// Like the other short? fields, this one distinguishes unset (null, key omitted) from an
        /// explicit 0, which is written as "Oncelik": 0.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public short? Oncelik { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SIPARISKARSILAMA { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SIPARISTAKIP { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PlanlamaTipi { get; set; }

        /// <summary>
        /// No check relates MAXSIPARISMIKTARI to MINSIPARISMIKTARI. A maximum of 5 with a minimum
        /// of 10 serializes exactly as assigned.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? MAXSIPARISMIKTARI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public short? ZAMANSKALASI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TEDARIKCITERCIH { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string AUPSIPARISBAK { get; set; }

        /// <summary>
        /// Newtonsoft's default float handling writes NaN or infinity as a string such as "NaN"
        /// rather than a number. A receiver expecting a JSON number may reject that.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? MALIYET { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KAPASITEPERYOTTIPI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KAPASITE { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? TEDARIK_MIKTARI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FASON { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SAT_SIP_YONTEM { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ISEMRI_YONTEM { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? ORANLAMA_DONEMI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FASON_ISEMRI { get; set; }

        /// <summary>
        /// No range is enforced here. Negative or very large values pass through serialization
        /// unchanged.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KABULYUZDESI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string REZERV_BAK_TAKIP { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ONEMSIZ_STOK { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KESINLESEN_GUNCELLENMESIN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SIPARIS_ONAYLI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string REC_ISEM_OLUS { get; set; }

        /// <summary>
        /// URET_GIRIS_DEPO and URET_CIKIS_DEPO are set independently. Assigning only one of them
        /// sends just that key, and nothing here requires the two to differ.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public short? URET_GIRIS_DEPO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public short? URET_CIKIS_DEPO { get; set; }

        /// <summary>
        /// As with every property in this class, a missing key and an explicit JSON null both leave
        /// this property null after deserialization. The two cases cannot be told apart afterwards.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? URETIM_TRANSFER_SURESI { get; set; }
    }
}
