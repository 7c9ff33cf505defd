/*
 * Defines one flat JSON line object, which StatementsHeader carries in its Kalemler list. Every
 * property is a reference or a nullable value, and each one has NullValueHandling.Ignore. So a
 * property left unset is dropped from the output rather than sent as 0, false or
 * DateTime.MinValue, and a JSON null on reading leaves the property as it was. The attribute gives
 * no key name, so each key follows the property name as the serializer's settings map it; renaming
 * a property can change the wire format, mixed casing such as ACIKLAMA3 included. The class holds
 * no logic or checks: every value is passed through exactly as set.
 */
using Newtonsoft.Json;
using System;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class Statements
    {
        /// <summary>
        /// This enum is nullable so that, when unset, the key is absent instead of carrying the
        /// enum's zero member.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTDekontTip? DekontTip { get; set; }

        /// <summary>
        /// bool? rather than bool so that an unset flag is omitted; a plain bool would always be
        /// written, as false when unset (compare StatementsHeader.Use64BitService).
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sube_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IncKeyNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri_No { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Dekont_No { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sira_No { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Fisno { get; set; }

        /// <summary>
        /// Both dates are nullable; a plain DateTime would be serialized as DateTime.MinValue when
        /// the caller never set it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? ValorTrh { get; set; }

        /// <summary>
        /// ValorGun is kept apart from ValorTrh; the class computes neither from the other, so each
        /// is sent as the caller set it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? ValorGun { get; set; }

        /// <summary>
        /// C_M is a free string, like B_A, Kdv_Dahil, Genel_KDV, DovTL and IndKDV below. The model
        /// accepts any text for them and checks none.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_M { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Referans { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CRapKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Plasiyer { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ACIKLAMA3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string B_A { get; set; }

        /// <summary>
        /// Tutar, Miktar and the rate fields are independent nullable doubles: nothing here
        /// multiplies, rounds or relates them. Null is omitted while 0 is written, so the two reach
        /// the JSON differently.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Tutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kdv_Oran { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kdv_Dahil { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Genel_KDV { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DovTL { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DOVTIP { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DOVTUT { get; set; }

        /// <summary>
        /// Yedek1 to Yedek10 differ in type (string, double, int, DateTime). When reading, a JSON
        /// value that cannot convert to a slot's declared type makes deserialization throw.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Yedek3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Yedek4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Yedek5 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek6 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Yedek7 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Yedek8 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Yedek9 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Yedek10 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Proje_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EXPORTREFNO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? EXEXPENSETYPE { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CMISLENECEK { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SubeGirilecek { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KDVDOVIZ { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Entegrefkey { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Rapor_Kodu2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtoVadeGunuGetir { get; set; }

        /// <summary>
        /// The creating and editing user and time properties are plain settable values; nothing in
        /// the model fills them from the current user or the clock.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KayitYapanKul { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? KayitTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DuzeltmeYapanKul { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? DuzeltmeTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BFORMCARI_KODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DEPO_KODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OnayTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OnayNum { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Belge_Tipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Odeme_Turu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StopajKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SsdfKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? StopajOran { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SsdfOran { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IndKDV { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TEV_KOD { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? TEV_ORAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? TEV_TUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TEV_HESAP_KODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Olcubr { get; set; }

        /// <summary>
        /// CEVRIM is not derived from Olcubr or Miktar here; each is serialized as set.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? CEVRIM { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapKod { get; set; }
    }
}
