using System;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Model.Custom
{
    /// <summary>
    /// Adds a period and options to the inherited item filters. An unset StartDate or EndDate goes
    /// out as DateTime.MinValue, since Ignore cannot skip a value type.
    /// </summary>
    public class GenerateProductMaterialCostsParam : ItemReportRrequiryConstraintsParam
    {
        /// <summary>
        /// Girdilerin Deðerlendirilmesi Yapýlacak Dönem Baþlangýç Tarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Girdilerin Deðerlendirilmesi Yapýlacak Dönem Bitiþ Tarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Satýþ Ýadeleri Ýçin Kullanýlacak Maliyet Ortalama Deðeri Aktif Dönem Ortalamasý Olsun
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool EvaluateSalesReturnsUsingThisPeriodAveragePrice { get; set; }

        /// <summary>
        /// Aþama Sayýsý
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int PhaseCount { get; set; }
    }
}
