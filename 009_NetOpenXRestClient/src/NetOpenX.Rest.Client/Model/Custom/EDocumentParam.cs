/*
 * Base of the e-document parameter classes; it holds the document type and can fill it from the
 * first positional string.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;
using System;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class EDocumentParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTEBelgeTip EDocumentType { get; set; }

        public void SetParam(string[] _params)
        {
            // When parsing fails, TryParse replaces this initial value with default(JTEBelgeTip).
            // With an empty array the property is not touched at all.
            JTEBelgeTip eDocumentType = JTEBelgeTip.ebtArsiv;
            if (_params.Length > 0)
            {
                Enum.TryParse(_params[0], out eDocumentType);

                EDocumentType = eDocumentType;
            }
        }
    }
}
