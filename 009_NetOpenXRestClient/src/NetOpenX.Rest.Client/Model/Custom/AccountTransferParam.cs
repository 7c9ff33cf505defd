/*
 * Groups the arguments of an account transfer into one object serialized with Json.NET. No
 * PropertyName is set, so each property maps to a JSON member of the same name.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model.Enums;
using System;

namespace NetOpenX.Rest.Client.Model.Custom
{
    public class AccountTransferParam
    {
        /// <summary>
        /// DateTime, bool and the enum are value types and are never null, so the Ignore setting
        /// never drops them. Unset members are still written with their defaults, such as
        /// default(DateTime) and false.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime AktBasTarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime AktBitTarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EskiMuavin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YeniMuavin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string AktIlkFisNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string AktSonFisNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool AktSubeDahil { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTMuhAktTuru AktarimTuru { get; set; }
    }
}
