/*
 * Header model for a batch of CreditCardCollectionItem entries, serialized to JSON by Newtonsoft
 * with no logic of its own. Nullable members are omitted when null; the one exception is
 * TahsilatKaydiOlussun, a plain bool.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class CreditCardCollectionMain
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MuhasebelesmisBelge { get; set; }

        /// <summary>
        /// VadeBasTarih and VadeBitTarih are independent nullable dates, so one may be sent without
        /// the other; their order is not checked here.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? VadeBasTarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? VadeBitTarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? HareketTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SubeKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BankaHesapKodu { get; set; }

        /// <summary>
        /// A nullable int set separately from Items. This class does not compute it from the list's
        /// Count, so the two can differ if only one is updated.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? KrediKayitSayi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SubeKirilimliOlus { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? BelgeNoKirilimliOlus { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? DuzeltmeFarkEntegAt { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? ProjeKirilimliOlus { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? PlasiyerKirilimOlus { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? ReferansKirilimliOlus { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? DetayliOlus { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IleriKisit { get; set; }

        /// <summary>
        /// A null list omits the key, while an empty list is written as [].
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<CreditCardCollectionItem> Items { get; set; }

        /// <summary>
        /// Non-nullable bool, so NullValueHandling.Ignore never applies when writing: it is always
        /// sent, as false when never set.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool TahsilatKaydiOlussun { get; set; }
    }
}
