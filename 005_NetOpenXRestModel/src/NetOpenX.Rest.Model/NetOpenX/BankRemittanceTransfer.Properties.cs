/*
 * Declares part of the partial BankRemittanceTransfer model as a flat bag of auto-properties with
 * no logic, so each value is stored and returned exactly as set. Each property is nullable and
 * carries two attributes. JsonProperty with NullValueHandling.Ignore makes Json.NET leave out any
 * property that is null when serializing. JXCLassProperty pairs the property with an upper-case
 * key string. Several groups repeat the same shape of mark, code, amount, currency type, currency
 * amount, code, project code and reference code under different prefixes, so a change to one
 * group's shape usually belongs in the others too.
 */
using System;
using NetOpenX.Rest.Core.Models.Attributes;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class BankRemittanceTransfer
    {
        /// <summary>
        /// JsonProperty sets no PropertyName here, so the JSON key comes from the C# name ("BA"),
        /// not from the JXCLassProperty string. The two names are kept in step by hand, so a new
        /// property needs both attributes set together. Renaming a property changes its JSON key
        /// even when the JXCLassProperty string stays the same.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BA")]
        public string BA { get; set; }

        /// <summary>
        /// A null int? is dropped from the JSON, but 0 is written out as "IslemTipi": 0. Callers
        /// must leave the value null, not zero, when nothing should be sent. The same
        /// null-versus-zero rule holds for every int? and double? below.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ISLEMTIPI")]
        public int? IslemTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("REFERANSNO")]
        public string ReferansNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YERTIPI")]
        public int? YerTipi { get; set; }

        /// <summary>
        /// TersKayit and TersReferansNo are plain strings with no link enforced between them.
        /// Setting one does not set, clear or check the other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TERSKAYIT")]
        public string TersKayit { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TERSREFERANSNO")]
        public string TersReferansNo { get; set; }

        /// <summary>
        /// Account, bank and branch codes are strings rather than numbers, so a value such as
        /// "0012" keeps its leading zeros. A numeric type would turn it into 12. No format or
        /// length check is made on set.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("NETHESKODU")]
        public string NetHesKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KARSIHESKOD")]
        public string KarsiHesKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KARSIBANKAKODU")]
        public string KarsiBankaKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KARSISUBEKODU")]
        public string KarsiSubeKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KARSIBANKAHESNO")]
        public string KarsiBankaHesNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DEKONTNO")]
        public string DekontNo { get; set; }

        /// <summary>
        /// Amounts are double?, which is binary floating point, so decimal fractions are not exact.
        /// For example, 0.1 + 0.2 gives 0.30000000000000004. Any sums or comparisons done on these
        /// values elsewhere can differ in the last digits.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TUTAR")]
        public double? Tutar { get; set; }

        /// <summary>
        /// The currency type is an int? code and the currency amount a separate double?. This class
        /// does not tie DovizTutar to Tutar, so each is sent only as the caller set it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DOVIZTIPI")]
        public int? DovizTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DOVIZTUTAR")]
        public double? DovizTutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KARSIDOVIZTIPI")]
        public int? KarsiDovizTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KARSIDOVIZTUTAR")]
        public double? KarsiDovizTutar { get; set; }

        /// <summary>
        /// Starts the GelGid group of eight members in the order BA, MuhKodu, Tutar, DovizTipi,
        /// DovizTutar, NetHesKodu, ProjeKodu and MuhRefKod. The Vergi, YedMas, Ceza and Stopaj
        /// groups below reuse this order and these types with their own prefixes.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GELGIDBA")]
        public string GelGidBA { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GELGIDMUHKODU")]
        public string GelGidMuhKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GELGIDTUTAR")]
        public double? GelGidTutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GELGIDDOVIZTIPI")]
        public int? GelGidDovizTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GELGIDDOVIZTUTAR")]
        public double? GelGidDovizTutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GELGIDNETHESKODU")]
        public string GelGidNetHesKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GELGIDPROJEKODU")]
        public string GelGidProjeKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GELGIDMUHREFKOD")]
        public string GelGidMuhRefKod { get; set; }

        /// <summary>
        /// Only the first five members of the Vergi…1 group are declared here. VergiNetHesKodu1,
        /// VergiProjeKodu1 and VergiMuhRefKod1 come later, after Belge_Turu. Adding to this group
        /// means editing both places.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("VERGIBA1")]
        public string VergiBA1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("VERGIMUHKODU1")]
        public string VergiMuhKodu1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("VERGITUTAR1")]
        public double? VergiTutar1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("VERGIDOVIZTIPI1")]
        public int? VergiDovizTipi1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("VERGIDOVIZTUTAR1")]
        public double? VergiDovizTutar1 { get; set; }

        /// <summary>
        /// The C# name keeps its underscore, so the JSON key is "Sube_Kodu" while the
        /// JXCLassProperty key is "SUBE_KODU". Sube_Kodu is an int?, unlike the string branch code
        /// KarsiSubeKodu above.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SUBE_KODU")]
        public int? Sube_Kodu { get; set; }

        /// <summary>
        /// DateTime? lets "no date" (null, omitted from JSON) be told apart from any real date,
        /// including DateTime.MinValue. MinValue would still be written out.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BNKOPTARIH")]
        public DateTime? BnkOpTarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("VADETARIH")]
        public DateTime? VadeTarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("EFFEKTIFTARIH")]
        public DateTime? EffektifTarih { get; set; }

        /// <summary>
        /// Rates such as FaizOran are stored as plain double? with no range check in the setter.
        /// Negative or very large values are kept and serialized as given.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FAIZORAN")]
        public double? FaizOran { get; set; }

        /// <summary>
        /// Text fields have no length limit here. An empty string "" is not null, so it is still
        /// written to the JSON; only null is left out.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ACIKLAMA")]
        public string Aciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KARSIACIKLAMA")]
        public string KarsiAciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEVACIKLAMA")]
        public string YevAciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PROJEKODU")]
        public string ProjeKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PLASIYERKODU")]
        public string PlasiyerKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MUHREFKOD")]
        public string MuhRefKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("HESAPTIPI")]
        public int? HesapTipi { get; set; }

        /// <summary>
        /// KayitYapanKul and KayitTarihi are ordinary settable properties. Nothing in this class
        /// fills them in automatically.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KAYITYAPANKUL")]
        public string KayitYapanKul { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KAYITTARIHI")]
        public DateTime? KayitTarihi { get; set; }

        /// <summary>
        /// The Yedek number does not tell the type. Yedek1, 2, 15 and 16 are string, Yedek3 to 6
        /// are int?, Yedek7 to 10 are double?, and Yedek11 to 14 are DateTime?. Check the
        /// declaration before assigning.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK1")]
        public string Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK2")]
        public string Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK3")]
        public int? Yedek3 { get; set; }

        /// <summary>
        /// OnayTipi is a string while OnayNum is an int?, so the two differ in how an empty value
        /// is sent. "" is written for OnayTipi, while null drops either one.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONAYTIPI")]
        public string OnayTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ONAYNUM")]
        public int? OnayNum { get; set; }

        /// <summary>
        /// KarsiIbanNo is a free string. No length, checksum or spacing rule is applied on set.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KARSIIBANNO")]
        public string KarsiIbanNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BELGE_TURU")]
        public string Belge_Turu { get; set; }

        /// <summary>
        /// These are the last three members of the Vergi…1 group, declared apart from its first
        /// five. They follow the shared group order of NetHesKodu, ProjeKodu and MuhRefKod.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("VERGINETHESKODU1")]
        public string VergiNetHesKodu1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("VERGIPROJEKODU1")]
        public string VergiProjeKodu1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("VERGIMUHREFKOD1")]
        public string VergiMuhRefKod1 { get; set; }

        /// <summary>
        /// The C# name is written "Entegrefkey", so the JSON key uses that exact casing, while the
        /// JXCLassProperty key is all upper case.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ENTEGREFKEY")]
        public string Entegrefkey { get; set; }

        /// <summary>
        /// The Vergi…2 group is declared in one block and matches the combined shape of the split
        /// Vergi…1 group member for member.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("VERGIBA2")]
        public string VergiBA2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("VERGIMUHKODU2")]
        public string VergiMuhKodu2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("VERGITUTAR2")]
        public double? VergiTutar2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("VERGIDOVIZTIPI2")]
        public int? VergiDovizTipi2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("VERGIDOVIZTUTAR2")]
        public double? VergiDovizTutar2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("VERGINETHESKODU2")]
        public string VergiNetHesKodu2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("VERGIPROJEKODU2")]
        public string VergiProjeKodu2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("VERGIMUHREFKOD2")]
        public string VergiMuhRefKod2 { get; set; }

        /// <summary>
        /// The YedMas…1 and YedMas…2 groups are two full copies of the eight-member group shape. A
        /// change to one normally needs the same change in the other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDMASBA1")]
        public string YedMasBA1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDMASMUHKODU1")]
        public string YedMasMuhKodu1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDMASTUTAR1")]
        public double? YedMasTutar1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDMASDOVIZTIPI1")]
        public int? YedMasDovizTipi1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDMASDOVIZTUTAR1")]
        public double? YedMasDovizTutar1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDMASNETHESKODU1")]
        public string YedMasNetHesKodu1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDMASPROJEKODU1")]
        public string YedMasProjeKodu1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDMASMUHREFKOD1")]
        public string YedMasMuhRefKod1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDMASBA2")]
        public string YedMasBA2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDMASMUHKODU2")]
        public string YedMasMuhKodu2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDMASTUTAR2")]
        public double? YedMasTutar2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDMASDOVIZTIPI2")]
        public int? YedMasDovizTipi2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDMASDOVIZTUTAR2")]
        public double? YedMasDovizTutar2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDMASNETHESKODU2")]
        public string YedMasNetHesKodu2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDMASPROJEKODU2")]
        public string YedMasProjeKodu2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDMASMUHREFKOD2")]
        public string YedMasMuhRefKod2 { get; set; }

        /// <summary>
        /// Yedek4 to Yedek6 are int?, like Yedek3. Yedek7 to Yedek10 below switch to double?.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK4")]
        public int? Yedek4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK5")]
        public int? Yedek5 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK6")]
        public int? Yedek6 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK7")]
        public double? Yedek7 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK8")]
        public double? Yedek8 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK9")]
        public double? Yedek9 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK10")]
        public double? Yedek10 { get; set; }

        /// <summary>
        /// This C# name is all upper case, so its JSON key is "YEDEK11". The neighbouring Yedek12
        /// to Yedek14 are keyed "Yedek12" and so on. Making the casing match would change the wire
        /// name of whichever side is renamed.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK11")]
        public DateTime? YEDEK11 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK12")]
        public DateTime? Yedek12 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK13")]
        public DateTime? Yedek13 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK14")]
        public DateTime? Yedek14 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK15")]
        public string Yedek15 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YEDEK16")]
        public string Yedek16 { get; set; }

        /// <summary>
        /// MasrafTekCok is an int? with no range check, so any integer, including negatives, is
        /// accepted and sent.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("MASRAFTEKCOK")]
        public int? MasrafTekCok { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KAYNAK")]
        public string Kaynak { get; set; }

        /// <summary>
        /// LiborOran and SpreadOran are independent double? rates. This class does not combine them
        /// with FaizOran or with each other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("LIBORORAN")]
        public double? LiborOran { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SPREADORAN")]
        public double? SpreadOran { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("IHRACAT")]
        public string Ihracat { get; set; }

        /// <summary>
        /// The Taksit members (Taksit, Donem, TaksitTutar, TaksitDovTutar, KalanTutar,
        /// KalanDovTutar, HangiTaksit) are not computed from one another here. For example, setting
        /// Taksit = 12 and TaksitTutar = 100 does not set KalanTutar, so callers must keep them
        /// consistent.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TAKSIT")]
        public int? Taksit { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DONEM")]
        public int? Donem { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TAKSITTUTAR")]
        public double? TaksitTutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TAKSITDOVTUTAR")]
        public double? TaksitDovTutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KALANTUTAR")]
        public double? KalanTutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KALANDOVTUTAR")]
        public double? KalanDovTutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("HANGITAKSIT")]
        public int? HangiTaksit { get; set; }

        /// <summary>
        /// BasitFaizKullan, OdePlan and FaizVergiDahil are typed as string, not bool. Any text is
        /// accepted, and no value set is checked in this class.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BASITFAIZKULLAN")]
        public string BasitFaizKullan { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ODEPLAN")]
        public string OdePlan { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FAIZVERGIDAHIL")]
        public string FaizVergiDahil { get; set; }

        /// <summary>
        /// The Ceza group follows the shared eight-member shape and adds CezaOrani as a ninth
        /// member at its end.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CEZABA")]
        public string CezaBA { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CEZAMUHKODU")]
        public string CezaMuhKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CEZATUTAR")]
        public double? CezaTutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CEZADOVIZTIPI")]
        public int? CezaDovizTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CEZADOVIZTUTAR")]
        public double? CezaDovizTutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CEZANETHESKODU")]
        public string CezaNetHesKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CEZAPROJEKODU")]
        public string CezaProjeKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CEZAMUHREFKOD")]
        public string CezaMuhRefKod { get; set; }

        /// <summary>
        /// CezaOrani is a double? with no link to CezaTutar here. Setting one does not recompute
        /// the other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CEZAORANI")]
        public double? CezaOrani { get; set; }

        /// <summary>
        /// ErkenKapatilmis and AraOdeme are free strings. Leaving them null keeps them out of the
        /// JSON entirely, which differs from sending an empty string.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ERKENKAPATILMIS")]
        public string ErkenKapatilmis { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ARAODEME")]
        public string AraOdeme { get; set; }

        /// <summary>
        /// Like Sube_Kodu, the underscore in Kredi_No carries through to the JSON key "Kredi_No".
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KREDI_NO")]
        public string Kredi_No { get; set; }

        /// <summary>
        /// The Stopaj group repeats the shared eight-member shape with no extra members.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STOPAJBA")]
        public string StopajBA { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STOPAJMUHKODU")]
        public string StopajMuhKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STOPAJTUTAR")]
        public double? StopajTutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STOPAJDOVIZTIPI")]
        public int? StopajDovizTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STOPAJDOVIZTUTAR")]
        public double? StopajDovizTutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STOPAJNETHESKODU")]
        public string StopajNetHesKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STOPAJPROJEKODU")]
        public string StopajProjeKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STOPAJMUHREFKOD")]
        public string StopajMuhRefKod { get; set; }

        /// <summary>
        /// From here to DURUM the C# names are all upper case. Their JSON keys therefore match the
        /// JXCLassProperty strings exactly, unlike most properties above.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("VADEDENONCE")]
        public string VADEDENONCE { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("GUNLUKKAZANVADEHESAP")]
        public string GUNLUKKAZANVADEHESAP { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("VADELIFAIZISLEMEKULLAN")]
        public string VADELIFAIZISLEMEKULLAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("VADELIUSTLIMITKULLAN")]
        public string VADELIUSTLIMITKULLAN { get; set; }

        /// <summary>
        /// FAIZISLENMEYECEKBAKTUT and VHESUSTLIMTUTAR are double? amounts with no bounds check. The
        /// floating-point rounding noted for Tutar applies to them as well.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FAIZISLENMEYECEKBAKTUT")]
        public double? FAIZISLENMEYECEKBAKTUT { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("VHESUSTLIMTUTAR")]
        public double? VHESUSTLIMTUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("UZUNVADEFARKLIHESAP")]
        public string UZUNVADEFARKLIHESAP { get; set; }

        /// <summary>
        /// UZUNVADEDEGERTAKSIT is an int?, while its neighbours UZUNVADEFARKLIHESAP and
        /// UZUNVADEMUHKOD are strings. Assign according to each declared type.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("UZUNVADEDEGERTAKSIT")]
        public int? UZUNVADEDEGERTAKSIT { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("UZUNVADEMUHKOD")]
        public string UZUNVADEMUHKOD { get; set; }

        /// <summary>
        /// DURUM is an int?. Leaving it null omits it from the JSON, while 0 is sent as a value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("DURUM")]
        public int? DURUM { get; set; }

        /// <summary>
        /// Kur is a stand-alone double?. This class does not use it to derive Tutar from DovizTutar
        /// or the reverse, so all three are sent exactly as set.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("KUR")]
        public double? Kur { get; set; }
    }
}
