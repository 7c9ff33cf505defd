/*
 * JSON model wrapping a list of CheckAndPNotes items with header options; all members are nullable
 * and omitted when null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class CheckAndPNotesMain
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTCekSenType? Tip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BordroNo { get; set; }

        /// <summary>
        /// Three-state flag: null omits the key entirely, which is not the same as sending false.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtoNumaraGetir { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTCekSenetEvrakKaydetmeTipi? CekSenEvrakKaydetmeTip { get; set; }

        /// <summary>
        /// A null list drops the key, while an empty list is written as [].
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<CheckAndPNotes> Evraklar { get; set; }
    }
}
