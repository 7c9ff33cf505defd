using Newtonsoft.Json;
using System;
using System.Xml.Serialization;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// ARPsSuppInfo
    /// </summary>
    public class ARPsSuppInfo
    {
        /// <summary>
        /// Gets or Sets Meta
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        /// <summary>
        /// Gets or Sets CARI_KOD
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_KOD { get; set; }
        /// <summary>
        /// Gets or Sets KayitTarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? KayitTarihi { get; set; }
        /// <summary>
        /// Gets or Sets KayitYapanKul
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KayitYapanKul { get; set; }
        /// <summary>
        /// Gets or Sets DuzeltmeTarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? DuzeltmeTarihi { get; set; }
        /// <summary>
        /// Gets or Sets DuzeltmeYapanKul
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DuzeltmeYapanKul { get; set; }
        /// <summary>
        /// Gets or Sets Kull1N
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kull1N { get; set; }
        /// <summary>
        /// Gets or Sets Kull2N
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kull2N { get; set; }
        /// <summary>
        /// Gets or Sets Kull3N
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kull3N { get; set; }
        /// <summary>
        /// Gets or Sets Kull4N
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kull4N { get; set; }
        /// <summary>
        /// Gets or Sets Kull5N
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kull5N { get; set; }
        /// <summary>
        /// Gets or Sets Kull6N
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kull6N { get; set; }
        /// <summary>
        /// Gets or Sets Kull7N
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kull7N { get; set; }
        /// <summary>
        /// Gets or Sets Kull8N
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kull8N { get; set; }
        /// <summary>
        /// Gets or Sets Kull1S
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull1S { get; set; }
        /// <summary>
        /// Gets or Sets Kull2S
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull2S { get; set; }
        /// <summary>
        /// Gets or Sets Kull3S
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull3S { get; set; }
        /// <summary>
        /// Gets or Sets Kull4S
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull4S { get; set; }
        /// <summary>
        /// Gets or Sets Kull5S
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull5S { get; set; }
        /// <summary>
        /// Gets or Sets Kull6S
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull6S { get; set; }
        /// <summary>
        /// Gets or Sets Kull7S
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull7S { get; set; }
        /// <summary>
        /// Gets or Sets Kull8S
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kull8S { get; set; }
        /// <summary>
        /// Gets or Sets SALES_VOLUME
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SALES_VOLUME { get; set; }
        /// <summary>
        /// Gets or Sets PRIM
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? PRIM { get; set; }
        /// <summary>
        /// Gets or Sets CIRO_TARIHI
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CIRO_TARIHI { get; set; }
        /// <summary>
        /// Gets or Sets ESKI_YENI
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ESKI_YENI { get; set; }
        /// <summary>
        /// Gets or Sets S_Yedek1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek1 { get; set; }
        /// <summary>
        /// Gets or Sets S_Yedek2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek2 { get; set; }
        /// <summary>
        /// Gets or Sets F_Yedek1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek1 { get; set; }
        /// <summary>
        /// Gets or Sets F_Yedek2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek2 { get; set; }
        /// <summary>
        /// Gets or Sets C_Yedek1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek1 { get; set; }
        /// <summary>
        /// Gets or Sets C_Yedek2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek2 { get; set; }
        /// <summary>
        /// Gets or Sets B_Yedek1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? B_Yedek1 { get; set; }
        /// <summary>
        /// Gets or Sets I_Yedek1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? I_Yedek1 { get; set; }
        /// <summary>
        /// Gets or Sets L_Yedek1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? L_Yedek1 { get; set; }
        /// <summary>
        /// Gets or Sets ODEKOD
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ODEKOD { get; set; }
        /// <summary>
        /// Gets or Sets TcKimlikNo
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TcKimlikNo { get; set; }
        /// <summary>
        /// Gets or Sets CARIALIAS
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARIALIAS { get; set; }
        /// <summary>
        /// Gets or Sets CariEIrsAlias
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariEIrsAlias { get; set; }
        /// <summary>
        /// Gets or Sets DOVIZ_CEVRIM
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DOVIZ_CEVRIM { get; set; }
        /// <summary>
        /// Gets or Sets EIrsSablonKod
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EIrsSablonKod { get; set; }
        /// <summary>
        /// Gets or Sets Muhasebat
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Muhasebat { get; set; }
        /// <summary>
        /// Gets or Sets CariRisk
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariRisk { get; set; }
        /// <summary>
        /// Gets or Sets EFat_DznAdi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EFat_DznAdi { get; set; }
        /// <summary>
        /// Gets or Sets EArs_DznAdi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EArs_DznAdi { get; set; }
        /// <summary>
        /// Gets or Sets EIrs_DznAdi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EIrs_DznAdi { get; set; }
        /// <summary>
        /// Gets or Sets EMust_DznAdi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EMust_DznAdi { get; set; }
        /// <summary>
        /// Gets or Sets EArs_Int_DznAdi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EArs_Int_DznAdi { get; set; }
        /// <summary>
        /// Gets or Sets EhoDbsCari
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EhoDbsCari { get; set; }
    }
}
