/*
 * Maps the account code of a chart-of-accounts entry between NetOpenX50.MuplanTemelBilgi, a
 * DataRow and JSON. The read from the COM object copies without checks. ToCom writes only a
 * present code, and ToComUpdated writes only a changed one. DataRow reads go through an attribute
 * table that is built once.
 */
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
    /// Muhasebe hesap planı temel bilgisi (TBLMUPLAN); MuPlanBll listeyi bu tipten sorgular, kaydı HESAP_KODU ile bulur
    /// </summary>
    [JXCLass("TBLMUPLAN", "Hesap_Kodu")]
    public partial class GLAccountsPrimInfo : IModel
    {
        /// <summary>
        /// One table for the class, built by the first ToJson(DataRow) and reused by every later
        /// instance.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("HESAP_KODU")]
        public string Hesap_Kodu { get; set; }

        public void ToJson(NetOpenX50.MuplanTemelBilgi dal)
        {
            Hesap_Kodu = dal.Hesap_Kodu;
        }

        public void ToCom(ref NetOpenX50.MuplanTemelBilgi dal)
        {
            if (Hesap_Kodu.isAssigned())
            {
                dal.Hesap_Kodu = Hesap_Kodu;
            }
        }

        public void ToComUpdated(ref NetOpenX50.MuplanTemelBilgi dal)
        {
            // Skips the setter when the code is unset or already equals dal.Hesap_Kodu, so an
            // unchanged code is never rewritten.
            if (Hesap_Kodu.isAssigned() && Hesap_Kodu != dal.Hesap_Kodu)
            {
                dal.Hesap_Kodu = Hesap_Kodu;
            }
        }

        public void ToJson(DataRow rs)
        {
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }
            // Without this check, a table lacking Hesap_Kodu would throw KeyNotFoundException;
            // with it, the property simply stays as it was.
            if (table.ContainsKey("Hesap_Kodu"))
            {
                Hesap_Kodu = ModelCommon.GetValue(rs, table["Hesap_Kodu"]);
            }
        }
    }
}
