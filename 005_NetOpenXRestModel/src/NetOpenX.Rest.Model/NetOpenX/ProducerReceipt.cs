/*
 * Groups a producer receipt's header (Ust) and lines (Kalems) for JSON. Only KalemAdedi crosses
 * over from the NetOpenX50.Mustahsil COM object, and ToCom writes nothing.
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
    /// Müstahsil makbuzu (NetOpenX50.Mustahsil)
    /// </summary>
    public partial class ProducerReceipt : IModel
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ProducerReceiptHeader Ust { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ProducerReceiptLines> Kalems { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? KalemAdedi { get; set; }

        /// <summary>
        /// Ust and Kalems are not filled here. Because nulls are ignored, they are absent from the
        /// JSON unless they were already set on this instance.
        /// </summary>
        public void ToJson(NetOpenX50.Mustahsil dal)
        {
            KalemAdedi = dal.KalemAdedi;
        }

        public void ToCom(ref NetOpenX50.Mustahsil dal)
        {
            // Ust and Kalems are written by the BLL (Ust.ToCom, KalemEkle); KalemAdedi is read-only.
        }
    }
}
