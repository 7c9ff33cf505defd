/*
 * Identifies a counting record by CountingCode and Inckeyno, set from JSON or by position through
 * SetParam.
 */
namespace NetOpenX.Rest.Model.Custom
{
    public class ItemCountingParam
    {
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CountingCode { get; set; }
        /// <summary>
        /// Include writes Inckeyno as null when unset instead of leaving it out, unlike
        /// CountingCode.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        public string Inckeyno { get; set; }

        public void SetParam(string[] parameters)
        {
            if (parameters.Length != 0)
                this.CountingCode = parameters[0];
            if (parameters.Length > 1)
                this.Inckeyno = parameters[1];
        }
    }
}
