/*
 * Holds one part of the partial ItemTransactions class as a flat set of settable properties with
 * no logic of its own. Each property is nullable or a string, so null stands for "not given"
 * rather than for a zero, false or empty value. Each property carries JsonProperty with
 * NullValueHandling.Ignore: Newtonsoft.Json leaves unset members out of the JSON it writes, and a
 * JSON null on read leaves the member as it was. All but the first two properties also carry a
 * JXCLassProperty string, the upper-case name that goes with that property. Callers need no order
 * of calls; they set only the members they need.
 */
using System;
using NetOpenX.Rest.Core.Models.Attributes;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class ItemTransactions
    {
        /// <summary>
        /// This flag and SonKayitNoAl are the only two properties here with no JXCLassProperty
        /// name, so any code that picks members by that attribute will pass over both of them. As
        /// bool? it has three states: null is left out of the JSON, while true and false are both
        /// written.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }

        /// <summary>
        /// Like TransactSupport it has only the JSON attribute. A JSON null on read does not set it
        /// to false: with Ignore the setter is skipped and the value stays null. Send false when a
        /// definite "no" is meant.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SonKayitNoAl { get; set; }

        /// <summary>
        /// JsonProperty here gives no PropertyName, so the JSON key follows the C# name, Stok_Kodu,
        /// and not the attribute string STOK_KODU. On read, Newtonsoft's default matching ignores
        /// case, so a key spelled STOK_KODU still binds here. A key with other punctuation or
        /// spelling would not bind.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STOK_KODU")]
        public string Stok_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FISNO")]
        public string Fisno { get; set; }

        /// <summary>
        /// As a double? a quantity of 0 is a real value and is written, while null is omitted. For
        /// example, setting 5.5 writes "Sthar_Gcmik": 5.5, and leaving it unset writes no key at
        /// all.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_GCMIK")]
        public double? Sthar_Gcmik { get; set; }

        /// <summary>
        /// Kept beside Sthar_Gcmik as a separate nullable value with no link in code between the
        /// two. Setting one never fills in or changes the other, so a caller that needs both must
        /// set both.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_GCMIK2")]
        public double? Sthar_Gcmik2 { get; set; }

        /// <summary>
        /// The property name is all upper case, like the attribute string, unlike most of its
        /// neighbours. Renaming it would change its JSON key, because the JSON name comes from the
        /// C# name.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CEVRIM")]
        public double? CEVRIM { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_GCKOD")]
        public string Sthar_Gckod { get; set; }

        /// <summary>
        /// DateTime? is written by Newtonsoft in ISO 8601 form by default, for example
        /// 2000-01-31T00:00:00. The Kind of the value set here decides whether an offset or a Z
        /// suffix is added.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_TARIH")]
        public DateTime? Sthar_Tarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_NF")]
        public double? Sthar_Nf { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_BF")]
        public double? Sthar_Bf { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_IAF")]
        public double? Sthar_Iaf { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_KDV")]
        public double? Sthar_Kdv { get; set; }

        /// <summary>
        /// This is an int?, not a string like Stok_Kodu, so a JSON string that cannot be parsed as
        /// a whole number throws during deserialization instead of being stored.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DEPO_KODU")]
        public int? DEPO_KODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_ACIKLAMA")]
        public string Sthar_Aciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_SATISK")]
        public double? Sthar_Satisk { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_MALFISK")]
        public double? Sthar_Malfisk { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_FTIRSIP")]
        public string Sthar_Ftirsip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_SATISK2")]
        public double? Sthar_Satisk2 { get; set; }

        /// <summary>
        /// Unlike the neighbouring price and discount members, which are double?, this one is an
        /// int?. A JSON value of 2.5 cannot be read into it, and Newtonsoft raises an error on read
        /// rather than rounding.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("LISTE_FIAT")]
        public int? Liste_Fiat { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_HTUR")]
        public string Sthar_Htur { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_DOVTIP")]
        public int? Sthar_Dovtip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PROMASYON_KODU")]
        public int? PROMASYON_KODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_DOVFIAT")]
        public double? Sthar_Dovfiat { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_ODEGUN")]
        public int? Sthar_Odegun { get; set; }

        /// <summary>
        /// The attribute string STRA_SATISK3 and the C# name STra_SatIsk3 differ in letter case
        /// only. Case-insensitive reading still binds a STRA_SATISK3 key here, but written JSON
        /// uses the mixed-case C# spelling.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_SATISK3")]
        public double? STra_SatIsk3 { get; set; }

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
        [JXCLassProperty("STHAR_BGTIP")]
        public string Sthar_Bgtip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_KOD1")]
        public string Sthar_Kod1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_KOD2")]
        public string Sthar_Kod2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_SIPNUM")]
        public string Sthar_Sipnum { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_CARIKOD")]
        public string Sthar_Carikod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_SIP_TURU")]
        public string Sthar_Sip_Turu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PLASIYER_KODU")]
        public string Plasiyer_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKALAN_NEDEN")]
        public string Ekalan_Neden { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKALAN")]
        public string Ekalan { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKALAN1")]
        public string Ekalan1 { get; set; }

        /// <summary>
        /// Redmik and Redneden are separate members with different types, double? and int?. No code
        /// here checks that one is set whenever the other is.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("REDMIK")]
        public double? Redmik { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("REDNEDEN")]
        public int? Redneden { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SIRA")]
        public int? Sira { get; set; }

        /// <summary>
        /// The attribute string and the C# name differ only in case: STRA_SIPKONT against
        /// STra_SIPKONT. A rename must keep the attribute string as it is, or the pairing between
        /// them is lost.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_SIPKONT")]
        public int? STra_SIPKONT { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("AMBAR_KABULNO")]
        public string Ambar_Kabulno { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIRMA_DOVTIP")]
        public int? Firma_Dovtip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIRMA_DOVTUT")]
        public double? Firma_Dovtut { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIRMA_DOVMAL")]
        public double? Firma_Dovmal { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("UPDATE_KODU")]
        public string Update_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("IRSALIYE_NO")]
        public string Irsaliye_No { get; set; }

        /// <summary>
        /// Irsaliye_No and Irsaliye_Tarih are independent nullable members. Each one may be sent,
        /// or left out, without the other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("IRSALIYE_TARIH")]
        public DateTime? Irsaliye_Tarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOSULKODU")]
        public string KOSULKODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ECZA_FAT_TIP")]
        public int? Ecza_fat_tip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STHAR_TESTAR")]
        public DateTime? Sthar_Testar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OLCUBR")]
        public int? Olcubr { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("INCKEYNO")]
        public int? IncKeyNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("VADE_TARIHI")]
        public DateTime? Vade_Tarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("LISTE_NO")]
        public string Liste_No { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BAGLANTI_NO")]
        public int? Baglanti_No { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SUBE_KODU")]
        public int? Sube_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MUH_KODU")]
        public string Muh_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("S_YEDEK1")]
        public string S_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("S_YEDEK2")]
        public string S_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("F_YEDEK3")]
        public double? F_Yedek3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("F_YEDEK4")]
        public double? F_Yedek4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("F_YEDEK5")]
        public double? F_Yedek5 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("C_YEDEK6")]
        public string C_Yedek6 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("B_YEDEK7")]
        public int? B_Yedek7 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("I_YEDEK8")]
        public int? I_Yedek8 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("L_YEDEK9")]
        public int? L_Yedek9 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("D_YEDEK10")]
        public DateTime? D_YEDEK10 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PROJE_KODU")]
        public string Proje_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIYATTARIHI")]
        public DateTime? FIYATTARIHI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KOSULTARIHI")]
        public DateTime? KOSULTARIHI { get; set; }

        /// <summary>
        /// The six SATISKnTIP members are int? values numbered 1 to 6, next to the discount amounts
        /// Sthar_Satisk, Sthar_Satisk2 and STra_SatIsk3 to STra_SatIsk6. No code here ties each
        /// type value to its amount or checks that they are set together.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATISK1TIP")]
        public int? Satisk1tip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATISK2TIP")]
        public int? Satisk2tip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATISK3TIP")]
        public int? Satisk3tip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATISK4TIP")]
        public int? Satisk4tip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATISK5TIP")]
        public int? Satisk5tip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATISK6TIP")]
        public int? Satisk6tip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EXPORTTYPE")]
        public int? EXPORTTYPE { get; set; }

        /// <summary>
        /// EXPORTTYPE is an int? and Exportmik is a double?, and they have no other link in this
        /// code. A zero in either is written out, because only null is left out.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EXPORTMIK")]
        public double? Exportmik { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DUZELTMETARIHI")]
        public DateTime? DuzeltmeTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONAYTIPI")]
        public string OnayTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONAYNUM")]
        public int? OnayNum { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KKMALF")]
        public double? KKMalF { get; set; }

        /// <summary>
        /// Stra_IrsKont keeps the STRA_ form of its neighbours STra_SatIsk3 and STra_SIPKONT, with
        /// a different letter case again. Its key on the wire is still the exact C# spelling.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STRA_IRSKONT")]
        public int? Stra_IrsKont { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YAPKOD")]
        public string YapKod { get; set; }

        /// <summary>
        /// The last member follows the same rule as the rest: int?, left out when null, and paired
        /// with its upper-case attribute string. A new property added below should carry both
        /// attributes, unless it is meant to be left out of the JXCLassProperty pairing like the
        /// first two.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GIRISDEPOKODU")]
        public int? GirisDepoKodu { get; set; }
    }
}
