/*
 * Declares a set of nullable properties of ItemsPrimInfo, each with two attributes: a
 * Newtonsoft.Json JsonProperty that leaves the value out of serialized output when it is null, and
 * a JXCLassProperty that carries an upper-case key string. No property has a default value or any
 * logic. A new instance therefore starts with every value null, and callers or deserialization
 * fill it in. JsonProperty gives no PropertyName, so the JSON name comes from the C# property
 * name. The JXCLassProperty string is a separate key, and the two can differ in case, as SafKod
 * and SAFKOD do.
 */
using System;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Model.Enums;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class ItemsPrimInfo
    {
        /// <summary>
        /// Nullable double, so an unset value is left out of the JSON instead of being written as
        /// 0.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EKON_SIP_MIKTAR")]
        public double? Ekon_Sip_Miktar { get; set; }

        /// <summary>
        /// A null string is left out of the output, but an empty string is still written, because
        /// NullValueHandling only checks for null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ESKI_RECETE")]
        public string Eski_Recete { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OTOMATIK_URETIM")]
        public string Otomatik_Uretim { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ALFKOD")]
        public string Alfkod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SAFKOD")]
        public string SafKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KODTURU")]
        public string Kodturu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("S_YEDEK1")]
        public string S_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("S_YEDEK2")]
        public string S_Yedek2 { get; set; }

        /// <summary>
        /// The F_ keys map to double?, unlike the string-typed S_ and C_ ones, so this value is
        /// read and written as a JSON number such as 12.5 rather than as text.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("F_YEDEK3")]
        public double? F_Yedek3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("F_YEDEK4")]
        public double? F_Yedek4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("C_YEDEK5")]
        public string C_Yedek5 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("C_YEDEK6")]
        public string C_Yedek6 { get; set; }

        /// <summary>
        /// B_YEDEK7, I_YEDEK8 and L_YEDEK9 all map to int? even though their key prefixes differ,
        /// so each one takes and writes a whole JSON number.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("B_YEDEK7")]
        public int? B_Yedek7 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("I_YEDEK8")]
        public int? I_Yedek8 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("L_YEDEK9")]
        public int? L_Yedek9 { get; set; }

        /// <summary>
        /// This is the only date-typed property. Its C# name keeps the key's upper case, so its
        /// JSON name is D_YEDEK10, while neighbours such as B_Yedek7 use mixed case.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("D_YEDEK10")]
        public DateTime? D_YEDEK10 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GIRIS_SERI")]
        public string Giris_Seri { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CIKIS_SERI")]
        public string Cikis_Seri { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SERI_BAK")]
        public string Seri_Bak { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SERI_MIK")]
        public string Seri_Mik { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SERI_GIR_OT")]
        public string Seri_Gir_Ot { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SERI_CIK_OT")]
        public string Seri_Cik_Ot { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SERI_BASLANGIC")]
        public string Seri_Baslangic { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIYATKODU")]
        public string FiyatKodu { get; set; }

        /// <summary>
        /// Typed as an integer, unlike the string FiyatKodu above, so a fractional JSON number
        /// cannot be read into it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIYATSIRASI")]
        public int? FiyatSirasi { get; set; }

        /// <summary>
        /// From here on, several C# names are fully upper case like their keys, so their JSON names
        /// are upper case too. Renaming one to mixed case would change the name clients send and
        /// receive.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PLANLANACAK")]
        public string PLANLANACAK { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("LOT_SIZECUSTOMER")]
        public double? LOT_SIZECUSTOMER { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MIN_SIP_MIKTARCUSTOMER")]
        public double? MIN_SIP_MIKTARCUSTOMER { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GUMRUKTARIFEKODU")]
        public string GUMRUKTARIFEKODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ABCKODU")]
        public string ABCKODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PERFORMANSKODU")]
        public string PERFORMANSKODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATICISIPKILIT")]
        public string SATICISIPKILIT { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MUSTERISIPKILIT")]
        public string MUSTERISIPKILIT { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATINALMAKILIT")]
        public string SATINALMAKILIT { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATISKILIT")]
        public string SatisKilit { get; set; }

        /// <summary>
        /// EN, BOY and GENISLIK are independent nullable doubles. Each can be sent or left out on
        /// its own, and nothing here derives one from another.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EN")]
        public double? EN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BOY")]
        public double? BOY { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GENISLIK")]
        public double? GENISLIK { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SIPLIMITVAR")]
        public string SIPLIMITVAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SONSTOKKODU")]
        public string SONSTOKKODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONAYTIPI")]
        public string OnayTipi { get; set; }

        /// <summary>
        /// Kept as int?, separate from the string OnayTipi above. Nothing here ties the two
        /// together, so either can be null while the other is set.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONAYNUM")]
        public int? OnayNum { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FIKTIF_MAM")]
        public string FIKTIF_MAM { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YAPILANDIR")]
        public string YAPILANDIR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SBOMVARMI")]
        public string SBOMVARMI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BAGLISTOKKOD")]
        public string BAGLISTOKKOD { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YAPKOD")]
        public string YapKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ALISTALTEKKILIT")]
        public string ALISTALTEKKILIT { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SATISTALTEKKILIT")]
        public string SATISTALTEKKILIT { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("S_YEDEK3")]
        public string S_Yedek3 { get; set; }

        /// <summary>
        /// A nullable enum, so an absent value stays null instead of taking the enum's zero value.
        /// No converter is attached here, so whether it is written as a number or a name depends on
        /// the serializer settings.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STOKMEVZUAT")]
        public JTStokMevzuatTipi? StokMevzuat { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("OTVTEVKIFAT")]
        public string OTVTEVKIFAT { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SERIBARKOD")]
        public string SeriBarkod { get; set; }

        /// <summary>
        /// As with every property above, NullValueHandling.Ignore also applies when reading. A null
        /// in the input JSON is skipped, so it cannot clear a value already set on the object.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ATIK_URUN")]
        public string ATIK_URUN { get; set; }
    }
}
