/*
 * Reads the statement type and check type enums by position through SetParam and carries the
 * statement data alongside them.
 */
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Model.NetOpenX;
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Model.Custom
{
	public class CheckPNotesStatementPaymentParam
	{
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public JTDekCSTip StatementCheckPNoteType { get; set; }

		public JTCekSenType CheckPNoteType { get; set; }

		public CheckAndPNoteStatements CheckAndPNoteStatementData { get; set; }

		public void SetParam(string[] _params)
		{
			var statementType = JTDekCSTip.csCek;
			var checkPNoteType = JTCekSenType.csMCEK;
			if (_params.Length != 0)
			{
				// If the text does not parse, TryParse overwrites statementType with the enum's
				// zero value rather than keeping csCek, and that value is stored.
				Enum.TryParse(_params[0], out statementType);
				this.StatementCheckPNoteType = statementType;
			}
			if (_params.Length > 1)
			{
				Enum.TryParse(_params[1], out checkPNoteType);
				this.CheckPNoteType = checkPNoteType;
			}
		}

	}
}
