/*
 * Models the header of one item slip as a flat set of nullable fields: party and slip codes,
 * dates, enum-typed kinds, totals and discounts, numbered tax pairs, export fields, sixteen extra
 * text fields and e-document options. Every member is dropped from the JSON when null, so a caller
 * fills only what a given slip needs and the rest is never written. No member is computed from
 * another; totals, taxes and discounts are sent exactly as set, so the caller keeps them
 * consistent. The class has no Meta property.
 */
using Newtonsoft.Json;
using System;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ItemSlipsHeader
    {
        /// <summary>
        /// Sube_Kodu is an int? while CariKod, FATIRS_NO and most other codes here are strings.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sube_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FATIRS_NO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih { get; set; }

        /// <summary>
        /// Tip and TIPI use two different enum types, JTFaturaTip and JTFaturaTipi; a value of one
        /// cannot be assigned to the other, and both keys are written separately.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFaturaTip? Tip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KOD1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YEDEK { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KOD2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFaturaTipi? TIPI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }

        /// <summary>
        /// BRUTTUTAR, KDV, SAT_ISKT, GENELTOPLAM and YUVARLAMA are stored as given; nothing here
        /// adds the parts up, so a GENELTOPLAM that disagrees with them is sent unchanged.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? BRUTTUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KDV { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DovizTut { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SAT_ISKT { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? GENELTOPLAM { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? YUVARLAMA { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? MFAZ_ISKT { get; set; }

        /// <summary>
        /// GEN_ISK1O to GEN_ISK3O pair by number with GEN_ISK1T to GEN_ISK3T and GENISK1TIP to
        /// GENISK3TIP further down, giving three numbered sets; the last set has no underscore in
        /// its keys.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? GEN_ISK1O { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? GEN_ISK2O { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? GEN_ISK3O { get; set; }

        /// <summary>
        /// FAT_ALTM1 and FAT_ALTM2 continue at FAT_ALTM3, which is declared much lower in the class
        /// beside HalFaturasi.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? FAT_ALTM1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? FAT_ALTM2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KS_KODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SIPARIS_NUMARASI { get; set; }

        /// <summary>
        /// ODEMEGUNU is an int? while ODEMETARIHI is a DateTime?; neither is derived from the other
        /// or from Tarih.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? ODEMEGUNU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? ODEMETARIHI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? ENTEGRE_TRH { get; set; }

        /// <summary>
        /// KDV_DAHILMI is a nullable flag: leaving it null omits the key, while false is a value
        /// the attribute keeps.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? KDV_DAHILMI { get; set; }

        /// <summary>
        /// SIPARIS_TEST is typed DateTime?, unlike the SIPARIS_NUMARASI string above.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? SIPARIS_TEST { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_KOD2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PLA_KODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SIRANO { get; set; }

        /// <summary>
        /// DOVIZTIP is a plain int? rather than an enum, so any integer is accepted without checks.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DOVIZTIP { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Proje_Kodu { get; set; }

        /// <summary>
        /// KOSULKODU, FIYATTARIHI and KOSULTARIHI are independent; nothing here fills one from
        /// another.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KOSULKODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? FIYATTARIHI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? KOSULTARIHI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GENISK1TIP { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GENISK2TIP { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GENISK3TIP { get; set; }

        /// <summary>
        /// EXPORTTYPE is an int? while the other export fields, EXGUMRUKNO, EXGUMTARIH,
        /// EXFIILITARIH and EXPORTREFNO, are strings and dates; none is set from the others.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? EXPORTTYPE { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EXGUMRUKNO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? EXGUMTARIH { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? EXFIILITARIH { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EXPORTREFNO { get; set; }

        /// <summary>
        /// AMBHARTUR is enum-typed (JTAmbarHarTur) while OnayTipi next to it is a plain string and
        /// OnayNum an int?.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTAmbarHarTur? AMBHARTUR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OnayTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OnayNum { get; set; }

        /// <summary>
        /// GCKOD_GIRIS and GCKOD_CIKIS are two separate int? values; TopGirDepo and TopDepo further
        /// down are likewise separate.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GCKOD_GIRIS { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GCKOD_CIKIS { get; set; }

        /// <summary>
        /// EKACK1 to EKACK16 are sixteen string fields with keys numbered 1 to 16; since every
        /// member of this class is nullable and ignored when null, a new instance with only EKACK5
        /// = "A" serializes to {"EKACK5":"A"}.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EKACK1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EKACK2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EKACK3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EKACK4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EKACK5 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EKACK6 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EKACK7 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EKACK8 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EKACK9 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EKACK10 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EKACK11 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EKACK12 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EKACK13 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EKACK14 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EKACK15 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EKACK16 { get; set; }

        /// <summary>
        /// GEN_ISK1T to GEN_ISK3T are stored apart from GEN_ISK1O to GEN_ISK3O; nothing here
        /// computes one from its partner, so both must be set if both are to be sent.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? GEN_ISK1T { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? GEN_ISK2T { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? GEN_ISK3T { get; set; }

        /// <summary>
        /// CikisYeri and Degissin are enum-typed options; null leaves the key out.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTCikisYeri? CikisYeri { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFatUstDegissin? Degissin { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? TopGirDepo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? TopDepo { get; set; }

        /// <summary>
        /// FiiliTarih is a further DateTime? kept apart from Tarih and EXFIILITARIH.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? FiiliTarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OdemeKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? KOSVADEGUNU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? BrMaliyet { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? BOLGE_FARKI_ISK { get; set; }

        /// <summary>
        /// KDV1T to KDV5T and KDV1O to KDV5O form five numbered pairs; they are declared in mixed
        /// order (KDV1T before KDV1O, then O before T for 2 to 5), which does not change which key
        /// receives which value. The single KDV field above is a separate key and is not their sum
        /// here.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KDV1T { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KDV1O { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KDV2O { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KDV2T { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KDV3O { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KDV3T { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KDV4O { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KDV4T { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KDV5O { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KDV5T { get; set; }

        /// <summary>
        /// GIB_FATIRS_NO is a separate string from FATIRS_NO; setting one does not fill the other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GIB_FATIRS_NO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? BaglantiNo { get; set; }

        /// <summary>
        /// EFatOzelKod is an int?, and EfatOzelKodAciklama, declared lower, is a separate string
        /// serialized on its own.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? EFatOzelKod { get; set; }

        /// <summary>
        /// OKCSeriNo, ZRaporNo, OKCFisNo and OKCFisTip are strings and OKCTarih a date; OKCFisTip
        /// is a string, not an enum like several other type fields here.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OKCSeriNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ZRaporNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? OKCTarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OKCFisNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OKCFisTip { get; set; }

        /// <summary>
        /// OTV and OTVTevTutar are two doubles; OTVTevTutar is declared further down and is not
        /// derived from OTV.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? OTV { get; set; }

        /// <summary>
        /// EIrsaliye, Konaklama, Faturalanmayacak and EfaturaCarisiMi are nullable flags; null
        /// omits the key, while true and false are values the attribute keeps.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? EIrsaliye { get; set; }

        /// <summary>
        /// HalFaturasi, SarjFaturasi, IlacFaturasi and EBelgeSenaryo each use their own enum type;
        /// an unset value stays null and drops out of the JSON.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTHalFatTipi? HalFaturasi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? FAT_ALTM3 { get; set; }

        /// <summary>
        /// DovBazTarihi is a DateTime? independent of Tarih and DOVIZTIP.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? DovBazTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? OTVTevTutar { get; set; }

        /// <summary>
        /// Bform, EFatHarcamaBir and S_Yedek1 are plain strings passed through unchanged.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Bform { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EFatHarcamaBir { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Konaklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTSarjTip? SarjFaturasi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Faturalanmayacak { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFaturaIlacTip? IlacFaturasi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTEBelgeSenaryo? EBelgeSenaryo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EfatOzelKodAciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? EfaturaCarisiMi { get; set; }
    }
}
