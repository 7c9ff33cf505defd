/*
 * Holds a year, a month and a GLSlipsId string, and GLSlipsPrintParam adds two print options.
 * SetParam reads the array as month, id, year, which is not the declaration order.
 */
using Newtonsoft.Json;

using System;

namespace NetOpenX.Rest.Model.Custom
{
    public class GLSlipsParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Year { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Month { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GLSlipsId { get; set; }



        public void SetParam(string[] parameters)
        {
            // Convert.ToInt32 gives 0 for a null entry and throws on text such as "March"; nothing
            // here limits the value to 1–12, so "13" is stored as 13.
            if (parameters.Length >= 1)
                Month = Convert.ToInt32(parameters[0]);

            if (parameters.Length >= 2)
                GLSlipsId = parameters[1];

            if (parameters.Length >= 3)
                Year = Convert.ToInt32(parameters[2]);
        }

    }






    /// <summary>
    /// Inherits SetParam, which sets neither DesignNumber nor StreamSupport, so those two must be
    /// assigned directly.
    /// </summary>
    public class GLSlipsPrintParam : GLSlipsParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int DesignNumber { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool StreamSupport { get; set; }

    }
}
