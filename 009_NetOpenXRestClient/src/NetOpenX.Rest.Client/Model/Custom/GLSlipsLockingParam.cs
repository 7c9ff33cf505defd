/*
 * Carries the year, month and slip identifier of a general-ledger slip locking request, filled
 * positionally by SetParam.
 */
using System;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class GLSlipsLockingParam
    {
        /// <summary>
        /// Yýl
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Year { get; set; }

        /// <summary>
        /// Ay
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Month { get; set; }

        /// <summary>
        /// Yevmiye Fiþ No
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GLSlipsId { get; set; }

        /// <summary>
        /// Maps [0] to Year, [1] to Month and [2] to GLSlipsId; a shorter array leaves the rest at
        /// their defaults (0 or null).
        /// </summary>
        public void SetParam(string[] parameters)
        {
            // Convert.ToInt32 throws FormatException on non-numeric text and returns 0 for a null
            // element.
            if (parameters.Length > 0)
                this.Year = Convert.ToInt32(parameters[0]);
            if (parameters.Length > 1)
                this.Month = Convert.ToInt32(parameters[1]);
            if (parameters.Length > 2)
                this.GLSlipsId = parameters[2];
        }
    }
}
