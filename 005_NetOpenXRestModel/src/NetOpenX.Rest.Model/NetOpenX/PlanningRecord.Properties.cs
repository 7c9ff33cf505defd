/*
 * Declares the planning record's fields as nullable, JSON-optional properties, most of them tagged
 * with a database column name. Because each JsonProperty sets only NullValueHandling, the JSON key
 * is the C# property name rather than the column name: Stok_Kodu appears in JSON as "Stok_Kodu"
 * and is tied to column STOK_KODU. Null means "not provided", so an unset field is dropped from
 * output and stays distinct from 0, false or a default date.
 */
using System;
using NetOpenX.Rest.Core.Models.Attributes;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class PlanningRecord
    {
        /// <summary>
        /// TransactSupport is the only property here without a JXCLassProperty attribute, so it
        /// carries no column name.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }

        /// <summary>
        /// The property casing differs from the column name (Stok_Kodu vs STOK_KODU). Renaming the
        /// property changes the JSON key but not the column.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STOK_KODU")]
        public string Stok_Kodu { get; set; }

        /// <summary>
        /// CARI_KOD keeps the column spelling, so its JSON key and its column name match.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CARI_KOD")]
        public string CARI_KOD { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CARISTOK_KODU")]
        public string CARISTOK_KODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CARISTOKISMI")]
        public string CARISTOKISMI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OLCU_BR")]
        public string OLCU_BR { get; set; }

        /// <summary>
        /// Lot_Size is double?, so fractional values survive, whereas the day and count fields
        /// below use whole-number types.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("LOT_SIZE")]
        public double? Lot_Size { get; set; }

        /// <summary>
        /// TEDARIK_SURESI, NAKLIYE_SURESI and KESINLESME_SURESI are long?, a wider integer type
        /// than the short? fields such as YUKLEME_GUNU.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TEDARIK_SURESI")]
        public long? TEDARIK_SURESI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MINSIPARISMIKTARI")]
        public double? MINSIPARISMIKTARI { get; set; }

        /// <summary>
        /// Kilit is a string, not a bool, so its value passes through exactly as the column holds
        /// it, with no conversion.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KILIT")]
        public string Kilit { get; set; }

        /// <summary>
        /// The three *_PERIYOD_TIPI fields are strings and are independent of the numeric fields
        /// declared near them; nothing here checks that both are set together.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YUKLEME_PERIYOD_TIPI")]
        public string YUKLEME_PERIYOD_TIPI { get; set; }

        /// <summary>
        /// short? spans -32768 to 32767, so a value outside that range cannot be held in
        /// YUKLEME_GUNU.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YUKLEME_GUNU")]
        public short? YUKLEME_GUNU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("NAKLIYE_SURESI")]
        public long? NAKLIYE_SURESI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KESINLESME_PERIYOD_TIPI")]
        public string KESINLESME_PERIYOD_TIPI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KESINLESME_SURESI")]
        public long? KESINLESME_SURESI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("HABER_PERIYOD_TIPI")]
        public string HABER_PERIYOD_TIPI { get; set; }

        /// <summary>
        /// PLAN_HAFTA_SAYISI and PLAN_AY_SAYISI are separate short? values; either can be null
        /// while the other is set.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PLAN_HAFTA_SAYISI")]
        public short? PLAN_HAFTA_SAYISI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PLAN_AY_SAYISI")]
        public short? PLAN_AY_SAYISI { get; set; }

        /// <summary>
        /// DAGITIM_ORANI is double?, while FAZTESORAN and FAZLAURORAN further down are short?, so
        /// only DAGITIM_ORANI keeps a fractional part.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DAGITIM_ORANI")]
        public double? DAGITIM_ORANI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SIPARIS_POLITIKA")]
        public string SIPARIS_POLITIKA { get; set; }

        /// <summary>
        /// Yedek1 and Yedek2 are plain strings whose casing differs from their columns, as with
        /// Stok_Kodu.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK1")]
        public string Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK2")]
        public string Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FAZTESORAN")]
        public short? FAZTESORAN { get; set; }

        /// <summary>
        /// KayitYapanKul/KayitTarihi and DuzeltmeYapanKul/DuzeltmeTarihi are string and DateTime?
        /// pairs. A null date is omitted from JSON rather than written as a default DateTime.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KAYITYAPANKUL")]
        public string KayitYapanKul { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KAYITTARIHI")]
        public DateTime? KayitTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DUZELTMEYAPANKUL")]
        public string DuzeltmeYapanKul { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DUZELTMETARIHI")]
        public DateTime? DuzeltmeTarihi { get; set; }

        /// <summary>
        /// SATISKDVORANI and ALISKDVORANI are double?, so values such as 18 or 8.5 round-trip
        /// exactly as sent, and null means "not provided" rather than 0.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATISKDVORANI")]
        public double? SATISKDVORANI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ALISKDVORANI")]
        public double? ALISKDVORANI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FAZLAURORAN")]
        public short? FAZLAURORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ABCKODU")]
        public string ABCKODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PERFORMANSKODU")]
        public string PERFORMANSKODU { get; set; }

        /// <summary>
        /// Azami_Stok and Asgari_Stok are independent double? values; nothing here keeps one above
        /// the other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("AZAMI_STOK")]
        public double? Azami_Stok { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ASGARI_STOK")]
        public double? Asgari_Stok { get; set; }

        /// <summary>
        /// Kul_Mik is long?, unlike the neighbouring Azami_Stok and Asgari_Stok, which are double?.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KUL_MIK")]
        public long? Kul_Mik { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YAPKOD")]
        public string YapKod { get; set; }

        /// <summary>
        /// Sube_Kodu is long? while ISLETME_KODU is int?, so JSON numbers beyond int range fit the
        /// former but not the latter.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SUBE_KODU")]
        public long? Sube_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ISLETME_KODU")]
        public int? ISLETME_KODU { get; set; }

        /// <summary>
        /// Kull1N to Kull8N are eight double? slots and Kull1S to Kull8S are eight string slots,
        /// each tied to its own KULLnN or KULLnS column.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL1N")]
        public double? Kull1N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL2N")]
        public double? Kull2N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL3N")]
        public double? Kull3N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL4N")]
        public double? Kull4N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL5N")]
        public double? Kull5N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL6N")]
        public double? Kull6N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL7N")]
        public double? Kull7N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL8N")]
        public double? Kull8N { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL1S")]
        public string Kull1S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL2S")]
        public string Kull2S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL3S")]
        public string Kull3S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL4S")]
        public string Kull4S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL5S")]
        public string Kull5S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL6S")]
        public string Kull6S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL7S")]
        public string Kull7S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL8S")]
        public string Kull8S { get; set; }

        /// <summary>
        /// EXTRAINFO and BASTAR follow the same null-means-absent rule: a null BASTAR is left out
        /// of JSON instead of being sent as a default date.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EXTRAINFO")]
        public string EXTRAINFO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BASTAR")]
        public DateTime? BASTAR { get; set; }

        /// <summary>
        /// Oncelik is short?, and its casing differs from column ONCELIK.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONCELIK")]
        public short? Oncelik { get; set; }

        /// <summary>
        /// SIPARISKARSILAMA, SIPARISTAKIP and PlanlamaTipi are strings; PlanlamaTipi's casing
        /// differs from column PLANLAMATIPI.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SIPARISKARSILAMA")]
        public string SIPARISKARSILAMA { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SIPARISTAKIP")]
        public string SIPARISTAKIP { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PLANLAMATIPI")]
        public string PlanlamaTipi { get; set; }

        /// <summary>
        /// MAXSIPARISMIKTARI and MINSIPARISMIKTARI are both double? but are set independently;
        /// nothing here orders them.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MAXSIPARISMIKTARI")]
        public double? MAXSIPARISMIKTARI { get; set; }

        /// <summary>
        /// ZAMANSKALASI is short?, limited to -32768 to 32767.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ZAMANSKALASI")]
        public short? ZAMANSKALASI { get; set; }

        /// <summary>
        /// TEDARIKCITERCIH and AUPSIPARISBAK are strings mapped to columns of the same name.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TEDARIKCITERCIH")]
        public string TEDARIKCITERCIH { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("AUPSIPARISBAK")]
        public string AUPSIPARISBAK { get; set; }

        /// <summary>
        /// MALIYET, KAPASITE and TEDARIK_MIKTARI are double?; KAPASITEPERYOTTIPI is the string
        /// declared just before KAPASITE.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MALIYET")]
        public double? MALIYET { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KAPASITEPERYOTTIPI")]
        public string KAPASITEPERYOTTIPI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KAPASITE")]
        public double? KAPASITE { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TEDARIK_MIKTARI")]
        public double? TEDARIK_MIKTARI { get; set; }

        /// <summary>
        /// FASON, SAT_SIP_YONTEM and ISEMRI_YONTEM are strings carried as-is.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FASON")]
        public string FASON { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SAT_SIP_YONTEM")]
        public string SAT_SIP_YONTEM { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ISEMRI_YONTEM")]
        public string ISEMRI_YONTEM { get; set; }

        /// <summary>
        /// ORANLAMA_DONEMI is double?, unlike the integer *_SURESI fields above, so a fractional
        /// value is kept.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ORANLAMA_DONEMI")]
        public double? ORANLAMA_DONEMI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FASON_ISEMRI")]
        public string FASON_ISEMRI { get; set; }

        /// <summary>
        /// KABULYUZDESI is double?, so a value such as 99.5 is held exactly as given.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KABULYUZDESI")]
        public double? KABULYUZDESI { get; set; }

        /// <summary>
        /// REZERV_BAK_TAKIP, ONEMSIZ_STOK, KESINLESEN_GUNCELLENMESIN, SIPARIS_ONAYLI and
        /// REC_ISEM_OLUS are strings, not bools, so their stored form passes through unchanged.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("REZERV_BAK_TAKIP")]
        public string REZERV_BAK_TAKIP { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONEMSIZ_STOK")]
        public string ONEMSIZ_STOK { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KESINLESEN_GUNCELLENMESIN")]
        public string KESINLESEN_GUNCELLENMESIN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SIPARIS_ONAYLI")]
        public string SIPARIS_ONAYLI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("REC_ISEM_OLUS")]
        public string REC_ISEM_OLUS { get; set; }

        /// <summary>
        /// URET_GIRIS_DEPO and URET_CIKIS_DEPO are short?, while URETIM_TRANSFER_SURESI is long?
        /// like the other *_SURESI fields.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("URET_GIRIS_DEPO")]
        public short? URET_GIRIS_DEPO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("URET_CIKIS_DEPO")]
        public short? URET_CIKIS_DEPO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("URETIM_TRANSFER_SURESI")]
        public long? URETIM_TRANSFER_SURESI { get; set; }
    }
}
