/*
 * Holds Seri_No, Dekont_No and a 64-bit flag, which SetParam fills from array positions 0, 1 and
 * 2; StatementsHeaderPrintParam builds on it.
 */
using Newtonsoft.Json;

using System;

namespace NetOpenX.Rest.Model.Custom
{
    public class StatementsHeaderParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri_No { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Dekont_No { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool Use64BitService { get; set; }

        public void SetParam(string[] parameters)
        {
            if (parameters.Length >= 1)
                Seri_No = parameters[0];

            // Non-numeric text throws here, so a bad number fails the call while a bad flag below
            // does not.
            if (parameters.Length >= 2)
                Dekont_No = Convert.ToInt32(parameters[1]);

            if (parameters.Length >= 3)
            {
                // For ["A", "15", "yes"] the result is Seri_No "A", Dekont_No 15 and
                // Use64BitService false, since bool.Parse rejects "yes".
                try
                {
                    Use64BitService = bool.Parse(parameters[2]);
                }
                catch
                {
                    Use64BitService = false;
                }
            }
        }
    }
}
