/*
 * Extends ManualSettlement with three optional lists: DovizTipiListesi holds ints, while
 * PlasiyerKoduListesi and ProjeKoduListesi hold strings.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.NetOpenX;

namespace NetOpenX.Rest.Client.Model.Custom
{
    /// <summary>
    /// A list left null is omitted from the JSON, while an empty list is still sent as [].
    /// </summary>
    public class ManualSettlementPrepareParam : ManualSettlement
    {
        /// <summary>
        /// Doviz Tipi Listesi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<int>   DovizTipiListesi{ get; set; }

        /// <summary>
        /// Plasiyer Kodu Listesi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<string> PlasiyerKoduListesi { get; set; }

        /// <summary>
        /// Proje Kodu Listesi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<string> ProjeKoduListesi { get; set; }

    }
}
