/*
 * Header model for a list of ForeignTradeExpenseStatementItem entries in MasrafKalems, serialized
 * by Newtonsoft without logic; null members are left out.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ForeignTradeExpenseStatement
    {
        /// <summary>
        /// Non-nullable enum, so it is always written, as its zero value if never assigned; the
        /// Ignore setting has no effect when writing it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTDisTicTip DisTicTip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MuhasebelesmisBelge { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DekontSeri { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DekontNo { get; set; }

        /// <summary>
        /// A count kept apart from MasrafKalems; the class does not derive it from the list.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? MasrafKalemAdedi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ForeignTradeExpenseStatementItem> MasrafKalems { get; set; }
    }
}
