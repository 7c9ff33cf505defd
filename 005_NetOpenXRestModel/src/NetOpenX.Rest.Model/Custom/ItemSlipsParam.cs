/*
 * Base set of keys, namely document type, document number, customer code and a 64-bit flag, filled
 * by SetParam from a positional string array in that order; derived param classes add their own
 * fields.
 */
using NetOpenX.Rest.Model.Enums;

using Newtonsoft.Json;

using System;

namespace NetOpenX.Rest.Model.Custom
{
    public class ItemSlipsParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTFaturaTip DocumentType { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DocumentNumber { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerCode { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool Use64BitService { get; set; }



        public void SetParam(string[] _params)
        {
            JTFaturaTip tmp = JTFaturaTip.ftAFat;
            // tmp starts as ftAFat, but TryParse writes 0 when it fails, so an unknown name yields
            // ftSFat; "8" and "ftAmbarG" both give ftAmbarG.
            if (_params.Length > 0)
            {
                System.Enum.TryParse(_params[0], out tmp);
                DocumentType = tmp;
            }

            if (_params.Length > 1)
                DocumentNumber = _params[1];

            if (_params.Length > 2)
                CustomerCode = _params[2];

            if (_params.Length > 3)
            {
                // A value bool.Parse rejects, such as "1" or "yes", falls back to false instead of
                // failing the whole call.
                try
                {
                    Use64BitService = bool.Parse(_params[3]);
                }
                catch
                {
                    Use64BitService = false;
                }
            }
        }
    }
}
