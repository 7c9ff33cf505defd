/*
 * Holds an item code and a configuration code, filled from JSON or from a positional string array.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.Custom
{
    public class BOMLockingParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ItemCode { get; set; }
        /// <summary>
        /// Include writes a null ConfigCode as an explicit JSON null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public string ConfigCode { get; set; }

        /// <summary>
        /// Index 0 goes to ItemCode and index 1 to ConfigCode; a shorter array leaves the rest
        /// unchanged, and extra entries are ignored.
        /// </summary>
        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
            {
                this.ItemCode = parameters[0];
            }

            if (parameters.Length > 1)
            {
                this.ConfigCode = parameters[1];
            }
        }
    }
}
