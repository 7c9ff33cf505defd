/*
 * Carries an item code and a configuration code, which SetParam can fill from a positional string
 * array; an unset ConfigCode is written as null.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class BOMLockingParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ItemCode { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public string ConfigCode { get; set; }

        /// <summary>
        /// Index 0 goes to ItemCode and index 1 to ConfigCode. Missing positions leave the property
        /// unchanged and extra entries are ignored, so {"A"} sets only ItemCode.
        /// </summary>
        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
                ItemCode = parameters[0];

            if (parameters.Length > 1)
                ConfigCode = parameters[1];
        }
    }
}
