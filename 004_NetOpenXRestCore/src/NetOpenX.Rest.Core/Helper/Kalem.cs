/*
 * Defines Kalem, the element type of GnlFatJson.Kalem and YedekKalem, together with KalemDetay and
 * KalemSatirAc, the two small types it nests. Kalem also holds KalemSeriJson rows through
 * KalemSeriList. Every member is a public auto-property with no logic, validation or initializer,
 * so strings, lists and nested objects start null and numbers start at zero. Related values are
 * separate properties, and nothing here keeps any pair of them in step.
 */
using System.Collections.Generic;

namespace NetOpenX.Rest.Core.Helper
{
    /// <summary>
    /// The prefixes STra_, Stra_ and STOK_ differ in case from member to member and are kept
    /// exactly as written.
    /// </summary>
    public class Kalem
    {
        public int Stra_Exporttype { get; set; }

        public string Mamulmu { get; set; }

        public double Stra_OTVFiyat { get; set; }

        public int Irsaliyetar { get; set; }

        public string Listeno { get; set; }

        /// <summary>
        /// KalemGenIskOran holds ints, while the STra_SatIsk values below are doubles, so this list
        /// cannot store fractional entries.
        /// </summary>
        public List<int> KalemGenIskOran { get; set; }

        public string Update_kodu { get; set; }

        public int IncKeyNo { get; set; }

        public double SatisKDVOran { get; set; }

        public double TesMik { get; set; }

        public string Tur { get; set; }

        /// <summary>
        /// OBR, BrCevrim and Fiyatlar are open-ended lists with no count fixed here, so readers
        /// that index into them must check Count.
        /// </summary>
        public List<string> OBR { get; set; }

        public int STra_ODEGUN { get; set; }

        public int Vadetar { get; set; }

        public string STra_FTIRSIP { get; set; }

        public string STra_KOD2 { get; set; }

        public string STra_KOD1 { get; set; }

        public string STra_HTUR { get; set; }

        public string STra_ACIK { get; set; }

        public int Stra_FiyatTar { get; set; }

        /// <summary>
        /// DEPO_KODU, Gir_Depo_Kodu and SabitDepKod are three independent ints; setting one leaves
        /// the others at zero.
        /// </summary>
        public int DEPO_KODU { get; set; }

        public double TesMFMik { get; set; }

        public int Stra_IrsKont { get; set; }

        /// <summary>
        /// Reaching a line of text takes two null checks: one on this object and one on its
        /// Aciklamalar list.
        /// </summary>
        public KalemSatirAc KalemSatirAc { get; set; }

        public string STra_CARI_KOD { get; set; }

        public double STra_NF { get; set; }

        public string STra_GC { get; set; }

        public double STra_BF { get; set; }

        public double Stra_Otv { get; set; }

        public int Stra_SubeKodu { get; set; }

        public string Ambarkabulno { get; set; }

        public int Redneden { get; set; }

        public List<double> BrCevrim { get; set; }

        public int STra_testar { get; set; }

        public int BirimPuan { get; set; }

        public string Ekalan1 { get; set; }

        public int Olcubr { get; set; }

        public int PROMASYON_KODU { get; set; }

        public string Plasiyer_Kodu { get; set; }

        public string Stra_KosulK { get; set; }

        public int Stra_KosTar { get; set; }

        public double PuanDeger { get; set; }

        public string STOK_GRKOD { get; set; }

        public int BaglantiNo { get; set; }

        public double STra_GCMIK { get; set; }

        public double STra_MALFISK { get; set; }

        /// <summary>
        /// Sat_IskTipleri is kept apart from the six STra_SatIsk doubles, and nothing checks that
        /// its length matches them.
        /// </summary>
        public List<int> Sat_IskTipleri { get; set; }

        public string Kilit { get; set; }

        public string STOK_FIYATKODU { get; set; }

        public double Firmadovtut { get; set; }

        public int Firmadovtip { get; set; }

        public double Firmadovmal { get; set; }

        public double Payda_1 { get; set; }

        public int SabitDepKod { get; set; }

        public int STMUHDKOD { get; set; }

        public string Ekalan { get; set; }

        public string SatisKilit { get; set; }

        public int STra_TAR { get; set; }

        public string STra_KOD { get; set; }

        public double STra_KDV { get; set; }

        public double STra_IAF { get; set; }

        public int Gir_Depo_Kodu { get; set; }

        public string STra_SIPNUM { get; set; }

        public double SONGIRBFIAT { get; set; }

        public double Yed_Bf { get; set; }

        public int Stra_FiiliTar { get; set; }

        public int Isk_Flag { get; set; }

        public string STra_SIP_TURU { get; set; }

        public int Stok_SubeKod { get; set; }

        public int OtvFlag { get; set; }

        public double CEVRIM { get; set; }

        /// <summary>
        /// KalemSeriList and SeriSayisi are set independently, so the int need not equal the list's
        /// Count.
        /// </summary>
        public List<KalemSeriJson> KalemSeriList { get; set; }

        /// <summary>
        /// DOVIZ_TURU, DOVTIP and STra_DOVTIP are three distinct ints, and none of them is derived
        /// from another.
        /// </summary>
        public int DOVIZ_TURU { get; set; }

        public int Stok_IsletmeKod { get; set; }

        /// <summary>
        /// Stays null unless the caller creates a KalemDetay and assigns it.
        /// </summary>
        public KalemDetay KalemDetay { get; set; }

        public int DOVTIP { get; set; }

        /// <summary>
        /// IncKeyNo2 is its own value and is not computed from IncKeyNo.
        /// </summary>
        public int IncKeyNo2 { get; set; }

        public string SATREF_KOD { get; set; }

        public double AlisKDVOran { get; set; }

        public double KKMalF { get; set; }

        public string STra_BGTIP { get; set; }

        public string Stra_OnayTipi { get; set; }

        public string MALADI { get; set; }

        public string ReferansKodu { get; set; }

        public double Kul_Mik { get; set; }

        public double Stra_Exportmik { get; set; }

        public int Ecza_fat_tip { get; set; }

        public string SeriTakibi { get; set; }

        public double STra_GCMIK2 { get; set; }

        public double Otvtut { get; set; }

        public string Ekalanneden { get; set; }

        public string MuhasebeKodu { get; set; }

        public string S_Yedek2 { get; set; }

        public string Yapkod { get; set; }

        public int Fiat_birimi { get; set; }

        public double STra_DOVFIAT { get; set; }

        public string ProjeKodu { get; set; }

        public int STra_SIPKONT { get; set; }

        public int SipTesKont { get; set; }

        public string Irsaliyeno { get; set; }

        public int Sira { get; set; }

        public int STra_DOVTIP { get; set; }

        public int Stra_OnayNum { get; set; }

        /// <summary>
        /// STra_SatIsk through STra_SatIsk6 are six separate doubles rather than an array, so code
        /// that handles all of them must name each one.
        /// </summary>
        public double STra_SatIsk6 { get; set; }

        public double STra_SatIsk5 { get; set; }

        public double STra_SatIsk4 { get; set; }

        public double STra_SatIsk3 { get; set; }

        public double STra_SatIsk2 { get; set; }

        public string Kull1S { get; set; }

        public double BolgFarr { get; set; }

        public string STra_FATIRSNO { get; set; }

        public double STra_SatIsk { get; set; }

        public int Koli_Inc { get; set; }

        /// <summary>
        /// KoliStok and EsnekMi are bools, while Isk_Flag and OtvFlag are ints with no range check,
        /// so the latter accept any integer.
        /// </summary>
        public bool KoliStok { get; set; }

        public string Satici_Kodu { get; set; }

        public int Stra_FiyatBirimi { get; set; }

        public string C_Yedek6 { get; set; }

        public int SeriSayisi { get; set; }

        public bool EsnekMi { get; set; }

        public List<double> Fiyatlar { get; set; }

    }

    public class KalemDetay
    {
        public string KunyeNo { get; set; }

        public double GEKAPTutar { get; set; }

        public string MalSahibiTCKNO { get; set; }

        public double GEKAPAmbTutar { get; set; }

        public string MalSahibi { get; set; }

        public double StopajOran { get; set; }

        public int SevkSubeDepo { get; set; }

        /// <summary>
        /// MusteriyeSevk is a string rather than a bool, so any text is accepted.
        /// </summary>
        public string MusteriyeSevk { get; set; }

        public string SarjSeri { get; set; }
    }

    /// <summary>
    /// Holds only the Aciklamalar list and adds no other state.
    /// </summary>
    public class KalemSatirAc
    {
        public List<string> Aciklamalar { get; set; }
    }
}
