/*
 * Converts a ledger slip detail line between a DataRow, the NetOpenX50.FisAnaDetay COM object and
 * the model. Row and COM reads copy all eight line values, while the COM write sets only the
 * values that are present. Enum helpers translate the BA side in both directions. The static
 * attribute table used for row reads is built once per class.
 */
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class GLSlipLines
    {
        /// <summary>
        /// Shared by every GLSlipLines instance; null until the first ToJson(DataRow) call.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table;

        /// <summary>
        /// MUHFIS satırı. Additional (MUHFISEK) BLL tarafından okunup atanır.
        /// </summary>
        public void ToJson(DataRow rs)
        {
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(this.GetType());
            }

            // Unlike the readers that test ContainsKey, these lookups index table directly, so
            // each of the eight property names must be present or KeyNotFoundException is thrown.
            AyKodu = ModelCommon.GetValue(rs, table["AyKodu"]);
            Fisno = ModelCommon.GetValue(rs, table["Fisno"]);
            YilKodu = ModelCommon.GetValue(rs, table["YilKodu"]);
            Sira = ModelCommon.GetValue(rs, table["Sira"]);
            HesapKodu = ModelCommon.GetValue(rs, table["HesapKodu"]);
            // The column value is cast to string because JTFisAnaDetayTypeValue is called on a
            // string.
            BA = ((string)ModelCommon.GetValue(rs, table["BA"])).JTFisAnaDetayTypeValue();
            Tutar = ModelCommon.GetValue(rs, table["Tutar"]);
            Aciklama = ModelCommon.GetValue(rs, table["Aciklama"]);
        }

        /// <summary>
        /// Additional, BLL tarafından detay.detayEkOku() ile okunup atanır.
        /// </summary>
        public void ToJson(NetOpenX50.FisAnaDetay dal)
        {
            this.AyKodu = dal.AyKodu;
            this.Fisno = dal.Fisno;
            this.YilKodu = dal.YilKodu;
            this.Sira = dal.Sira;
            this.HesapKodu = dal.HesapKodu;
            // Any exception while mapping dal.BA sets BA to null, so the line is still read and BA
            // is left out of the JSON.
            try { this.BA = (JTFisAnaDetayType?)dal.BA.ToJEnum(); } catch { this.BA = null; }
            this.Tutar = dal.Tutar;
            this.Aciklama = dal.Aciklama;
        }

        /// <summary>
        /// Additional, BLL tarafından detayEkYeni() üzerinden yazılır.
        /// </summary>
        public void ToCom(ref NetOpenX50.FisAnaDetay dal)
        {
            if (this.AyKodu.HasValue) { dal.AyKodu = this.AyKodu.Value; };
            if (this.Fisno.isAssigned()) { dal.Fisno = this.Fisno; }
            if (this.YilKodu.HasValue) { dal.YilKodu = this.YilKodu.Value; };
            if (this.Sira.HasValue) { dal.Sira = this.Sira.Value; };
            if (this.HesapKodu.isAssigned()) { dal.HesapKodu = this.HesapKodu; }
            // There is no try here, so a failing conversion to TFisAnaDetayType ends ToCom with
            // AyKodu through HesapKodu already written and Tutar and Aciklama not.
            if (this.BA.HasValue) { dal.BA = (NetOpenX50.TFisAnaDetayType)this.BA.Value.ToJEnum(); }
            if (this.Tutar.HasValue) { dal.Tutar = this.Tutar.Value; };
            if (this.Aciklama.isAssigned()) { dal.Aciklama = this.Aciklama; }
        }
    }
}
