/*
 * Combines two enum selectors with a statement data object. SetParam fills only the two enums from
 * positional strings; CheckAndPNoteStatementData must be assigned directly.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;
using NetOpenX.Rest.Client.Model.NetOpenX;
using System;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class CheckPNotesStatementPaymentParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTDekCSTip StatementCheckPNoteType { get; set; }
        /// <summary>
        /// No JsonProperty here, so null handling for this member and the next follows the
        /// serializer's own settings.
        /// </summary>
        public JTCekSenType CheckPNoteType { get; set; }
        public CheckAndPNoteStatements CheckAndPNoteStatementData { get; set; }

        public void SetParam(string[] _params)

        {
            // These initial values do not survive a failed parse, because TryParse then writes the
            // enum's default to the out variable. A name such as "csCek" parses, but a misspelled
            // one yields the zero member.
            JTDekCSTip statementCheckPNoteType = JTDekCSTip.csCek;
            JTCekSenType checkPNoteType = JTCekSenType.csMCEK;
            if (_params.Length > 0)
            {
                Enum.TryParse(_params[0], out statementCheckPNoteType);

                StatementCheckPNoteType = statementCheckPNoteType;
            }

            if (_params.Length > 1)
            {
                Enum.TryParse(_params[1], out checkPNoteType);

                CheckPNoteType = checkPNoteType;
            }
        }
    }
}
