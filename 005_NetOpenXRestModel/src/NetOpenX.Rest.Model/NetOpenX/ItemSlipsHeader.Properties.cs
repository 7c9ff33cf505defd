/*
 * Declares the serializable properties of ItemSlipsHeader, each carrying two attributes: a
 * Newtonsoft JsonProperty that leaves the value out of JSON output when it is null, and a
 * JXCLassProperty holding an upper-case string for it. The class itself carries a JXCLass
 * attribute whose second argument, "FATIRS_NO", repeats the attribute string of the FATIRS_NO
 * property. Every value-typed property here is nullable, and strings are reference types, so on a
 * freshly created header none of these properties is written until it is set. EfaturaCarisiMi, the
 * one property without a JXCLassProperty, is still serialized to JSON.
 */
using System;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Model.Enums;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.NetOpenX
{
    [JXCLass("FATUIRS", "FATIRS_NO")]
    public partial class ItemSlipsHeader
    {
        /// <summary>
        /// JsonProperty sets no PropertyName, so Newtonsoft uses the C# member name as the JSON
        /// key. This value travels as "Sube_Kodu", while its JXCLassProperty string is "SUBE_KODU".
        /// Renaming the property changes the JSON key but not the attribute string, and editing the
        /// attribute string leaves the JSON unchanged.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SUBE_KODU")]
        public int? Sube_Kodu { get; set; }

        /// <summary>
        /// With NullValueHandling.Ignore, a null string is left out of the output, but an empty
        /// string is still written as "CariKod": "". On deserialization, an explicit null in the
        /// input is skipped, so the property keeps whatever value it already held instead of being
        /// set to null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CARIKOD")]
        public string CariKod { get; set; }

        /// <summary>
        /// This attribute string is the same literal as the second argument of the class-level
        /// JXCLass attribute. The two are separate literals, so changing one does not change the
        /// other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FATIRS_NO")]
        public string FATIRS_NO { get; set; }

        /// <summary>
        /// Wrapping DateTime in Nullable lets an unset date stay null and be omitted. A
        /// non-nullable DateTime would default to DateTime.MinValue and always be written.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TARIH")]
        public DateTime? Tarih { get; set; }

        /// <summary>
        /// Tip and TIPI below are two distinct properties with different types (JTFaturaTip and
        /// JTFaturaTipi), different attribute strings ("TIP" and "TIPI") and separate JSON keys.
        /// Neither names a converter, so how their enum values appear in JSON depends on the
        /// serializer settings in use.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TIP")]
        public JTFaturaTip? Tip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOD1")]
        public string KOD1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK")]
        public string YEDEK { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOD2")]
        public string KOD2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TIPI")]
        public JTFaturaTipi? TIPI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ACIKLAMA")]
        public string Aciklama { get; set; }

        /// <summary>
        /// Amounts are double?, so zero and null stay distinct in the output. For example,
        /// BRUTTUTAR = 0 writes "BRUTTUTAR": 0, while BRUTTUTAR = null writes no key at all. The
        /// same holds for every double? property in this class.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BRUTTUTAR")]
        public double? BRUTTUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KDV")]
        public double? KDV { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DOVIZTUT")]
        public double? DovizTut { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SAT_ISKT")]
        public double? SAT_ISKT { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GENELTOPLAM")]
        public double? GENELTOPLAM { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YUVARLAMA")]
        public double? YUVARLAMA { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MFAZ_ISKT")]
        public double? MFAZ_ISKT { get; set; }

        /// <summary>
        /// GEN_ISK1O, GEN_ISK2O and GEN_ISK3O form a numbered trio. The same numbering recurs in
        /// GEN_ISK1T to GEN_ISK3T and in the int? GENISK1TIP to GENISK3TIP, whose names and
        /// attribute strings have no underscore. Each member is independent, so setting one index
        /// does not fill the others.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GEN_ISK1O")]
        public double? GEN_ISK1O { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GEN_ISK2O")]
        public double? GEN_ISK2O { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GEN_ISK3O")]
        public double? GEN_ISK3O { get; set; }

        /// <summary>
        /// FAT_ALTM1 and FAT_ALTM2 are declared here, but FAT_ALTM3 is declared much further down.
        /// They are linked only by their names, so any code that handles the series must list all
        /// three.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FAT_ALTM1")]
        public double? FAT_ALTM1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FAT_ALTM2")]
        public double? FAT_ALTM2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KS_KODU")]
        public string KS_KODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SIPARIS_NUMARASI")]
        public string SIPARIS_NUMARASI { get; set; }

        /// <summary>
        /// ODEMEGUNU (int?) and ODEMETARIHI (DateTime?) are separate properties, and nothing here
        /// derives one from the other. Setting either one leaves the other null unless it is set as
        /// well.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ODEMEGUNU")]
        public int? ODEMEGUNU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ODEMETARIHI")]
        public DateTime? ODEMETARIHI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ENTEGRE_TRH")]
        public DateTime? ENTEGRE_TRH { get; set; }

        /// <summary>
        /// A bool? has three outcomes here: true, false, or absent when null. Only null is dropped,
        /// so a client that sends false gets false written back, not an omitted key.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KDV_DAHILMI")]
        public bool? KDV_DAHILMI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SIPARIS_TEST")]
        public DateTime? SIPARIS_TEST { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CARI_KOD2")]
        public string CARI_KOD2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PLA_KODU")]
        public string PLA_KODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SIRANO")]
        public int? SIRANO { get; set; }

        /// <summary>
        /// DOVIZTIP is a plain int? rather than one of the enum types used elsewhere in this class.
        /// No range is enforced at this level, so deserialization accepts any integer the JSON
        /// holds.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DOVIZTIP")]
        public int? DOVIZTIP { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PROJE_KODU")]
        public string Proje_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOSULKODU")]
        public string KOSULKODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIYATTARIHI")]
        public DateTime? FIYATTARIHI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOSULTARIHI")]
        public DateTime? KOSULTARIHI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GENISK1TIP")]
        public int? GENISK1TIP { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GENISK2TIP")]
        public int? GENISK2TIP { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GENISK3TIP")]
        public int? GENISK3TIP { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EXPORTTYPE")]
        public int? EXPORTTYPE { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EXGUMRUKNO")]
        public string EXGUMRUKNO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EXGUMTARIH")]
        public DateTime? EXGUMTARIH { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EXFIILITARIH")]
        public DateTime? EXFIILITARIH { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EXPORTREFNO")]
        public string EXPORTREFNO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("AMBHARTUR")]
        public JTAmbarHarTur? AMBHARTUR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONAYTIPI")]
        public string OnayTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONAYNUM")]
        public int? OnayNum { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GCKOD_GIRIS")]
        public int? GCKOD_GIRIS { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GCKOD_CIKIS")]
        public int? GCKOD_CIKIS { get; set; }

        /// <summary>
        /// EKACK1 to EKACK16 are sixteen independent string properties, each with its own JSON key
        /// and attribute string carrying the index. Nothing here treats them as a collection, so
        /// adding another slot means declaring a new property with both attributes.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKACK1")]
        public string EKACK1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKACK2")]
        public string EKACK2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKACK3")]
        public string EKACK3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKACK4")]
        public string EKACK4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKACK5")]
        public string EKACK5 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKACK6")]
        public string EKACK6 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKACK7")]
        public string EKACK7 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKACK8")]
        public string EKACK8 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKACK9")]
        public string EKACK9 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKACK10")]
        public string EKACK10 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKACK11")]
        public string EKACK11 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKACK12")]
        public string EKACK12 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKACK13")]
        public string EKACK13 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKACK14")]
        public string EKACK14 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKACK15")]
        public string EKACK15 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKACK16")]
        public string EKACK16 { get; set; }

        /// <summary>
        /// GEN_ISK1T to GEN_ISK3T sit apart from GEN_ISK1O to GEN_ISK3O, which are declared
        /// earlier. Nothing in this class computes one group from the other, so callers that need
        /// both must set both.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GEN_ISK1T")]
        public double? GEN_ISK1T { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GEN_ISK2T")]
        public double? GEN_ISK2T { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GEN_ISK3T")]
        public double? GEN_ISK3T { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CIKISYERI")]
        public JTCikisYeri? CikisYeri { get; set; }

        /// <summary>
        /// As nullable enums, CikisYeri and Degissin drop out of the output when left null, rather
        /// than sending the enum's zero value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DEGISSIN")]
        public JTFatUstDegissin? Degissin { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TOPGIRDEPO")]
        public int? TopGirDepo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TOPDEPO")]
        public int? TopDepo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIILITARIH")]
        public DateTime? FiiliTarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ODEMEKODU")]
        public string OdemeKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOSVADEGUNU")]
        public int? KOSVADEGUNU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BRMALIYET")]
        public double? BrMaliyet { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BOLGE_FARKI_ISK")]
        public double? BOLGE_FARKI_ISK { get; set; }

        /// <summary>
        /// KDV1T and KDV1O through KDV5O and KDV5T are ten double? values in five numbered pairs.
        /// The declaration order alternates: KDV1T comes before KDV1O, but KDV2O comes before
        /// KDV2T. Newtonsoft matches input keys by name, so this order does not affect reading.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KDV1T")]
        public double? KDV1T { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KDV1O")]
        public double? KDV1O { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KDV2O")]
        public double? KDV2O { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KDV2T")]
        public double? KDV2T { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KDV3O")]
        public double? KDV3O { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KDV3T")]
        public double? KDV3T { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KDV4O")]
        public double? KDV4O { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KDV4T")]
        public double? KDV4T { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KDV5O")]
        public double? KDV5O { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KDV5T")]
        public double? KDV5T { get; set; }

        /// <summary>
        /// GIB_FATIRS_NO is a separate string from FATIRS_NO, with its own JSON key and attribute
        /// string. The class-level JXCLass attribute names "FATIRS_NO", not this one.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GIB_FATIRS_NO")]
        public string GIB_FATIRS_NO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BAGLANTINO")]
        public int? BaglantiNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EFATOZELKOD")]
        public int? EFatOzelKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OKCSERINO")]
        public string OKCSeriNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ZRAPORNO")]
        public string ZRaporNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OKCTARIH")]
        public DateTime? OKCTarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OKCFISNO")]
        public string OKCFisNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OKCFISTIP")]
        public string OKCFisTip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OTV")]
        public double? OTV { get; set; }

        /// <summary>
        /// EIrsaliye, Konaklama and Faturalanmayacak are bool? flags placed among nullable enum
        /// properties such as HalFaturasi, SarjFaturasi, IlacFaturasi and EBelgeSenaryo. All of
        /// them follow the same rule: only null is omitted.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EIRSALIYE")]
        public bool? EIrsaliye { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("HALFATURASI")]
        public JTHalFatTipi? HalFaturasi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FAT_ALTM3")]
        public double? FAT_ALTM3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DOVBAZTARIHI")]
        public DateTime? DovBazTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OTVTEVTUTAR")]
        public double? OTVTevTutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BFORM")]
        public string Bform { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EFATHARCAMABIR")]
        public string EFatHarcamaBir { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KONAKLAMA")]
        public bool? Konaklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SARJFATURASI")]
        public JTSarjTip? SarjFaturasi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FATURALANMAYACAK")]
        public bool? Faturalanmayacak { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ILACFATURASI")]
        public JTFaturaIlacTip? IlacFaturasi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EBELGESENARYO")]
        public JTEBelgeSenaryo? EBelgeSenaryo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EFATOZELKODACIKLAMA")]
        public string EfatOzelKodAciklama { get; set; }

        /// <summary>
        /// S_Yedek1 is the last property here that carries a JXCLassProperty. The property after it
        /// is serialized to JSON but has no attribute string.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("S_YEDEK1")]
        public string S_Yedek1 { get; set; }

        /// <summary>
        /// Cari e-fatura carisi mi (BLL tarafından cari bilgisinden doldurulur; tablo kolonu değildir)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? EfaturaCarisiMi { get; set; }
    }
}
