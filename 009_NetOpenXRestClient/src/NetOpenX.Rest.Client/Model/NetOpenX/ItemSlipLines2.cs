/*
 * Describes one line record exchanged as JSON through Newtonsoft.Json, with no logic of its own.
 * Every property is nullable and marked to be ignored when null, so a serialized instance carries
 * only the fields a caller assigned. The receiver therefore sees an absent key rather than an
 * explicit null or a default such as 0.
 */
using System.Net.Http;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// Stok/Cari Kart - Satır
    /// </summary>
    public class ItemSlipLines2
    {

        /// <summary>
        /// Meta
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta {get;set;}

        /// <summary>
        /// Tablo Tipi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? TabloTipi { get; set; }

        /// <summary>
        /// Referans InckeyNo
        ///Fatura InckeyNo Tablodan verilirse referans InckeyNo ile okuyabiliriz.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IncKeyNo { get; set; }

        /// <summary>
        /// Referans InckeyNo
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? RefInckeyno { get; set; }

        /// <summary>
        /// StokAdi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Sthar_StIsim { get; set; }

        /// <summary>
        /// Gtip No
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Sthar_GTip { get; set; }

        /// <summary>
        /// IIB No
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DIIBNO { get; set; }

        /// <summary>
        /// Being double? rather than double lets the caller leave this amount out entirely; a plain
        /// double would always be written, as 0 when unset.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Sthar_DovNF { get; set; }

        /// <summary>
        /// Tevkifat
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Sthar_Tevkifat { get; set; }

        /// <summary>
        /// Nullable like the neighbouring amounts, so leaving it unset removes the key from the
        /// JSON.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Sthar_FOB { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Sthar_CIF { get; set; }

        /// <summary>
        /// This and the next field are separate nullable values, so either one can be sent without
        /// the other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Sthar_Hesfiyat1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Sthar_Hesfiyat2 { get; set; }

        /// <summary>
        /// BrutKG
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? BrutKG { get; set; }

        /// <summary>
        /// NetKG
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? NetKG { get; set; }

        /// <summary>
        /// EkBilgi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EkBilgi1 { get; set; }

        /// <summary>
        /// Only null drops this key; an empty string is still written to the JSON as a value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EkBilgi2 { get; set; }
    }
}
