/*
 * Maps the Stra_Kod of a producer receipt line between JSON, the NetOpenX50.MustahsilKalem COM
 * object and a TBLSTHAR row.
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
    /// Müstahsil makbuzu kalemi (NetOpenX50.MustahsilKalem)
    /// </summary>
    [JXCLass("TBLSTHAR", "Stra_Kod")]
    public partial class ProducerReceiptLines : IModel
    {
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// The attribute names column STOK_KODU, while both the JSON key and the lookup key in
        /// ToJson(DataRow) stay Stra_Kod.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STOK_KODU")]
        public string Stra_Kod { get; set; }

        public void ToJson(NetOpenX50.MustahsilKalem dal)
        {
            Stra_Kod = dal.Stra_Kod;
        }

        public void ToCom(ref NetOpenX50.MustahsilKalem dal)
        {
            if (Stra_Kod.isAssigned())
                dal.Stra_Kod = Stra_Kod;
        }

        /// <summary>
        /// Builds the shared static map on first use; later calls on any instance reuse it. Without
        /// a Stra_Kod entry, the property is left unchanged.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            if (table.isNotAssigned())
                table = GetType().GetClassAllProperty();

            if (table.ContainsKey("Stra_Kod"))
                Stra_Kod = ModelCommon.GetValue(rs, table["Stra_Kod"]);
        }
    }
}
