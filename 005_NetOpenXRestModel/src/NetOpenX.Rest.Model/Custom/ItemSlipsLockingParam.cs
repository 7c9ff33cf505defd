/*
 * Identifies an item slip to lock by document type, number and customer code, filled positionally
 * by SetParam.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Model.Enums;
using System;

namespace NetOpenX.Rest.Model.Custom
{
    public class ItemSlipsLockingParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFaturaTip DocumentType { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DocumentNumber { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerCode { get; set; }

        public void SetParam(string[] _params)
        {
            JTFaturaTip docType = JTFaturaTip.ftAFat;

            if (_params.Length > 0)
            {
                // The TryParse result is ignored: for text that names or numbers no JTFaturaTip,
                // it resets docType to the enum's default value, and that value is stored.
                Enum.TryParse(_params[0], out docType);
                this.DocumentType = docType;
            }

            if (_params.Length > 1)
                this.DocumentNumber = _params[1];

            if (_params.Length > 2)
                this.CustomerCode = _params[2];
        }
    }
}
