/*
 * Describes one process control record as a JSON object. It holds identifying strings, a revision
 * number, a person id, a definition type and code, a list of ProcessControlMeasurement entries,
 * and ten fields numbered Yedek1 to Yedek10. Every member is nullable or a reference type and is
 * omitted from the output when null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class ProcessControl
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ProcessControlMeasurement> ProcessControlMeasurementList { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProsesKontrolNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GrupKodu { get; set; }

        /// <summary>
        /// RevizyonNo is a short?, so only values from -32768 to 32767 fit, and a larger JSON
        /// number cannot be read into it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public short? RevizyonNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? PersonelId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTProsesKontrolTanimTipi? TanimTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TanimKodu { get; set; }

        /// <summary>
        /// OlcumCount is stored separately from ProcessControlMeasurementList. A list of 4 entries
        /// with OlcumCount left null sends the entries and no count.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OlcumCount { get; set; }

        /// <summary>
        /// The letter before each Yedek name goes with its type: C_ and V_ are strings, I_ are
        /// ints, F_ are doubles and D_ are dates. The mixed casing is kept in the JSON keys, so
        /// renaming one changes what is sent.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? I_YEDEK3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? I_YEDEK4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek5 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_YEDEK6 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? D_YEDEK7 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? D_YEDEK8 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string V_YEDEK9 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string V_YEDEK10 { get; set; }
    }
}
