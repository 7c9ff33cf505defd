/*
 * Carries a CekSenetAna header and its Evraklar list as JSON, and pushes the header into a
 * NetOpenX50.CekSenetAna COM object. ToCom copies only BordroNo and OtoNumaraGetir, and each only
 * when it is set, so a member left null in the request keeps whatever value the COM object already
 * holds. Tip, CekSenEvrakKaydetmeTip and Evraklar are not written by ToCom.
 */
using System;
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Çek / senet bordrosu (NetOpenX50.CekSenetAna) ve evrakları
    /// </summary>
    public partial class CheckAndPNotesMain : IModel
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTCekSenType? Tip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BordroNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtoNumaraGetir { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTCekSenetEvrakKaydetmeTipi? CekSenEvrakKaydetmeTip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<CheckAndPNotes> Evraklar { get; set; }

        /// <summary>
        /// dal is passed by ref, but only its members are assigned and the reference itself is
        /// never replaced. For example, OtoNumaraGetir = false is still written, because HasValue
        /// is true for false and only null skips the assignment.
        /// </summary>
        public void ToCom(ref NetOpenX50.CekSenetAna dal)
        {
            if (BordroNo.isAssigned())
                dal.BordroNo = BordroNo;
            if (OtoNumaraGetir.HasValue)
                dal.OtoNumaraGetir = OtoNumaraGetir.Value;
        }
    }
}
