/*
 * Declares the JSON shape of a check or promissory-note statement; the matching ToCom in the
 * partial class copies these properties onto NetOpenX50.DekCekSen. Every property is nullable or a
 * reference type and is left out of serialized JSON when null, so a request body only needs the
 * fields it sets.
 */
using System;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.DTO;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    /// Çek / senet dekontu
    /// </summary>
    public partial class CheckAndPNoteStatements : IModel
    {
        /// <summary>
        /// Meta is not read by ToCom.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Name is part of the JSON only; ToCom does not copy it to dal.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SC_NO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri { get; set; }

        /// <summary>
        /// DateTime? lets an absent date be told apart from a supplied one; ToCom writes it to dal
        /// only when it has a value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Dekont_Tarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TTHesap_Kodu { get; set; }

        /// <summary>
        /// Nullable so that an explicit 0 and a missing value differ: ToCom sends 0 to dal but
        /// skips null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DovizKuru { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? TahsilMasraf { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Tutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GiderHesapKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? BankaBorcBedel { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string VirmanHesapKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string AlacakCari { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BorcCari { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Plasiyer_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Fisno { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariRaporKodu { get; set; }

        /// <summary>
        /// ToCom handles this the same way as Dekont_Tarihi.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Islem_Tarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_M { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Banka_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KURFARKI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ReferansKodu { get; set; }

        /// <summary>
        /// Typed short?, unlike the double? amounts; ToCom passes its value to dal.DovizTipi as is.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public short? DovizTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Proje_Kodu { get; set; }
    }
}
