/*
 * Identifies a counting record by its counting code and record key, both filled positionally from
 * a string array.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class ItemCountingParam
    {
        /// <summary>
        /// Sayým Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CountingCode { get; set; }

        /// <summary>
        /// Ýlgili Kayda Ait Benzersiz Numara
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public string Inckeyno { get; set; }

        /// <summary>
        /// [0] sets CountingCode and [1] sets Inckeyno. A null Inckeyno is still written to the
        /// JSON as null, because that property uses NullValueHandling.Include.
        /// </summary>
        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
                this.CountingCode = parameters[0];

            if (parameters.Length > 1)
                this.Inckeyno = parameters[1];
        }
    }
}
