/*
 * Declares the JSON shape of a ledger slip detail line: eight nullable values, each tagged with
 * its column name, plus the nested Additional block. Null values are left out of serialized
 * output.
 */
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Model.Enums;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Muhasebe fişi detay satırı (GLSlips.Details, MUHFIS)
    /// </summary>
    public partial class GLSlipLines : IModel
    {
        /// <summary>
        /// Value types are nullable so that ToCom can tell an absent field from 0 and skip it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("AY_KODU")]
        public int? AyKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("FISNO")]
        public string Fisno { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("YIL_KODU")]
        public int? YilKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("SIRA")]
        public int? Sira { get; set; }

        /// <summary>
        /// The property name differs from its HES_KOD column, and ToJson(DataRow) looks it up by
        /// the property name, HesapKodu.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("HES_KOD")]
        public string HesapKodu { get; set; }

        /// <summary>
        /// Borç (B) / alacak (A)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("BA")]
        public JTFisAnaDetayType? BA { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("TUTAR")]
        public double? Tutar { get; set; }

        /// <summary>
        /// For strings like this one, ToCom tests presence with isAssigned rather than HasValue.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JXCLassProperty("ACIKLAMA")]
        public string Aciklama { get; set; }

        /// <summary>
        /// Satırın ek bilgileri (MUHFISEK)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public GLSlipLines2 Additional { get; set; }
    }
}
