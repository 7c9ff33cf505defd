/*
 * Defines a plain data shape that Newtonsoft.Json converts to and from a JSON object, with no
 * methods, constructor or validation of its own. Every property carries the same attribute, so any
 * property still null at serialization is left out of the output, and a newly constructed instance
 * with nothing set serializes to {}. Every value-typed property is nullable, so an unset number,
 * flag or date can be told apart from 0, false or DateTime.MinValue. No attribute supplies a
 * property name, so under the default contract resolver each JSON key is the property name exactly
 * as spelled here.
 */
using System;
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model;


namespace NetOpenX.Rest.Client.Model.NetOpenX
{
	/// <summary>
	/// Callers fill in only the properties they want written. Every setter is public and accepts
	/// any value, including a negative quantity or an empty string, because nothing in the class
	/// checks them.
	/// </summary>
	public class ItemTransactions
	{
		/// <summary>
		/// When Meta is null its key is omitted like any other. When it is set, it is written as
		/// whatever the serializer produces for that type.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Meta Meta { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Name { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string SilmeIcinGerekliSahalar { get; set; }
		/// <summary>
		/// Because this is bool?, false is still written to the JSON and only null drops the key.
		/// Leave it null rather than false when the flag should not appear at all.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? SonKayitNoAl { get; set; }
		/// <summary>
		/// With the default resolver this is written as the key "Stok_Kodu", with the underscore
		/// and casing kept. Renaming the property changes the key that the other side receives.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Stok_Kodu { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Fisno { get; set; }
		/// <summary>
		/// For example, setting this to 0 writes "Sthar_Gcmik":0, while leaving it null writes
		/// nothing, so zero is a real value and not the same as unset. The class keeps no link
		/// between this, Sthar_Gcmik2 and CEVRIM, and each is sent exactly as assigned.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Sthar_Gcmik { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Sthar_Gcmik2 { get; set; }
		/// <summary>
		/// All-capital names such as CEVRIM and DEPO_KODU keep their capitals in the JSON key, so a
		/// mismatch in case on the sending side changes what is written.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? CEVRIM { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Sthar_Gckod { get; set; }
		/// <summary>
		/// No date format is set on the property, so the serializer settings in use decide the text
		/// written for this value and how an incoming date string is parsed. By default,
		/// Newtonsoft.Json writes dates as ISO 8601 text.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? Sthar_Tarih { get; set; }
		/// <summary>
		/// Numeric values like this are binary doubles. A decimal such as 0.1 is stored as the
		/// nearest double and can show extra digits after arithmetic.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Sthar_Nf { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Sthar_Bf { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Sthar_Iaf { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Sthar_Kdv { get; set; }
		/// <summary>
		/// When reading, an int? property needs a JSON number that fits in Int32. A value outside
		/// that range fails the conversion rather than being clipped.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? DEPO_KODU { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Sthar_Aciklama { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Sthar_Satisk { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Sthar_Malfisk { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Sthar_Ftirsip { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Sthar_Satisk2 { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Liste_Fiat { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Sthar_Htur { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Sthar_Dovtip { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? PROMASYON_KODU { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Sthar_Dovfiat { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Sthar_Odegun { get; set; }
		/// <summary>
		/// STra_SatIsk3 through STra_SatIsk6 are four separate keys rather than a collection, and
		/// each is omitted or sent on its own. Their STra prefix differs in case from Sthar, which
		/// matters because keys are written as spelled.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? STra_SatIsk3 { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? STra_SatIsk4 { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? STra_SatIsk5 { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? STra_SatIsk6 { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Sthar_Bgtip { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Sthar_Kod1 { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Sthar_Kod2 { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Sthar_Sipnum { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Sthar_Carikod { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Sthar_Sip_Turu { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Plasiyer_Kodu { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Ekalan_Neden { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Ekalan { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Ekalan1 { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Redmik { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Redneden { get; set; }
		/// <summary>
		/// When a response is read, a missing key or a JSON null leaves this property null. Check
		/// HasValue before reading Value, or the read throws.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Sira { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? STra_SIPKONT { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Ambar_Kabulno { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Firma_Dovtip { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Firma_Dovtut { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Firma_Dovmal { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Update_Kodu { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Irsaliye_No { get; set; }
		/// <summary>
		/// This behaves like Sthar_Tarih: it is omitted when null and otherwise written in whatever
		/// date format the serializer settings use.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? Irsaliye_Tarih { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string KOSULKODU { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Ecza_fat_tip { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? Sthar_Testar { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Olcubr { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? IncKeyNo { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? Vade_Tarihi { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Liste_No { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Baglanti_No { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Sube_Kodu { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Muh_Kodu { get; set; }
		/// <summary>
		/// S_Yedek1 through D_YEDEK10 form one numbered run that mixes string, double, int and
		/// DateTime types. The prefix letter and casing change from one member to the next, and
		/// D_YEDEK10 is all capitals, so each key must be matched exactly.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string S_Yedek1 { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string S_Yedek2 { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? F_Yedek3 { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? F_Yedek4 { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? F_Yedek5 { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string C_Yedek6 { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? B_Yedek7 { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? I_Yedek8 { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? L_Yedek9 { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? D_YEDEK10 { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Proje_Kodu { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? FIYATTARIHI { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? KOSULTARIHI { get; set; }
		/// <summary>
		/// Satisk1tip through Satisk6tip are six independent int? keys. Nothing here loops over
		/// them, so handling a seventh would need a new property.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Satisk1tip { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Satisk2tip { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Satisk3tip { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Satisk4tip { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Satisk5tip { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Satisk6tip { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? EXPORTTYPE { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Exportmik { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? DuzeltmeTarihi { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string OnayTipi { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? OnayNum { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? KKMalF { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? Stra_IrsKont { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string YapKod { get; set; }
		/// <summary>
		/// Unlike DEPO_KODU, this key is in mixed case. Both are int? and are sent independently of
		/// each other.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? GirisDepoKodu { get; set; }

	}
}
