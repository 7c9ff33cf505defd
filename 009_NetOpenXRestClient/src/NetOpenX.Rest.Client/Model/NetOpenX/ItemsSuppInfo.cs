/*
 * Defines another attribute-only shape for Newtonsoft.Json in which every property is dropped from
 * the output while null. A new instance therefore serializes to {}, and only assigned properties
 * are written. Kull1N to Kull8N and Kull1S to Kull8S give eight numeric and eight string
 * properties, and together with the numbered Yedek properties they are separate keys, not arrays.
 * Nothing here validates or computes values, and whatever is assigned is written under the
 * property's exact name.
 */
using System;
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model;


namespace NetOpenX.Rest.Client.Model.NetOpenX
{
	/// <summary>
	/// Shares key names such as Stok_Kodu, DuzeltmeTarihi and S_Yedek1 with ItemTransactions. The
	/// two are unrelated types, so values have to be copied between them property by property.
	/// </summary>
	public class ItemsSuppInfo
	{
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Meta Meta { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Name { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Stok_Kodu { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Tur { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Mgrup { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? KayitTarihi { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string KayitYapanKul { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? DuzeltmeTarihi { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string DuzeltmeYapanKul { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Ingisim { get; set; }
		/// <summary>
		/// Birim_Maliyet and CURBIRIM_MALIYET are distinct keys that differ in prefix and case, and
		/// the class keeps no link between their values.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Birim_Maliyet { get; set; }
		/// <summary>
		/// Kull1N to Kull8N are double? and Kull1S to Kull8S are string. For example, setting
		/// Kull3N to 0 writes "Kull3N":0, while leaving it null drops the key entirely.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Kull1N { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Kull2N { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Kull3N { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Kull4N { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Kull5N { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Kull6N { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Kull7N { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Kull8N { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Kull1S { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Kull2S { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Kull3S { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Kull4S { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Kull5S { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Kull6S { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Kull7S { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Kull8S { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Son_Satal_Fiat { get; set; }
		/// <summary>
		/// No date format is set here, so the serializer settings decide how this value is written
		/// and parsed. The same holds for KayitTarihi, DuzeltmeTarihi and Sonsattar.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? Son_Satal_Tar { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string S_Yedek1 { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string S_Yedek2 { get; set; }
		/// <summary>
		/// This F_Yedek run starts at 1, while the one in ItemTransactions runs from F_Yedek3 to
		/// F_Yedek5. Code that maps between the two classes cannot assume the suffixes match.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? F_Yedek1 { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? F_Yedek2 { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string C_Yedek1 { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string C_Yedek2 { get; set; }
		/// <summary>
		/// B_Yedek1, I_Yedek1 and L_Yedek1 are all int?, so an incoming value must fit in Int32 to
		/// deserialize.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? B_Yedek1 { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? I_Yedek1 { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? L_Yedek1 { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? Sonsattar { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Dagitici_Kodu { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? CURBIRIM_MALIYET { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string AmbarMasraf { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string AmbarCikisyeri { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string OtvKod { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Mensei { get; set; }
		/// <summary>
		/// The last key is all capitals and is written exactly that way.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string RISKLIMALKODU { get; set; }

	}
}
