/*
 * Read-only model for a branch: ToJson copies SubeKodu and SubeAdi from a NetOpenX50.SubeInfo, and
 * no method here writes back to the COM object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Şube bilgisi (SubeInfo)
    /// </summary>
    public partial class BranchsInfo : IModel
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SubeKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SubeAdi { get; set; }

        /// <summary>
        /// Both properties are overwritten unconditionally, so earlier values on the instance are
        /// replaced.
        /// </summary>
        public void ToJson(NetOpenX50.SubeInfo dal)
        {
            SubeKodu = dal.SubeKodu;
            SubeAdi = dal.SubeAdi;
        }
    }
}
