/*
 * Maps a producer receipt header's Cari_Kodu and FATIRS_NO between JSON, the
 * NetOpenX50.MustahsilUst COM object and a TBLFATUIRS row keyed by FATIRS_NO. Reading from COM
 * copies both fields, writing copies only assigned values, and reading from a row goes through the
 * cached property map.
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
    /// Müstahsil makbuzu başlığı (NetOpenX50.MustahsilUst)
    /// </summary>
    [JXCLass("TBLFATUIRS", "FATIRS_NO")]
    public partial class ProducerReceiptHeader : IModel
    {
        /// <summary>
        /// Shared across all instances and filled lazily on the first row read.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("CARI_KODU")]
        public string Cari_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FATIRS_NO")]
        public string FATIRS_NO { get; set; }

        public void ToJson(NetOpenX50.MustahsilUst dal)
        {
            Cari_Kodu = dal.Cari_Kodu;
            FATIRS_NO = dal.FATIRS_NO;
        }

        /// <summary>
        /// Writes each assigned value even when it already equals dal's; an unassigned value keeps
        /// dal's current one.
        /// </summary>
        public void ToCom(ref NetOpenX50.MustahsilUst dal)
        {
            if (Cari_Kodu.isAssigned())
                dal.Cari_Kodu = Cari_Kodu;
            if (FATIRS_NO.isAssigned())
                dal.FATIRS_NO = FATIRS_NO;
        }

        /// <summary>
        /// Properties missing from the map keep their previous values, so an instance reused across
        /// rows can carry an older value forward.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            if (table.isNotAssigned())
                table = GetType().GetClassAllProperty();

            if (table.ContainsKey("Cari_Kodu"))
                Cari_Kodu = ModelCommon.GetValue(rs, table["Cari_Kodu"]);
            if (table.ContainsKey("FATIRS_NO"))
                FATIRS_NO = ModelCommon.GetValue(rs, table["FATIRS_NO"]);
        }
    }
}
