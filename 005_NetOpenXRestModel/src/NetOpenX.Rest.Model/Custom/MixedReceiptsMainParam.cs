/*
 * Holds four header values that SetParam reads by position: index 0 KasaKod, 1 BelgeNo, 2 CariKod,
 * 3 IslemTarihi, an order that differs from the declarations.
 */
using Newtonsoft.Json;

using System;

namespace NetOpenX.Rest.Model.Custom
{
    public class MixedReceiptsMainParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKod { get; set; }

        /// <summary>
        /// A DateTime is never null, so it is always serialized; when unset it stays
        /// DateTime.MinValue.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime IslemTarihi { get; set; }


        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KasaKod { get; set; }

        public void SetParam(string[] parameters)
        {
            if (parameters.Length >= 1)
                KasaKod = parameters[0];

            if (parameters.Length >= 2)
                BelgeNo = parameters[1];

            if (parameters.Length >= 3)
                CariKod = parameters[2];

            // Convert.ToDateTime parses with the current culture, so the same text can give
            // different dates on differently configured machines, and it throws on text it cannot
            // read.
            if (parameters.Length >= 4)
                IslemTarihi = Convert.ToDateTime(parameters[3]);
        }

    }
}
