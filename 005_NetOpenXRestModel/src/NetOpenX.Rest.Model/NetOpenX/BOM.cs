/*
 * Maps a product recipe header (BOM) between JSON, the NetOpenX50.IReceteAna COM object and a
 * DataRow. ToJson(dal) copies every header field out of the COM object. ToCom writes back only the
 * fields the client supplied, and ToComUpdated also skips values the COM object already holds.
 * ToJson(DataRow) fills only the two key fields from the row, using a static property table that
 * all instances share and that is built on the first call. Meta, Name, ReceteSayisi and
 * BOMItemList are never written to the COM object.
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
    /// Ürün reçetesi (ReceteAna) ve kalemleri; ReceteBll listeyi ESNSTMAS.STOKKODU/YAPKOD ile okur
    /// </summary>
    [JXCLass("ESNSTMAS", "STOKKODU,YAPKOD")]
    public partial class BOM : IModel
    {
        /// <summary>
        /// Cache of property name to column attribute, filled by ModelCommon.GetClassAllProperty
        /// the first time ToJson(DataRow) runs and reused by every later call.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// Nulls are omitted when serializing, and a field missing from a request stays null, which
        /// the ToCom methods read as "leave unchanged".
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// Maps this property to the STOKKODU column, the first key listed in the class-level
        /// attribute.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("STOKKODU")]
        public string PrmMamulKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? PrmSira { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? PrmSeviye { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PrmSetNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PrmOtoUret { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? ReceteSayisi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YAPKOD")]
        public string MamulYapKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? ReceteToplami { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OlcuBirimi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PrmOprBil { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<BOMItem> BOMItemList { get; set; }

        /// <summary>
        /// Copies unconditionally, so null or empty COM values overwrite whatever this object held;
        /// BOMItemList and Meta are left untouched.
        /// </summary>
        public void ToJson(NetOpenX50.IReceteAna dal)
        {
            Name = dal.Name;
            PrmMamulKodu = dal.PrmMamulKodu;
            PrmSira = dal.PrmSira;
            PrmSeviye = dal.PrmSeviye;
            PrmSetNo = dal.PrmSetNo;
            PrmOtoUret = dal.PrmOtoUret;
            ReceteSayisi = dal.ReceteSayisi;
            MamulYapKod = dal.MamulYapKod;
            ReceteToplami = dal.ReceteToplami;
            OlcuBirimi = dal.OlcuBirimi;
            PrmOprBil = dal.PrmOprBil;
        }

        /// <summary>
        /// Each field is written only when it has a value (isAssigned for strings, HasValue for
        /// nullables). For example, PrmSira null and PrmSeviye 2 sets just dal.PrmSeviye and keeps
        /// dal's existing PrmSira.
        /// </summary>
        public void ToCom(ref NetOpenX50.IReceteAna dal)
        {
            if (PrmMamulKodu.isAssigned())
            {
                dal.PrmMamulKodu = PrmMamulKodu;
            }
            if (PrmSira.HasValue)
            {
                dal.PrmSira = PrmSira.Value;
            }
            if (PrmSeviye.HasValue)
            {
                dal.PrmSeviye = PrmSeviye.Value;
            }
            if (PrmSetNo.isAssigned())
            {
                dal.PrmSetNo = PrmSetNo;
            }
            if (PrmOtoUret.isAssigned())
            {
                dal.PrmOtoUret = PrmOtoUret;
            }
            if (MamulYapKod.isAssigned())
            {
                dal.MamulYapKod = MamulYapKod;
            }
            if (ReceteToplami.HasValue)
            {
                dal.ReceteToplami = ReceteToplami.Value;
            }
            if (OlcuBirimi.isAssigned())
            {
                dal.OlcuBirimi = OlcuBirimi;
            }
            if (PrmOprBil.isAssigned())
            {
                dal.PrmOprBil = PrmOprBil;
            }
        }

        /// <summary>
        /// Same gating as ToCom, plus an equality check against the current COM value. For example,
        /// PrmSira 3 while dal.PrmSira is already 3 skips the assignment entirely.
        /// </summary>
        public void ToComUpdated(ref NetOpenX50.IReceteAna dal)
        {
            if (PrmMamulKodu.isAssigned() && PrmMamulKodu != dal.PrmMamulKodu)
            {
                dal.PrmMamulKodu = PrmMamulKodu;
            }
            if (PrmSira.HasValue && PrmSira.Value != dal.PrmSira)
            {
                dal.PrmSira = PrmSira.Value;
            }
            if (PrmSeviye.HasValue && PrmSeviye.Value != dal.PrmSeviye)
            {
                dal.PrmSeviye = PrmSeviye.Value;
            }
            if (PrmSetNo.isAssigned() && PrmSetNo != dal.PrmSetNo)
            {
                dal.PrmSetNo = PrmSetNo;
            }
            if (PrmOtoUret.isAssigned() && PrmOtoUret != dal.PrmOtoUret)
            {
                dal.PrmOtoUret = PrmOtoUret;
            }
            if (MamulYapKod.isAssigned() && MamulYapKod != dal.MamulYapKod)
            {
                dal.MamulYapKod = MamulYapKod;
            }
            // Doubles are compared exactly, so any tiny difference triggers a write.
            if (ReceteToplami.HasValue && ReceteToplami.Value != dal.ReceteToplami)
            {
                dal.ReceteToplami = ReceteToplami.Value;
            }
            if (OlcuBirimi.isAssigned() && OlcuBirimi != dal.OlcuBirimi)
            {
                dal.OlcuBirimi = OlcuBirimi;
            }
            if (PrmOprBil.isAssigned() && PrmOprBil != dal.PrmOprBil)
            {
                dal.PrmOprBil = PrmOprBil;
            }
        }

        /// <summary>
        /// Reads only the two attribute-mapped keys. The table is looked up by property name, and
        /// when a name is absent the field keeps its current value.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }
            if (table.ContainsKey("PrmMamulKodu"))
            {
                PrmMamulKodu = ModelCommon.GetValue(rs, table["PrmMamulKodu"]);
            }
            if (table.ContainsKey("MamulYapKod"))
            {
                MamulYapKod = ModelCommon.GetValue(rs, table["MamulYapKod"]);
            }
        }
    }
}
