/*
 * Holds the values of one line as a flat set of settable properties that Newtonsoft.Json writes to
 * and reads from JSON. Most properties carry a JsonProperty attribute with
 * NullValueHandling.Ignore. A property left null is therefore dropped from the written object, and
 * a JSON null read for it is skipped. The last six properties have no such attribute and follow
 * whatever null handling the serializer is configured with. No member holds logic or reads
 * another, and with no constructor every property starts as null, or false for the one plain bool,
 * until a caller sets it.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Custom;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// A plain data carrier with no validation: nothing stops a caller from setting conflicting or
    /// out-of-range values, so any checking happens wherever an instance is built or consumed.
    /// Because every member is a public auto-property, adding, removing or renaming one directly
    /// changes the shape of the JSON, and with it what any peer that reads or writes this object
    /// sees.
    /// </summary>
    public class ItemSlipLines
    {
        /// <summary>
        /// Nested object from the Custom model namespace. When it is null it is omitted, and when
        /// it is set, its own properties are serialized under this key by whatever attributes that
        /// type declares.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// The attribute sets no PropertyName, so the JSON key is the property name exactly as
        /// written, including its casing, unless a contract resolver on the serializer changes it.
        /// Renaming this property therefore renames the key on the wire.
        /// </summary>
        [JsonProperty(NullValueHandling =NullValueHandling.Ignore)]
        public string StokKodu { get; set; }
        /// <summary>
        /// Value types in this class are declared nullable so that "not set" can be told apart from
        /// a real value. For example, Sira = 0 is written as "Sira": 0, while Sira = null leaves
        /// the key out entirely. Removing the question mark would make every unset number go out as
        /// 0.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sira { get; set; }
        /// <summary>
        /// Mixed-case names such as this one must keep their exact spelling. With no PropertyName
        /// given, the key in the JSON is STra_FATIRSNO character for character.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STra_FATIRSNO { get; set; }
        /// <summary>
        /// A non-null double is written as a JSON number. Values such as 1.5 round-trip as they
        /// are, but since the type is binary floating point, a value like 0.1 is held only
        /// approximately.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_GCMIK { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_GCMIK2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? CEVRIM { get; set; }
        /// <summary>
        /// Serialized with the serializer's date settings. Under Newtonsoft's defaults a DateTime
        /// is written in ISO 8601 form, and its Kind decides the suffix: Utc adds Z, Local adds the
        /// machine's offset, and Unspecified adds nothing. Reading it back depends on the same
        /// settings.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? STra_TAR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_NF { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_BF { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_IAF { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_KDV { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_SatIsk { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_SatIsk2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_MALFISK { get; set; }
        /// <summary>
        /// A string property that is null is left out, but any non-null string, even an empty one,
        /// is written as a JSON string. Clearing a value therefore means setting it to null, not to
        /// an empty string, if the key should vanish.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STra_HTUR { get; set; }
        /// <summary>
        /// Read from JSON as a whole number. Whether a fractional JSON number is accepted here
        /// depends on how Newtonsoft converts it to int, so senders should supply integers.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? STra_DOVTIP { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? PROMASYON_KODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_DOVFIAT { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? STra_ODEGUN { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STra_KOD1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STra_KOD2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STra_SIPNUM { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STra_SIP_TURU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Plasiyer_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Ekalanneden { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Ekalan { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Ekalan1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Stra_Otv { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Redneden { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? STra_SIPKONT { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Ambarkabulno { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Firmadovtip { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Firmadovtut { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Firmadovmal { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Update_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Irsaliyeno { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Irsaliyetar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Stra_KosulK { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Ecza_fat_tip { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? STra_testar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Olcubr { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Vadetar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Listeno { get; set; }
        /// <summary>
        /// Declared as a nullable int, like the other integer properties. Its range is that of a
        /// 32-bit int, and it is null until set.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? BaglantiNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? BrCevrim1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? BrCevrim2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Yed_Bf { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STra_BGTIP { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MuhasebeKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ReferansKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek6 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STra_FTIRSIP { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STra_CARI_KOD { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STra_GC { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DEPO_KODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Gir_Depo_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STra_ACIK { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Stra_OnayTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Stra_OnayNum { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Stra_SubeKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Stok_IsletmeKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Stok_SubeKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Stra_Exporttype { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IncKeyNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IncKeyNo2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? TesMik { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? TesMFMik { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MALADI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SATREF_KOD { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STOK_GRKOD { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STOK_FIYATKODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? STMUHDKOD { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SONGIRBFIAT { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OBR1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OBR2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OBR3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SabitDepKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DOVTIP { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DOVIZ_TURU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Fiyatlar1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Fiyatlar2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Fiyatlar3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Fiyatlar4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Fiyatlar5 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Fiyatlar6 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Fiyatlar7 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kilit { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SatisKDVOran { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? AlisKDVOran { get; set; }
        /// <summary>
        /// A nullable enum from the Enums namespace. With no converter on this property, Newtonsoft
        /// writes it as its underlying number unless a string enum converter is added to the
        /// serializer settings. Reading it accepts either form that the configured converters
        /// allow.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFatKalemIskTipi? Isk_Flag { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SipTesKont { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Mamulmu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SeriTakibi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Stra_Exportmik { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_SatIsk3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Stra_KosTar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Stra_FiyatTar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kul_Mik { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Fiat_birimi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Satici_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sat_IskTipleri1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sat_IskTipleri2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sat_IskTipleri3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Koli_Inc { get; set; }
        /// <summary>
        /// A three-state flag. Null omits the key, while false is written explicitly as false, so a
        /// false value cannot be told apart from "unset" only if the property is left null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? KoliStok { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Tur { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Stra_FiiliTar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? BirimPuan { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? PuanDeger { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KalemGenIskOran1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KalemGenIskOran2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KalemGenIskOran3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OtvFlag { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Otvtut { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_SatIsk4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_SatIsk5 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_SatIsk6 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull1S { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KKMalF { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Stra_FiyatBirimi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Stra_IrsKont { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SatisKilit { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Payda_1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? D_YEDEK10 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sat_IskTipleri4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sat_IskTipleri5 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sat_IskTipleri6 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapKod { get; set; }
        /// <summary>
        /// Same three-state behaviour as KoliStok: only a non-null value reaches the JSON.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? EsnekMi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SeriSayisi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Stra_OTVFiat { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? BolgeFark { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KunyeNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MalSahibi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MalSahibiTCKNO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? GEKAPTutar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? GEKAPAmbTutar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KalemStopajOran { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SevkSubeDepo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MusteriyeSevk { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SarjSeri { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IadeFaturaNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? IadeFaturaTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KonaklamaVergiOran { get; set; }
        /// <summary>
        /// A null list is omitted, but an empty list is written as []. Items are plain strings
        /// written in list order, and on reading, the list is filled from the JSON array in the
        /// same order.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<string> SatirBaziAciks { get; set; }
        /// <summary>
        /// Serialized as a JSON array of numbers in list order. The list is independent of the
        /// separate BrCevrim1 and BrCevrim2 properties, and nothing in this class keeps them
        /// consistent.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<double> BRCevrims { get; set; }
        /// <summary>
        /// From here on, properties have no JsonProperty attribute, so they use the serializer's
        /// own NullValueHandling. Under Newtonsoft's default of Include, a null value here is
        /// written as an explicit JSON null instead of being left out.
        /// </summary>
        public string DovizAdi { get; set; }
        /// <summary>
        /// Follows the serializer's null handling like DovizAdi. Its JSON key is its own name,
        /// separate from DovizAdi, and the two are not linked in this class.
        /// </summary>
        public string STra_DovizAdi { get; set; }
        /// <summary>
        /// A list of nested line objects. When it is null, it is written as null under default
        /// settings. When it is set, each element is serialized by the attributes of its own type,
        /// and an empty list becomes [].
        /// </summary>
        public List<ItemSlipLineSeries> KalemSeri { get; set; }
        /// <summary>
        /// Behaves like KalemSeri: a null list, an empty list and a filled list give null, [] and
        /// an array of objects respectively under default serializer settings.
        /// </summary>
        public List<ItemSlipLinesAssortment> Asorti { get; set; }
        /// <summary>
        /// The only non-nullable value here, so it is always present in the output and defaults to
        /// false. A JSON payload that omits it leaves it false on read, and a JSON null for it
        /// cannot be stored in a bool.
        /// </summary>
        public bool KosulMalFazlasiIsle { get; set; }
        /// <summary>
        /// Last of the unattributed lists. Its elements are MixedCaseInfo objects serialized by
        /// that type's own rules, and a null value is written as JSON null unless the serializer
        /// ignores nulls.
        /// </summary>
        public List<MixedCaseInfo> MixedCaseInfos { get; set; }
    }
}
