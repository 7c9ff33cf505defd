/*
 * Maps an e-document between JSON and a NetOpenX50.EBelge COM object. ToJson copies BelgeNo and
 * Ihracat, and ToCom writes each back only when it is set, so unset members leave dal unchanged.
 * Tip is carried only in JSON and is not passed to or from dal by either method.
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
    /// E-belge (NetOpenX50.EBelge)
    /// </summary>
    public partial class EDocument : IModel
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTEBelgeTip? Tip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Ihracat { get; set; }

        public void ToJson(NetOpenX50.EBelge dal)
        {
            BelgeNo = dal.BelgeNo;
            Ihracat = dal.Ihracat;
        }

        /// <summary>
        /// Ihracat = false is still sent, because HasValue is true for false and only null skips
        /// the write. A BelgeNo that isAssigned rejects leaves dal.BelgeNo as it was.
        /// </summary>
        public void ToCom(ref NetOpenX50.EBelge dal)
        {
            if (BelgeNo.isAssigned())
                dal.BelgeNo = BelgeNo;
            if (Ihracat.HasValue)
                dal.Ihracat = Ihracat.Value;
        }
    }
}
