/*
 * Request models whose Tip and BordroNo come either from JSON or by position from a string array
 * through SetParam; the print subclass inherits both and adds DesignNumber and StreamSupport.
 */
using NetOpenX.Rest.Model.Enums;
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Model.Custom
{
    public class CheckAndPNotesMainParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTCekSenType? Tip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BordroNo { get; set; }

        public void SetParam(string[] parameters)
        {
            if (parameters.Length != 0)
            {
                JTCekSenType tPar = new JTCekSenType();
                // When the text does not parse, TryParse leaves tPar at the enum's zero value, and
                // that value is still assigned to Tip.
                Enum.TryParse(parameters[0], out tPar);
                this.Tip = tPar;
            }
            // Position 1 is optional; a one-entry array sets only Tip.
            if (parameters.Length > 1)
                this.BordroNo = parameters[1];
        }
    }

    public class CheckAndPNotesMainPrintParam : CheckAndPNotesMainParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int DesignNumber { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool StreamSupport { get; set; }
    }
}
