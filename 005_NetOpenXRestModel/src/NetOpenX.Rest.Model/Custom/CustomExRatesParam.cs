/*
 * Holds the Date and ForExsId sent with a request, set from JSON or by position through SetParam.
 */
using System;

namespace NetOpenX.Rest.Model.Custom
{
    public class ExRatesParam
    {
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime Date { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int ForExsId { get; set; }

        public void SetParam(string[] parameters)
        {
            if (parameters.Length != 0)
                this.Date = DateTime.Parse(parameters[0]).Date;
            if (parameters.Length > 1)
                this.ForExsId = Convert.ToInt32(parameters[1]);
        }
    }
}
