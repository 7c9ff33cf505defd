/*
 * Holds one record as a set of nullable fields, each tagged with an uppercase field name through
 * JXCLassPropertyAttribute, while the class-level attribute names "CASABIT" together with
 * "CARI_KOD", which also tags the CARI_KOD property. Every data property, plus Meta, uses
 * NullValueHandling.Ignore, so Json.NET writes only fields that hold a value and an untouched
 * property never appears in the output. Handle, Name and Kernel carry JsonIgnore and never appear
 * in JSON. Since no JsonProperty gives a PropertyName, each JSON key is the C# property name (for
 * example Sube_Kodu, not SUBE_KODU), so renaming a property changes the JSON key while its
 * attribute string stays the same.
 */
using NetOpenX.Rest.Core.Models.Attributes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace NetOpenX.Rest.Model.NetOpenX
{
	[JXCLass("CASABIT", "CARI_KOD")]
	public partial class ARPsPrimInfo: Core.Interface.IModel
	{
		/// <summary>
		/// dictionary of Meta (response meta data) properties (if exist)
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public Core.Models.DTO.Meta Meta { get; set; }

        /// <summary>
        /// File Handle
        /// </summary>
        [JsonIgnore]
		public int? Handle { get; set; }

        /// <summary>
        /// File Name
        /// </summary>
        [JsonIgnore]
		public string Name { get; set; }

        /// <summary>
        /// Represents Jsonic Kernel
        /// </summary>
        [JsonIgnore]
        public JKernel Kernel { get; set; }

        /// <summary>
        /// Static, so every instance of this class shares one dictionary, keyed by string and
        /// holding JXCLassPropertyAttribute values like those placed on the properties below. It
        /// starts as null, so any code that looks up entries must first create and fill it.
        /// </summary>
        private static Dictionary<string, JXCLassPropertyAttribute> table = null;

        #region Public Properties
        /// <summary>
        /// "SUBE_KODU"
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("SUBE_KODU")]
		public int? Sube_Kodu{get; set;}


		/// <summary>
		/// "ISLETME_KODU"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("ISLETME_KODU")]
		public int? ISLETME_KODU{get; set;}


		/// <summary>
		/// "CARI_KOD"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("CARI_KOD")]
		public string CARI_KOD{get; set;}


		/// <summary>
		/// "CARI_TEL"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("CARI_TEL")]
		public string CARI_TEL{get; set;}


		/// <summary>
		/// "CARI_IL"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("CARI_IL")]
		public string CARI_IL{get; set;}


		/// <summary>
		/// "ULKE_KODU"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("ULKE_KODU")]
		public string ULKE_KODU{get; set;}


		/// <summary>
		/// "CARI_ISIM"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("CARI_ISIM")]
		public string CARI_ISIM{get; set;}


		/// <summary>
		/// "CARI_TIP"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("CARI_TIP")]
		public string CARI_TIP{get; set;}


		/// <summary>
		/// "GRUP_KODU"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("GRUP_KODU")]
		public string Grup_Kodu{get; set;}


		/// <summary>
		/// "RAPOR_KODU1"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("RAPOR_KODU1")]
		public string RAPOR_KODU1{get; set;}


		/// <summary>
		/// "RAPOR_KODU2"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("RAPOR_KODU2")]
		public string Rapor_Kodu2{get; set;}


		/// <summary>
		/// "RAPOR_KODU3"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("RAPOR_KODU3")]
		public string RAPOR_KODU3{get; set;}


		/// <summary>
		/// "RAPOR_KODU4"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("RAPOR_KODU4")]
		public string RAPOR_KODU4{get; set;}


		/// <summary>
		/// "RAPOR_KODU5"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("RAPOR_KODU5")]
		public string RAPOR_KODU5{get; set;}


		/// <summary>
		/// "CARI_ADRES"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("CARI_ADRES")]
		public string CARI_ADRES{get; set;}


		/// <summary>
		/// "CARI_ILCE"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("CARI_ILCE")]
		public string CARI_ILCE{get; set;}


		/// <summary>
		/// "VERGI_DAIRESI"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("VERGI_DAIRESI")]
		public string VERGI_DAIRESI{get; set;}


		/// <summary>
		/// "VERGI_NUMARASI"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("VERGI_NUMARASI")]
		public string VERGI_NUMARASI{get; set;}


		/// <summary>
		/// "FAX"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("FAX")]
		public string FAX{get; set;}


		/// <summary>
		/// "POSTAKODU"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("POSTAKODU")]
		public string POSTAKODU{get; set;}


		/// <summary>
		/// "DETAY_KODU"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("DETAY_KODU")]
		public int? DETAY_KODU{get; set;}


		/// <summary>
		/// "NAKLIYE_KATSAYISI"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("NAKLIYE_KATSAYISI")]
		public double? NAKLIYE_KATSAYISI{get; set;}


		/// <summary>
		/// "RISK_SINIRI"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("RISK_SINIRI")]
		public double? RISK_SINIRI{get; set;}


		/// <summary>
		/// "TEMINATI"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("TEMINATI")]
		public double? TEMINATI{get; set;}


		/// <summary>
		/// "CARISK"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("CARISK")]
		public double? CARISK{get; set;}


		/// <summary>
		/// "CCRISK"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("CCRISK")]
		public double? CCRISK{get; set;}


		/// <summary>
		/// "SARISK"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("SARISK")]
		public double? SARISK{get; set;}


		/// <summary>
		/// "SCRISK"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("SCRISK")]
		public double? SCRISK{get; set;}


		/// <summary>
		/// "CM_BORCT"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("CM_BORCT")]
		public double? CM_BORCT{get; set;}


		/// <summary>
		/// "CM_ALACT"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("CM_ALACT")]
		public double? CM_ALACT{get; set;}


		/// <summary>
		/// "CM_RAP_TARIH"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("CM_RAP_TARIH")]
		public DateTime? CM_RAP_TARIH{get; set;}


		/// <summary>
		/// "KOSULKODU"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("KOSULKODU")]
		public string KOSULKODU{get; set;}


		/// <summary>
		/// "ISKONTO_ORANI"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("ISKONTO_ORANI")]
		public double? ISKONTO_ORANI{get; set;}


		/// <summary>
		/// "VADE_GUNU"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("VADE_GUNU")]
		public int? VADE_GUNU{get; set;}


		/// <summary>
		/// "LISTE_FIATI"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("LISTE_FIATI")]
		public int? LISTE_FIATI{get; set;}


		/// <summary>
		/// "ACIK1"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("ACIK1")]
		public string ACIK1{get; set;}


		/// <summary>
		/// "ACIK2"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("ACIK2")]
		public string ACIK2{get; set;}


		/// <summary>
		/// "ACIK3"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("ACIK3")]
		public string ACIK3{get; set;}


		/// <summary>
		/// "M_KOD"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("M_KOD")]
		public string M_KOD{get; set;}


		/// <summary>
		/// "DOVIZ_TIPI"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("DOVIZ_TIPI")]
		public int? DOVIZ_TIPI{get; set;}


		/// <summary>
		/// "DOVIZ_TURU"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("DOVIZ_TURU")]
		public int? DOVIZ_TURU{get; set;}


		/// <summary>
		/// "HESAPTUTMASEKLI"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("HESAPTUTMASEKLI")]
		public string HESAPTUTMASEKLI{get; set;}


		/// <summary>
		/// "DOVIZLIMI"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("DOVIZLIMI")]
		public string DOVIZLIMI{get; set;}


		/// <summary>
		/// "UPDATE_KODU"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("UPDATE_KODU")]
		public string Update_Kodu{get; set;}


		/// <summary>
		/// "PLASIYER_KODU"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("PLASIYER_KODU")]
		public string Plasiyer_Kodu{get; set;}


		/// <summary>
		/// "LOKALDEPO"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("LOKALDEPO")]
		public int? LOKALDEPO{get; set;}


		/// <summary>
		/// "EMAIL"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("EMAIL")]
		public string EMAIL{get; set;}


		/// <summary>
		/// "WEB"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("WEB")]
		public string WEB{get; set;}


		/// <summary>
		/// "KURFARKIBORC"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("KURFARKIBORC")]
		public string KURFARKIBORC{get; set;}


		/// <summary>
		/// "KURFARKIALAC"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("KURFARKIALAC")]
		public string KURFARKIALAC{get; set;}


		/// <summary>
		/// "S_YEDEK1"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("S_YEDEK1")]
		public string S_Yedek1{get; set;}


		/// <summary>
		/// "S_YEDEK2"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("S_YEDEK2")]
		public string S_Yedek2{get; set;}


		/// <summary>
		/// "F_YEDEK1"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("F_YEDEK1")]
		public double? F_Yedek1{get; set;}


		/// <summary>
		/// "F_YEDEK2"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("F_YEDEK2")]
		public double? F_Yedek2{get; set;}


		/// <summary>
		/// "C_YEDEK1"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("C_YEDEK1")]
		public string C_Yedek1{get; set;}


		/// <summary>
		/// "C_YEDEK2"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("C_YEDEK2")]
		public string C_Yedek2{get; set;}


		/// <summary>
		/// "B_YEDEK1"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("B_YEDEK1")]
		public int? B_Yedek1{get; set;}


		/// <summary>
		/// "I_YEDEK1"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("I_YEDEK1")]
		public int? I_Yedek1{get; set;}


		/// <summary>
		/// "L_YEDEK1"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("L_YEDEK1")]
		public int? L_Yedek1{get; set;}


		/// <summary>
		/// "FIYATGRUBU"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("FIYATGRUBU")]
		public string FIYATGRUBU{get; set;}


		/// <summary>
		/// "KAYITYAPANKUL"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("KAYITYAPANKUL")]
		public string KayitYapanKul{get; set;}


		/// <summary>
		/// "KAYITTARIHI"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("KAYITTARIHI")]
		public DateTime? KayitTarihi{get; set;}


		/// <summary>
		/// "DUZELTMEYAPANKUL"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("DUZELTMEYAPANKUL")]
		public string DuzeltmeYapanKul{get; set;}


		/// <summary>
		/// "DUZELTMETARIHI"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("DUZELTMETARIHI")]
		public DateTime? DuzeltmeTarihi{get; set;}


		/// <summary>
		/// "ODEMETIPI"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("ODEMETIPI")]
		public int? ODEMETIPI{get; set;}


		/// <summary>
		/// "ONAYTIPI"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("ONAYTIPI")]
		public string OnayTipi{get; set;}


		/// <summary>
		/// "ONAYNUM"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("ONAYNUM")]
		public int? OnayNum{get; set;}


		/// <summary>
		/// "MUSTERIBAZIKDV"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("MUSTERIBAZIKDV")]
		public string MUSTERIBAZIKDV{get; set;}


		/// <summary>
		/// "AGIRLIK_ISK"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("AGIRLIK_ISK")]
		public double? AGIRLIK_ISK{get; set;}


		/// <summary>
		/// "CARI_TEL2"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("CARI_TEL2")]
		public string CARI_TEL2{get; set;}


		/// <summary>
		/// "CARI_TEL3"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("CARI_TEL3")]
		public string CARI_TEL3{get; set;}


		/// <summary>
		/// "FAX2"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("FAX2")]
		public string FAX2{get; set;}


		/// <summary>
		/// "GSM1"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("GSM1")]
		public string GSM1{get; set;}


		/// <summary>
		/// "GSM2"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("GSM2")]
		public string GSM2{get; set;}


		/// <summary>
		/// "GEKAPHESAPLANMASIN"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("GEKAPHESAPLANMASIN")]
		public string GEKAPHESAPLANMASIN{get; set;}


		/// <summary>
		/// "ONCEKI_KOD"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("ONCEKI_KOD")]
		public string Onceki_Kod{get; set;}


		/// <summary>
		/// "SONRAKI_KOD"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("SONRAKI_KOD")]
		public string Sonraki_Kod{get; set;}


		/// <summary>
		/// "SONCARIKODU"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("SONCARIKODU")]
		public string SONCARIKODU{get; set;}


		/// <summary>
		/// "TESLIMCARIBAGLIMI"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("TESLIMCARIBAGLIMI")]
		public string TeslimCariBagliMi{get; set;}


		/// <summary>
		/// "BAGLICARIKOD"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("BAGLICARIKOD")]
		public string BagliCariKod{get; set;}


		/// <summary>
		/// "FABRIKA_KODU"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("FABRIKA_KODU")]
		public string FABRIKA_KODU{get; set;}


		/// <summary>
		/// "TESLIMAT_PERIYOD_TIPI"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("TESLIMAT_PERIYOD_TIPI")]
		public string Teslimat_Periyod_Tipi{get; set;}


		/// <summary>
		/// "TESLIMAT_GUNU"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("TESLIMAT_GUNU")]
		public int? Teslimat_Gunu{get; set;}


		/// <summary>
		/// "NAKLIYE_SURESI"
		/// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		[JXCLassPropertyAttribute("NAKLIYE_SURESI")]
		public int? NAKLIYE_SURESI{get; set;}

        #endregion
    }
}
