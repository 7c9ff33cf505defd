using Newtonsoft.Json;
using System;
using System.Xml.Serialization;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// Every member is nullable or a reference type. A freshly created instance therefore
    /// serializes to an empty JSON object, and a null field read from JSON leaves the property as
    /// it was. Flag-like fields such as DOVIZLIMI and TeslimCariBagliMi are strings, so their
    /// values are not checked on this side.
    /// </summary>
    public class ARPsPrimInfo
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
        /// Gets or Sets Sube_Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sube_Kodu { get; set; }
        /// <summary>
        /// Gets or Sets ISLETME_KODU
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? ISLETME_KODU { get; set; }
        /// <summary>
        /// Gets or Sets CARI_KOD
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_KOD { get; set; }
        /// <summary>
        /// Gets or Sets CARI_TEL
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_TEL { get; set; }
        /// <summary>
        /// Gets or Sets CARI_IL
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_IL { get; set; }
        /// <summary>
        /// Gets or Sets ULKE_KODU
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ULKE_KODU { get; set; }
        /// <summary>
        /// Gets or Sets CARI_ISIM
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_ISIM { get; set; }
        /// <summary>
        /// Gets or Sets CARI_TIP
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_TIP { get; set; }
        /// <summary>
        /// Gets or Sets Grup_Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Grup_Kodu { get; set; }
        /// <summary>
        /// Gets or Sets RAPOR_KODU1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RAPOR_KODU1 { get; set; }
        /// <summary>
        /// Gets or Sets Rapor_Kodu2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Rapor_Kodu2 { get; set; }
        /// <summary>
        /// Gets or Sets RAPOR_KODU3
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RAPOR_KODU3 { get; set; }
        /// <summary>
        /// Gets or Sets RAPOR_KODU4
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RAPOR_KODU4 { get; set; }
        /// <summary>
        /// Gets or Sets RAPOR_KODU5
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RAPOR_KODU5 { get; set; }
        /// <summary>
        /// Gets or Sets CARI_ADRES
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_ADRES { get; set; }
        /// <summary>
        /// Gets or Sets CARI_ILCE
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_ILCE { get; set; }
        /// <summary>
        /// Gets or Sets VERGI_DAIRESI
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string VERGI_DAIRESI { get; set; }
        /// <summary>
        /// Gets or Sets VERGI_NUMARASI
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string VERGI_NUMARASI { get; set; }
        /// <summary>
        /// Gets or Sets FAX
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FAX { get; set; }
        /// <summary>
        /// Gets or Sets POSTAKODU
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string POSTAKODU { get; set; }
        /// <summary>
        /// Gets or Sets DETAY_KODU
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DETAY_KODU { get; set; }
        /// <summary>
        /// Gets or Sets NAKLIYE_KATSAYISI
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? NAKLIYE_KATSAYISI { get; set; }
        /// <summary>
        /// Gets or Sets RISK_SINIRI
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? RISK_SINIRI { get; set; }
        /// <summary>
        /// Gets or Sets TEMINATI
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? TEMINATI { get; set; }
        /// <summary>
        /// Gets or Sets CARISK
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? CARISK { get; set; }
        /// <summary>
        /// Gets or Sets CCRISK
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? CCRISK { get; set; }
        /// <summary>
        /// Gets or Sets SARISK
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SARISK { get; set; }
        /// <summary>
        /// Gets or Sets SCRISK
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SCRISK { get; set; }
        /// <summary>
        /// Gets or Sets CM_BORCT
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? CM_BORCT { get; set; }
        /// <summary>
        /// Gets or Sets CM_ALACT
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? CM_ALACT { get; set; }
        /// <summary>
        /// Gets or Sets CM_RAP_TARIH
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? CM_RAP_TARIH { get; set; }
        /// <summary>
        /// Gets or Sets KOSULKODU
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KOSULKODU { get; set; }
        /// <summary>
        /// Gets or Sets ISKONTO_ORANI
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? ISKONTO_ORANI { get; set; }
        /// <summary>
        /// Gets or Sets VADE_GUNU
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? VADE_GUNU { get; set; }
        /// <summary>
        /// Gets or Sets LISTE_FIATI
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? LISTE_FIATI { get; set; }
        /// <summary>
        /// Gets or Sets ACIK1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ACIK1 { get; set; }
        /// <summary>
        /// Gets or Sets ACIK2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ACIK2 { get; set; }
        /// <summary>
        /// Gets or Sets ACIK3
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ACIK3 { get; set; }
        /// <summary>
        /// Gets or Sets M_KOD
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string M_KOD { get; set; }
        /// <summary>
        /// Gets or Sets DOVIZ_TIPI
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DOVIZ_TIPI { get; set; }
        /// <summary>
        /// Gets or Sets DOVIZ_TURU
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DOVIZ_TURU { get; set; }
        /// <summary>
        /// Gets or Sets HESAPTUTMASEKLI
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HESAPTUTMASEKLI { get; set; }
        /// <summary>
        /// Gets or Sets DOVIZLIMI
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DOVIZLIMI { get; set; }
        /// <summary>
        /// Gets or Sets Update_Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Update_Kodu { get; set; }
        /// <summary>
        /// Gets or Sets Plasiyer_Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Plasiyer_Kodu { get; set; }
        /// <summary>
        /// Gets or Sets LOKALDEPO
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? LOKALDEPO { get; set; }
        /// <summary>
        /// Gets or Sets EMAIL
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EMAIL { get; set; }
        /// <summary>
        /// Gets or Sets WEB
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string WEB { get; set; }
        /// <summary>
        /// Gets or Sets KURFARKIBORC
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KURFARKIBORC { get; set; }
        /// <summary>
        /// Gets or Sets KURFARKIALAC
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KURFARKIALAC { get; set; }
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
        /// Gets or Sets FIYATGRUBU
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FIYATGRUBU { get; set; }
        /// <summary>
        /// Gets or Sets KayitYapanKul
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KayitYapanKul { get; set; }
        /// <summary>
        /// Gets or Sets KayitTarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? KayitTarihi { get; set; }
        /// <summary>
        /// Gets or Sets DuzeltmeYapanKul
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DuzeltmeYapanKul { get; set; }
        /// <summary>
        /// Gets or Sets DuzeltmeTarihi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? DuzeltmeTarihi { get; set; }
        /// <summary>
        /// Gets or Sets ODEMETIPI
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? ODEMETIPI { get; set; }
        /// <summary>
        /// Gets or Sets OnayTipi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OnayTipi { get; set; }
        /// <summary>
        /// Gets or Sets OnayNum
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OnayNum { get; set; }
        /// <summary>
        /// Gets or Sets MUSTERIBAZIKDV
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MUSTERIBAZIKDV { get; set; }
        /// <summary>
        /// Gets or Sets AGIRLIK_ISK
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? AGIRLIK_ISK { get; set; }
        /// <summary>
        /// Gets or Sets CARI_TEL2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_TEL2 { get; set; }
        /// <summary>
        /// Gets or Sets CARI_TEL3
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_TEL3 { get; set; }
        /// <summary>
        /// Gets or Sets FAX2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FAX2 { get; set; }
        /// <summary>
        /// Gets or Sets GSM1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GSM1 { get; set; }
        /// <summary>
        /// Gets or Sets GSM2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GSM2 { get; set; }
        /// <summary>
        /// Gets or Sets GEKAPHESAPLANMASIN
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GEKAPHESAPLANMASIN { get; set; }
        /// <summary>
        /// Gets or Sets Onceki_Kod
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Onceki_Kod { get; set; }
        /// <summary>
        /// Gets or Sets Sonraki_Kod
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Sonraki_Kod { get; set; }
        /// <summary>
        /// Gets or Sets SONCARIKODU
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SONCARIKODU { get; set; }
        /// <summary>
        /// Gets or Sets TeslimCariBagliMi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TeslimCariBagliMi { get; set; }
        /// <summary>
        /// Gets or Sets BagliCariKod
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BagliCariKod { get; set; }
        /// <summary>
        /// Gets or Sets FABRIKA_KODU
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FABRIKA_KODU { get; set; }
        /// <summary>
        /// Gets or Sets Teslimat_Periyod_Tipi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Teslimat_Periyod_Tipi { get; set; }
        /// <summary>
        /// Gets or Sets Teslimat_Gunu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Teslimat_Gunu { get; set; }
        /// <summary>
        /// Gets or Sets NAKLIYE_SURESI
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? NAKLIYE_SURESI { get; set; }
    }
}
