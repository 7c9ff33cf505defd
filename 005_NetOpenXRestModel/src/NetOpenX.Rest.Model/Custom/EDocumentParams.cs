/*
 * Request models built around an EDocumentType value that SetParam reads from position 0 of a
 * string array. The send, check and show subclasses add their own fields but inherit the same
 * SetParam, so only EDocumentType ever comes from the array. EDocumentSendParam's DocumentType is
 * a separate property of another enum type.
 */
using NetOpenX.Rest.Model.Enums;
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Model.Custom
{
	public class EDocumentParam
	{
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public JTEBelgeTip EDocumentType { get; set; }

		public void SetParam(string[] _params)
		{
			var documentType = JTEBelgeTip.ebtArsiv;
			// With an empty array EDocumentType keeps whatever it held, the enum's zero value on a
			// new object.
			if (_params.Length != 0)
			{
				// On text that does not parse, TryParse sets documentType to the enum's zero
				// value, and that is what gets stored.
				Enum.TryParse(_params[0], out documentType);
				this.EDocumentType = documentType;
			}
		}
	}
	public class EDocumentSendParam : EDocumentParam
	{
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string DocumentNumber { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string CustomerCode { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public JTFaturaTip DocumentType { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool IsExport { get; set; }
	}

	public class EDocumentCheckParam : EDocumentParam
	{
		/// <summary>
		/// NullValueHandling only concerns nulls, which DateTime and bool can never be, so an unset
		/// date is DateTime.MinValue rather than absent.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime StartDate { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public DateTime EndDate { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public JTEBelgeBoxType DocumentBoxType { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool AllBranches { get; set; }
	}

	public class EDocumentShowParam : EDocumentParam
	{
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string GIBDocumentNumber { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string HtmlPath { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public JTEBelgeBoxType DocumentBoxType { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string EnvelopeId { get; set; }
	}
}
