/*
 * Holds the fields of a refund, filled either directly or by SetParam from a positional string
 * array. Strings are copied as they are, while the date and the amount are converted with the
 * current culture.
 */
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class FastPayRefundParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KasaKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime IslemTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KrtKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double Tutar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }

        public void SetParam(string[] parameters)
        {
            // A null array is accepted and leaves every property as it was.
            if (parameters == null)
            {
                return;
            }
            if (parameters.Length > 0)
                KasaKod = parameters[0];
            if (parameters.Length > 1)
                BelgeNo = parameters[1];
            if (parameters.Length > 2)
                CariKod = parameters[2];
            if (parameters.Length > 3)
                IslemTarihi = Convert.ToDateTime(parameters[3]).Date;
            if (parameters.Length > 4)
                KrtKodu = parameters[4];
            if (parameters.Length > 5)
                Tutar = Convert.ToDouble(parameters[5]);
        }
    }
}
