/*
 * Maps check and note document numbers between JSON, the NetOpenX50.CekSenet COM object and
 * DataRow results. ToCom writes SC_ALB_NO and SC_VERB_NO onto dal when isAssigned accepts them.
 * ToJson(DataRow) reads them back through a reflection-built property map cached in the static
 * table field.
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
    /// Çek / senet evrakı (NetOpenX50.CekSenet); tablo tipe göre TBLMCEK, TBLMSEN, TBLBCEK, TBLBSEN
    /// </summary>
    [JXCLass("TBLMCEK", "SC_ALB_NO")]
    public partial class CheckAndPNotes : IModel
    {
        /// <summary>
        /// Built on the first ToJson(DataRow) call through the GetClassAllProperty extension and
        /// then shared by every instance.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SC_ALB_NO")]
        public string SC_ALB_NO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SC_VERB_NO")]
        public string SC_VERB_NO { get; set; }

        public void ToCom(ref NetOpenX50.CekSenet dal)
        {
            if (SC_ALB_NO.isAssigned())
                dal.SC_ALB_NO = SC_ALB_NO;
            if (SC_VERB_NO.isAssigned())
                dal.SC_VERB_NO = SC_VERB_NO;
        }

        public void ToJson(DataRow rs)
        {
            if (table.isNotAssigned())
                table = GetType().GetClassAllProperty();

            // Each column is read only if the map has the property's entry; otherwise the property
            // keeps its current value.
            if (table.ContainsKey("SC_ALB_NO"))
                SC_ALB_NO = ModelCommon.GetValue(rs, table["SC_ALB_NO"]);
            if (table.ContainsKey("SC_VERB_NO"))
                SC_VERB_NO = ModelCommon.GetValue(rs, table["SC_VERB_NO"]);
        }
    }
}
