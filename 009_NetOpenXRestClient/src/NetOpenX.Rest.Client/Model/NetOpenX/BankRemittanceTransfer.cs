/*
 * Defines a data-transfer shape that is turned into JSON and read back with Newtonsoft.Json. It
 * contains one class of nullable auto-properties and has no logic of its own. Every property
 * carries the same null-handling rule, so a caller sets only the fields a request needs and every
 * null field is left out of the output. Each JSON key is the property name exactly as written,
 * because no property gives a custom name. Property names and types are therefore the wire
 * contract.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;




namespace NetOpenX.Rest.Client.Model.NetOpenX{
	/// <summary>
	/// Has no constructor and no defaults, so every property of a new instance is null and
	/// serializing it gives "{}". For example, setting only Tutar = 150.5 and DovizTipi = 1 and
	/// serializing gives an object with just those two keys, 150.5 and 1. Renaming any property
	/// renames its JSON key, and changing a property's type changes how its value is written and
	/// parsed.
	/// </summary>
	public class BankRemittanceTransfer {

		/// <summary>
		/// Meta is a nested object whose type is defined elsewhere. When it is null the whole
		/// "Meta" key is dropped rather than sent as null. On reading, a JSON null for Meta is
		/// skipped, so a value already present on the target object survives, as with
		/// JsonConvert.PopulateObject.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Meta Meta { get; set; }

		/// <summary>
		/// String fields are passed through unchanged. No length, format or allowed-value check
		/// happens here, so any text the caller sets, including an empty string, is written as-is.
		/// Only null causes the key to be omitted.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string BA { get; set; }

		/// <summary>
		/// Numeric fields use int? so that "not set" differs from zero. IslemTipi = 0 is written as
		/// "IslemTipi":0, while null leaves the key out entirely. Changing this to plain int would
		/// make every unset value go out as 0.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? IslemTipi { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string ReferansNo { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? YerTipi { get; set; }

		/// <summary>
		/// Kept as a string rather than bool, so it carries whatever text is assigned. The
		/// serializer does not turn it into true/false, and reading a JSON boolean into it would go
		/// through Newtonsoft's string conversion.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string TersKayit { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string TersReferansNo { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string NetHesKodu { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string KarsiHesKod { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string KarsiBankaKodu { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string KarsiSubeKodu { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string KarsiBankaHesNo { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string DekontNo { get; set; }

		/// <summary>
		/// Amounts are double? and travel as JSON numbers. A JSON number with a fraction that is
		/// read into one of the int? fields instead fails to convert, so the int/double split here
		/// must match what the other side sends.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Tutar { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? DovizTipi { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? DovizTutar { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? KarsiDovizTipi { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? KarsiDovizTutar { get; set; }

		/// <summary>
		/// Starts a block of eight properties: BA, MuhKodu, Tutar, DovizTipi, DovizTutar,
		/// NetHesKodu, ProjeKodu and MuhRefKod. The same eight-field shape repeats later under the
		/// Vergi…1, Vergi…2, YedMas…1, YedMas…2, Ceza and Stopaj prefixes. Keeping these blocks
		/// parallel helps when a field is added to one of them.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string GelGidBA { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string GelGidMuhKodu { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? GelGidTutar { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? GelGidDovizTipi { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? GelGidDovizTutar { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string GelGidNetHesKodu { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string GelGidProjeKodu { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string GelGidMuhRefKod { get; set; }

		/// <summary>
		/// First of the Vergi…1 fields. Its block is split: VergiBA1 through VergiDovizTutar1 are
		/// here, while VergiNetHesKodu1, VergiProjeKodu1 and VergiMuhRefKod1 appear further down.
		/// Order in the class does not affect which key each value maps to.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string VergiBA1 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string VergiMuhKodu1 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? VergiTutar1 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? VergiDovizTipi1 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? VergiDovizTutar1 { get; set; }

		/// <summary>
		/// An int? with an underscore in its name. The underscore is part of the JSON key
		/// "Sube_Kodu", as it is for Belge_Turu and Kredi_No.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Sube_Kodu { get; set; }

		/// <summary>
		/// Dates are DateTime? and use Newtonsoft's default ISO 8601 text. The DateTimeKind decides
		/// the suffix: Utc values get "Z", Local values get an offset, and Unspecified values get
		/// neither. Callers should set the kind they intend before sending.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? BnkOpTarih { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? VadeTarih { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? EffektifTarih { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? FaizOran { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Aciklama { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string KarsiAciklama { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string YevAciklama { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string ProjeKodu { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string PlasiyerKodu { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string MuhRefKod { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? HesapTipi { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string KayitYapanKul { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? KayitTarihi { get; set; }

		/// <summary>
		/// The Yedek fields mix string, int?, double? and DateTime?. Each is serialized by its
		/// declared type, so a value meant for one of them has to match that type, not just the
		/// numbered name.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Yedek1 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Yedek2 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Yedek3 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string OnayTipi { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? OnayNum { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string KarsiIbanNo { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Belge_Turu { get; set; }

		/// <summary>
		/// Completes the Vergi…1 block begun at VergiBA1.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string VergiNetHesKodu1 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string VergiProjeKodu1 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string VergiMuhRefKod1 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Entegrefkey { get; set; }

		/// <summary>
		/// Second tax block. It has the full eight-field shape in one run, mirroring the Vergi…1
		/// fields.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string VergiBA2 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string VergiMuhKodu2 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? VergiTutar2 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? VergiDovizTipi2 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? VergiDovizTutar2 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string VergiNetHesKodu2 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string VergiProjeKodu2 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string VergiMuhRefKod2 { get; set; }

		/// <summary>
		/// YedMas…1 block. It is followed directly by the parallel YedMas…2 block.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string YedMasBA1 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string YedMasMuhKodu1 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? YedMasTutar1 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? YedMasDovizTipi1 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? YedMasDovizTutar1 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string YedMasNetHesKodu1 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string YedMasProjeKodu1 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string YedMasMuhRefKod1 { get; set; }

		/// <summary>
		/// YedMas…2 block, the same shape as YedMas…1 above.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string YedMasBA2 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string YedMasMuhKodu2 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? YedMasTutar2 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? YedMasDovizTipi2 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? YedMasDovizTutar2 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string YedMasNetHesKodu2 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string YedMasProjeKodu2 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string YedMasMuhRefKod2 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Yedek4 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Yedek5 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Yedek6 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Yedek7 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Yedek8 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Yedek9 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Yedek10 { get; set; }

		/// <summary>
		/// Declared in upper case, so serialization writes the key "YEDEK11", unlike its neighbours
		/// such as "Yedek12". On reading, Newtonsoft first looks for an exact name match and then
		/// falls back to a case-insensitive one, so incoming "Yedek11" still fills this property.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? YEDEK11 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? Yedek12 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? Yedek13 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? Yedek14 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Yedek15 { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Yedek16 { get; set; }

		/// <summary>
		/// An int? whose JSON key is "MasrafTekCok". Null omits it and zero is sent as 0.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? MasrafTekCok { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Kaynak { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? LiborOran { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? SpreadOran { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Ihracat { get; set; }

		/// <summary>
		/// Taksit, Donem and HangiTaksit are int?, while the related amounts below them are
		/// double?. This keeps counts and money apart in type as well as in name.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Taksit { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Donem { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? TaksitTutar { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? TaksitDovTutar { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? KalanTutar { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? KalanDovTutar { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? HangiTaksit { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string BasitFaizKullan { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string OdePlan { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string FaizVergiDahil { get; set; }

		/// <summary>
		/// Ceza block, again following the eight-field shape, with CezaOrani added after it as a
		/// separate double?.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string CezaBA { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string CezaMuhKodu { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? CezaTutar { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? CezaDovizTipi { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? CezaDovizTutar { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string CezaNetHesKodu { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string CezaProjeKodu { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string CezaMuhRefKod { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? CezaOrani { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string ErkenKapatilmis { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string AraOdeme { get; set; }

		/// <summary>
		/// Sits between the Ceza and Stopaj blocks and is a plain string key.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Kredi_No { get; set; }

		/// <summary>
		/// Stopaj block, the last group with the eight-field shape.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string StopajBA { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string StopajMuhKodu { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? StopajTutar { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? StopajDovizTipi { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? StopajDovizTutar { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string StopajNetHesKodu { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string StopajProjeKodu { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string StopajMuhRefKod { get; set; }

		/// <summary>
		/// The remaining properties use all-capital names. Each one is written with exactly that
		/// casing as its JSON key.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string VADEDENONCE { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string GUNLUKKAZANVADEHESAP { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string VADELIFAIZISLEMEKULLAN { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string VADELIUSTLIMITKULLAN { get; set; }

		/// <summary>
		/// Like the other double? fields, an explicit 0 here is written out, whereas null is
		/// omitted.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? FAIZISLENMEYECEKBAKTUT { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? VHESUSTLIMTUTAR { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string UZUNVADEFARKLIHESAP { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? UZUNVADEDEGERTAKSIT { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string UZUNVADEMUHKOD { get; set; }

		/// <summary>
		/// DURUM is an int?. When the server sends null or leaves the key out, it stays null after
		/// deserialization.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? DURUM { get; set; }

		/// <summary>
		/// The last property. Like every other member here, it is dropped from the output when null
		/// and read back only when the key is present with a non-null value.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Kur { get; set; }

}
}
