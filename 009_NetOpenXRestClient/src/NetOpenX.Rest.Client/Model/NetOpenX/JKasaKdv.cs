/*
 * Defines a small shape for Newtonsoft.Json that omits every property left null when serialized.
 * Unlike the other two classes it has no Name property, and it imports no System namespace because
 * it holds no dates.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model;


namespace NetOpenX.Rest.Client.Model.NetOpenX
{
	public class JKasaKdv
	{
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Meta Meta { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Kod { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Tutar { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Kdv_Oran { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string KdvMuhKod { get; set; }
		/// <summary>
		/// Because this is bool?, false is written and only null drops the key.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool? Kdv_Dahil { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Aciklama { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? DOVTUT { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string ReferansKodu { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string ProjeKodu { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? Miktar { get; set; }
		/// <summary>
		/// Nothing in the class computes KdvTutar from Tutar, Miktar or Kdv_Oran. Each amount,
		/// including KdvDovTut, is sent exactly as assigned.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? KdvTutar { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public double? KdvDovTut { get; set; }

	}
}
