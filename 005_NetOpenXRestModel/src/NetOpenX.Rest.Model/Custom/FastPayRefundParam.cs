/*
 * Carries a refund request, filled from JSON or from a positional string array through SetParam,
 * which parses the date and the amount from text.
 */
using Newtonsoft.Json;
using System;

namespace NetOpenX.Rest.Model.Custom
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
            // A null array returns here, leaving every property as it was instead of throwing.
            if (parameters == null)
            {
                return;
            }

            if (parameters.Length > 0)
            {
                this.KasaKod = parameters[0];
            }

            if (parameters.Length > 1)
            {
                this.BelgeNo = parameters[1];
            }

            if (parameters.Length > 2)
            {
                this.CariKod = parameters[2];
            }

            if (parameters.Length > 3)
            {
                // Convert.ToDateTime parses with the current culture, and .Date drops the time, so
                // an input carrying an afternoon time is stored at midnight of that day.
                this.IslemTarihi = Convert.ToDateTime(parameters[3]).Date;
            }

            if (parameters.Length > 4)
            {
                this.KrtKodu = parameters[4];
            }

            if (parameters.Length > 5)
            {
                this.Tutar = Convert.ToDouble(parameters[5]);
            }
        }
    }
}
