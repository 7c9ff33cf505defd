/*
 * Maps a project record between a NetOpenX50.Proje COM object, a database row and JSON, with
 * PROJE_KODU as its only column. ToJson(dal) copies the code out. ToCom writes it when set, and
 * ToComUpdated writes it only when it differs. ToJson(DataRow) reads the row through a column map
 * that is built once and shared.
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
    /// Proje kaydı (TBLPROJE); ProjeBll kaydı PROJE_KODU ile bulur
    /// </summary>
    [JXCLass("TBLPROJE", "PROJE_KODU")]
    public partial class Project : IModel
    {
        /// <summary>
        /// Property-to-column map shared by every Project instance. It is built lazily on the first
        /// ToJson(DataRow) call and reused after that.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("PROJE_KODU")]
        public string Proje_Kodu { get; set; }

        public void ToJson(NetOpenX50.Proje dal)
        {
            Proje_Kodu = dal.Proje_Kodu;
        }

        public void ToCom(ref NetOpenX50.Proje dal)
        {
            if (Proje_Kodu.isAssigned())
            {
                dal.Proje_Kodu = Proje_Kodu;
            }
        }

        /// <summary>
        /// Writes the code only if it is set and differs from dal's. With "P1" against "P1" nothing
        /// is written, and with "P2" the code is replaced.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.Proje dal)
        {
            if (Proje_Kodu.isAssigned() && Proje_Kodu != dal.Proje_Kodu)
            {
                dal.Proje_Kodu = Proje_Kodu;
            }
        }

        /// <summary>
        /// If the map has no Proje_Kodu entry, the property keeps its previous value.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }
            if (table.ContainsKey("Proje_Kodu"))
            {
                Proje_Kodu = ModelCommon.GetValue(rs, table["Proje_Kodu"]);
            }
        }
    }
}
