/*
 * Describes a bank remittance or EFT transfer by type, GelGid code, bank account code and
 * reference number, set from JSON or positionally by SetParam.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Model.Enums;
using System;

namespace NetOpenX.Rest.Model.Custom
{
    public class BankRemittanceTransferParam
    {
        /// <summary>
        /// The type is nullable, so an unset type is omitted from the JSON.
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
                JTBankaHavaleEftTip x;
                // The TryParse result is not checked: on unparseable text x holds the enum's
                // default value, and that value is still stored, so the property is non-null
                // either way.
                Enum.TryParse(parameters[0], out x);
                this.BankaHavaleEftTip = x;
            }

            if (parameters.Length > 1)
            {
                // int.Parse throws FormatException on non-numeric text such as "x" and
                // ArgumentNullException on null.
                this.GelGid = int.Parse(parameters[1]);
            }

            if (parameters.Length > 2)
            {
                this.BankaHesKodu = parameters[2];
            }

            if (parameters.Length > 3)
            {
                this.ReferansNo = parameters[3];
            }
        }
    }
}
