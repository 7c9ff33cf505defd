/*
 * Holds one line of an item slip as a flat data object for JSON. The class is declared partial and
 * has no methods in this file. Each property carries JsonProperty(NullValueHandling.Ignore), so
 * Newtonsoft.Json leaves out any property that is null when writing and skips JSON nulls when
 * reading. Most properties also carry a JXCLassProperty name, which is the property name
 * upper-cased with invariant (not Turkish) casing. The class-level JXCLass names "STHAR" and the
 * STra_FATIRSNO property. The last ten properties have no mapped name, and several of them hold
 * nested lists or objects.
 */
using System;
using System.Collections.Generic;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.Enums;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.NetOpenX
{
    [JXCLass("STHAR", "STra_FATIRSNO")]
    public partial class ItemSlipLines
    {
        /// <summary>
        /// JsonProperty gives no PropertyName, so under the default contract resolver the JSON key
        /// is the C# name "StokKodu", not the mapped "STOKKODU". Renaming the property therefore
        /// changes the JSON contract but not the JXCLassProperty string, and each has to be edited
        /// on its own. For example, new ItemSlipLines { StokKodu = "A1" } serializes to an object
        /// holding only StokKodu and KosulMalFazlasiIsle.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STOKKODU")]
        public string StokKodu { get; set; }

        /// <summary>
        /// Nullable so that an unset value is omitted rather than sent as 0. With Sira null no key
        /// is written, while Sira = 0 writes "Sira":0. A JSON integer outside the Int32 range, such
        /// as 3000000000, makes deserialization throw.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SIRA")]
        public int? Sira { get; set; }

        /// <summary>
        /// Its name is the second argument of the class-level JXCLass attribute, which is a plain
        /// string. Renaming or removing this property leaves that attribute naming a member the
        /// class no longer has.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_FATIRSNO")]
        public string STra_FATIRSNO { get; set; }

        /// <summary>
        /// Like every double? field here, this is binary floating point, so 0.1 + 0.2 is stored as
        /// 0.30000000000000004. Comparisons between such values need a tolerance rather than ==.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_GCMIK")]
        public double? STra_GCMIK { get; set; }

        /// <summary>
        /// Independent of STra_GCMIK. Both are auto-properties with their own backing fields, so
        /// setting one never changes the other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_GCMIK2")]
        public double? STra_GCMIK2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CEVRIM")]
        public double? CEVRIM { get; set; }

        /// <summary>
        /// With Newtonsoft's default settings a DateTime is written in ISO 8601 form, and its Kind
        /// decides the suffix. A Utc value ends in Z, a Local value carries the machine's offset,
        /// and an Unspecified value has neither, so the same instant can be written in different
        /// ways.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_TAR")]
        public DateTime? STra_TAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_NF")]
        public double? STra_NF { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_BF")]
        public double? STra_BF { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_IAF")]
        public double? STra_IAF { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_KDV")]
        public double? STra_KDV { get; set; }

        /// <summary>
        /// First of a numbered series whose members are not adjacent. STra_SatIsk2 follows,
        /// STra_SatIsk3 sits further down, and STra_SatIsk4 to STra_SatIsk6 come later still, so
        /// code that walks the series by number has to reach all of those places.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_SATISK")]
        public double? STra_SatIsk { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_SATISK2")]
        public double? STra_SatIsk2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_MALFISK")]
        public double? STra_MALFISK { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_HTUR")]
        public string STra_HTUR { get; set; }

        /// <summary>
        /// One of several independent int? fields with similar names: DOVTIP, DOVIZ_TURU and
        /// Firmadovtip are the others. Nothing in this class keeps them in step, so each must be
        /// set on its own.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_DOVTIP")]
        public int? STra_DOVTIP { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PROMASYON_KODU")]
        public int? PROMASYON_KODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_DOVFIAT")]
        public double? STra_DOVFIAT { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_ODEGUN")]
        public int? STra_ODEGUN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_KOD1")]
        public string STra_KOD1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_KOD2")]
        public string STra_KOD2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_SIPNUM")]
        public string STra_SIPNUM { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_SIP_TURU")]
        public string STra_SIP_TURU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PLASIYER_KODU")]
        public string Plasiyer_Kodu { get; set; }

        /// <summary>
        /// Ekalanneden, Ekalan and Ekalan1 are three separate strings with separate mapped names.
        /// Only null is dropped from the JSON, and any other string, even a blank one, is written
        /// as a key.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKALANNEDEN")]
        public string Ekalanneden { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKALAN")]
        public string Ekalan { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKALAN1")]
        public string Ekalan1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_OTV")]
        public double? Stra_Otv { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("REDNEDEN")]
        public int? Redneden { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_SIPKONT")]
        public int? STra_SIPKONT { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("AMBARKABULNO")]
        public string Ambarkabulno { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIRMADOVTIP")]
        public int? Firmadovtip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIRMADOVTUT")]
        public double? Firmadovtut { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIRMADOVMAL")]
        public double? Firmadovmal { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("UPDATE_KODU")]
        public string Update_Kodu { get; set; }

        /// <summary>
        /// Irsaliyeno and Irsaliyetar are unrelated as far as this class goes. Setting one does not
        /// require or fill the other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("IRSALIYENO")]
        public string Irsaliyeno { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("IRSALIYETAR")]
        public DateTime? Irsaliyetar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_KOSULK")]
        public string Stra_KosulK { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ECZA_FAT_TIP")]
        public int? Ecza_fat_tip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_TESTAR")]
        public DateTime? STra_testar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OLCUBR")]
        public int? Olcubr { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("VADETAR")]
        public DateTime? Vadetar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("LISTENO")]
        public string Listeno { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BAGLANTINO")]
        public int? BaglantiNo { get; set; }

        /// <summary>
        /// BrCevrim1 and BrCevrim2 sit apart from CEVRIM above, and no property here is derived
        /// from another. Each holds exactly what the caller or the incoming JSON assigned.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BRCEVRIM1")]
        public double? BrCevrim1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BRCEVRIM2")]
        public double? BrCevrim2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YED_BF")]
        public double? Yed_Bf { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_BGTIP")]
        public string STra_BGTIP { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MUHASEBEKODU")]
        public string MuhasebeKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("REFERANSKODU")]
        public string ReferansKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("C_YEDEK6")]
        public string C_Yedek6 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PROJEKODU")]
        public string ProjeKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_FTIRSIP")]
        public string STra_FTIRSIP { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_CARI_KOD")]
        public string STra_CARI_KOD { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_GC")]
        public string STra_GC { get; set; }

        /// <summary>
        /// DEPO_KODU, Gir_Depo_Kodu and SabitDepKod are all int?. A JSON number with a fractional
        /// part or a non-numeric string for them makes reading fail rather than being silently
        /// dropped.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DEPO_KODU")]
        public int? DEPO_KODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GIR_DEPO_KODU")]
        public int? Gir_Depo_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_ACIK")]
        public string STra_ACIK { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_ONAYTIPI")]
        public string Stra_OnayTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_ONAYNUM")]
        public int? Stra_OnayNum { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_SUBEKODU")]
        public int? Stra_SubeKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STOK_ISLETMEKOD")]
        public int? Stok_IsletmeKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STOK_SUBEKOD")]
        public int? Stok_SubeKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_EXPORTTYPE")]
        public int? Stra_Exporttype { get; set; }

        /// <summary>
        /// IncKeyNo and IncKeyNo2 are plain int? values. Nothing in this class generates or checks
        /// them, so they hold whatever was assigned or read.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("INCKEYNO")]
        public int? IncKeyNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("INCKEYNO2")]
        public int? IncKeyNo2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TESMIK")]
        public double? TesMik { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TESMFMIK")]
        public double? TesMFMik { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MALADI")]
        public string MALADI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATREF_KOD")]
        public string SATREF_KOD { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STOK_GRKOD")]
        public string STOK_GRKOD { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STOK_FIYATKODU")]
        public string STOK_FIYATKODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STMUHDKOD")]
        public int? STMUHDKOD { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SONGIRBFIAT")]
        public double? SONGIRBFIAT { get; set; }

        /// <summary>
        /// OBR1 to OBR3 are strings, unlike the int? Olcubr and Fiat_birimi. No numeric parsing
        /// happens for them during deserialization.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OBR1")]
        public string OBR1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OBR2")]
        public string OBR2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OBR3")]
        public string OBR3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SABITDEPKOD")]
        public int? SabitDepKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DOVTIP")]
        public int? DOVTIP { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DOVIZ_TURU")]
        public int? DOVIZ_TURU { get; set; }

        /// <summary>
        /// Fiyatlar1 to Fiyatlar7 are seven adjacent double? properties rather than an array.
        /// Adding an eighth means a new property with its own JXCLassProperty name, and code that
        /// reads them must name each one.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIYATLAR1")]
        public double? Fiyatlar1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIYATLAR2")]
        public double? Fiyatlar2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIYATLAR3")]
        public double? Fiyatlar3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIYATLAR4")]
        public double? Fiyatlar4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIYATLAR5")]
        public double? Fiyatlar5 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIYATLAR6")]
        public double? Fiyatlar6 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIYATLAR7")]
        public double? Fiyatlar7 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KILIT")]
        public string Kilit { get; set; }

        /// <summary>
        /// SatisKDVOran and AlisKDVOran are stored side by side but independently. Neither is
        /// computed from the other or from STra_KDV.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATISKDVORAN")]
        public double? SatisKDVOran { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ALISKDVORAN")]
        public double? AlisKDVOran { get; set; }

        /// <summary>
        /// Nullable enum, so null is omitted. With Newtonsoft's defaults a set value is written as
        /// its underlying number unless a StringEnumConverter is configured. On reading, a member
        /// name or a number is accepted, and an integer with no matching member is stored as is.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ISK_FLAG")]
        public JTFatKalemIskTipi? Isk_Flag { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SIPTESKONT")]
        public int? SipTesKont { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MAMULMU")]
        public string Mamulmu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SERITAKIBI")]
        public string SeriTakibi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_EXPORTMIK")]
        public double? Stra_Exportmik { get; set; }

        /// <summary>
        /// Third member of the STra_SatIsk series, placed apart from the first two. The fourth to
        /// sixth members follow much further down.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_SATISK3")]
        public double? STra_SatIsk3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_KOSTAR")]
        public DateTime? Stra_KosTar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_FIYATTAR")]
        public DateTime? Stra_FiyatTar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("S_YEDEK2")]
        public string S_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KUL_MIK")]
        public double? Kul_Mik { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIAT_BIRIMI")]
        public int? Fiat_birimi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATICI_KODU")]
        public string Satici_Kodu { get; set; }

        /// <summary>
        /// Sat_IskTipleri1 to 3 here and Sat_IskTipleri4 to 6 further down form one numbered series
        /// split in two places. This matches the split of the STra_SatIsk series.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SAT_ISKTIPLERI1")]
        public int? Sat_IskTipleri1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SAT_ISKTIPLERI2")]
        public int? Sat_IskTipleri2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SAT_ISKTIPLERI3")]
        public int? Sat_IskTipleri3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOLI_INC")]
        public int? Koli_Inc { get; set; }

        /// <summary>
        /// bool? gives three states: null is left out of the JSON, while false is written as false.
        /// Assigning false therefore still sends the key, and only null removes it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOLISTOK")]
        public bool? KoliStok { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TUR")]
        public string Tur { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_FIILITAR")]
        public DateTime? Stra_FiiliTar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BIRIMPUAN")]
        public int? BirimPuan { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PUANDEGER")]
        public double? PuanDeger { get; set; }

        /// <summary>
        /// KalemGenIskOran1 to 3 are adjacent double? values with no ordering or range enforced
        /// here. A negative value or one above 100 passes through unchanged.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KALEMGENISKORAN1")]
        public double? KalemGenIskOran1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KALEMGENISKORAN2")]
        public double? KalemGenIskOran2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KALEMGENISKORAN3")]
        public double? KalemGenIskOran3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OTVFLAG")]
        public int? OtvFlag { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OTVTUT")]
        public double? Otvtut { get; set; }

        /// <summary>
        /// Continues the STra_SatIsk series after STra_SatIsk3. The fourth, fifth and sixth members
        /// are adjacent here.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_SATISK4")]
        public double? STra_SatIsk4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_SATISK5")]
        public double? STra_SatIsk5 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_SATISK6")]
        public double? STra_SatIsk6 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KULL1S")]
        public string Kull1S { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KKMALF")]
        public double? KKMalF { get; set; }

        /// <summary>
        /// Separate from Fiat_birimi above even though both are int?. Each has its own mapped name
        /// and its own JSON key, and neither is copied into the other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_FIYATBIRIMI")]
        public int? Stra_FiyatBirimi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_IRSKONT")]
        public int? Stra_IrsKont { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATISKILIT")]
        public string SatisKilit { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PAYDA_1")]
        public double? Payda_1 { get; set; }

        /// <summary>
        /// DateTime? like the other date fields. A JSON string that cannot be parsed as a date
        /// makes reading this property throw instead of leaving it null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("D_YEDEK10")]
        public DateTime? D_YEDEK10 { get; set; }

        /// <summary>
        /// Second half of the Sat_IskTipleri series begun with Sat_IskTipleri1 to 3 further up.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SAT_ISKTIPLERI4")]
        public int? Sat_IskTipleri4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SAT_ISKTIPLERI5")]
        public int? Sat_IskTipleri5 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SAT_ISKTIPLERI6")]
        public int? Sat_IskTipleri6 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YAPKOD")]
        public string YapKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_OTVFIAT")]
        public double? Stra_OTVFiat { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BOLGEFARK")]
        public double? BolgeFark { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KUNYENO")]
        public string KunyeNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MALSAHIBI")]
        public string MalSahibi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MALSAHIBITCKNO")]
        public string MalSahibiTCKNO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GEKAPTUTAR")]
        public double? GEKAPTutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GEKAPAMBTUTAR")]
        public double? GEKAPAmbTutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KALEMSTOPAJORAN")]
        public double? KalemStopajOran { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SEVKSUBEDEPO")]
        public int? SevkSubeDepo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MUSTERIYESEVK")]
        public string MusteriyeSevk { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SARJSERI")]
        public string SarjSeri { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("IADEFATURANO")]
        public string IadeFaturaNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("IADEFATURATARIHI")]
        public DateTime? IadeFaturaTarihi { get; set; }

        /// <summary>
        /// Last property with a JXCLassProperty name. Every property after it travels in JSON under
        /// its C# name only.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KONAKLAMAVERGIORAN")]
        public double? KonaklamaVergiOran { get; set; }

        /// <summary>
        /// No mapped name, so a lookup by JXCLassProperty finds nothing for it. It is still read
        /// and written in JSON as "EsnekMi", and null is omitted as for the fields above.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? EsnekMi { get; set; }

        /// <summary>
        /// int? with no mapped name. Nothing in this class links its value to the KalemSeri list,
        /// so the two can disagree unless the caller sets them together.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SeriSayisi { get; set; }

        /// <summary>
        /// Satır bazı açıklamalar (FatKalem.SatirBaziAcik[1..10], BLL tarafından işlenir)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<string> SatirBaziAciks { get; set; }

        /// <summary>
        /// Kalem ek bilgileri (KalemDetay)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ItemSlipLines2 EkBilgiler { get; set; }

        /// <summary>
        /// DovizAdi and STra_DovizAdi are two independent strings without mapped names. This class
        /// does not derive either of them from STra_DOVTIP, DOVTIP or any other field.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DovizAdi { get; set; }

        /// <summary>
        /// Set separately from DovizAdi. Both null means neither key appears in the JSON.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STra_DovizAdi { get; set; }

        /// <summary>
        /// Kalem seri bilgileri (FatKalem.SeriEkle, BLL tarafından işlenir)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ItemSlipLineSeries> KalemSeri { get; set; }

        /// <summary>
        /// Asorti bilgileri (FatKalem.AsortiKalemIsle, BLL tarafından işlenir)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ItemSlipLinesAssortment> Asorti { get; set; }

        /// <summary>
        /// The only non-nullable value-type property, so NullValueHandling.Ignore never drops it
        /// when writing. An untouched line serializes "KosulMalFazlasiIsle":false. On reading, a
        /// JSON null for it is skipped rather than throwing, which leaves it false. The lists
        /// around it behave differently: a null list is omitted, but an empty list is still written
        /// as [].
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool KosulMalFazlasiIsle { get; set; }

        /// <summary>
        /// Karma koli kalemlerinin seri bilgileri (FatKalem.KarmaKoliIsle sonrası, BLL tarafından işlenir)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<MixedCaseInfo> MixedCaseInfos { get; set; }
    }
}
