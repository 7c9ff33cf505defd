/*
 * Names a GL slip to lock by year, month and id, set from JSON or positionally through SetParam.
 */
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Model.Custom
{
    public class GLSlipsLockingParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Year { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Month { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GLSlipsId { get; set; }

        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
            {
                // Convert.ToInt32 returns 0 for a null string and throws FormatException for
                // non-numeric text: "12" gives 12, but "Dec" throws.
                this.Year = Convert.ToInt32(parameters[0]);
            }

            if (parameters.Length > 1)
            {
                this.Month = Convert.ToInt32(parameters[1]);
            }

            if (parameters.Length > 2)
            {
                this.GLSlipsId = parameters[2];
            }
        }
    }
}
