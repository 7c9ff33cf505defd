/*
 * Groups Kaynak month, year and voucher number with Hedef month, year, number and date, plus flags
 * and text fields, for a voucher transfer request; it has no SetParam, so it is filled only by
 * assignment or JSON.
 */
namespace NetOpenX.Rest.Model.Custom
{
	using System;

	public class MontlyVoucherTransferParam
	{
		/// <summary>
		/// Month and year fields are ints and cannot be null, so an unset one is 0 rather than
		/// omitted.
		/// </summary>
		[Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int KaynakAy { get; set; }

		[Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string KaynakFisNo { get; set; }

		[Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int HedefAy { get; set; }

		[Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string HedefFisNo { get; set; }

		/// <summary>
		/// An unset HedefFisTarih is DateTime.MinValue, since Ignore only skips nulls.
		/// </summary>
		[Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public DateTime HedefFisTarih { get; set; }

		[Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool EvrakTarHedefTarOlsun { get; set; }

		[Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string DegisecekAcik { get; set; }

		[Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string AktYeniAcik { get; set; }

		[Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool AktEskiFisSilinsin { get; set; }

		[Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int KaynakYil { get; set; }

		[Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int HedefYil { get; set; }

	}
}
