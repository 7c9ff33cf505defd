/*
 * Adds a date range, a sales-return pricing flag and a phase count to the constraints inherited
 * from ItemReportRrequiryConstraintsParam.
 */
namespace NetOpenX.Rest.Model.Custom
{
	using System;

	public class GenerateProductMaterialCostsParam: ItemReportRrequiryConstraintsParam
	{
		[Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public DateTime StartDate { get; set; }

		[Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public DateTime EndDate { get; set; }

		[Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool EvaluateSalesReturnsUsingThisPeriodAveragePrice { get; set; }

		/// <summary>
		/// PhaseCount is an int, so Ignore cannot drop it; an unset count is 0.
		/// </summary>
		[Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int PhaseCount { get; set; }
	}
}
