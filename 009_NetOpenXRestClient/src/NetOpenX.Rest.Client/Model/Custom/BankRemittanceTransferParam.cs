/*
 * Holds bank transfer fields and fills them from a positional string array in SetParam, which
 * parses index 0 as an enum and index 1 as an integer. Indexes beyond the array length leave their
 * properties unchanged.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;
using System;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class BankRemittanceTransferParam
    {
        /// <summary>
        /// Nullable, so the type is omitted from JSON until SetParam or a caller assigns it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBankaHavaleEftTip? BankaHavaleEftTip { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int GelGid { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BankaHesKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ReferansNo { get; set; }

        public void SetParam(string[] parameters)
        {
            if (parameters.Length > 0)
            {
                // TryParse is case-sensitive and also accepts numeric strings. On failure it
                // yields default(JTBankaHavaleEftTip), which is still assigned, so the property is
                // no longer null once index 0 exists.
                Enum.TryParse(parameters[0], out JTBankaHavaleEftTip bankaHavaleEftTip);
                BankaHavaleEftTip = bankaHavaleEftTip;
            }

            if (parameters.Length > 1)
                GelGid = int.Parse(parameters[1]);

            if (parameters.Length > 2)
                BankaHesKodu = parameters[2];

            if (parameters.Length > 3)
                ReferansNo = parameters[3];
        }
    }
}
