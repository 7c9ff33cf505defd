/*
 * The largest model here, a JSON shape that Newtonsoft fills and writes with no logic in the
 * class. It holds header scalars plus several nested lists: Kalem of
 * FinishedGoodsReceiptWChangesLines (each carrying its own series and shrinkage lists), the Seri
 * and MamulFireSeri lists of ItemSlipLineSeries, ShrinkageDetailList, and KaynakLists of
 * ProductionResource. All members are nullable, so a caller fills only the fields it needs and the
 * rest are left out of the body. A JSON null on read leaves a property at its current value, which
 * is null for a fresh instance.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    public class FinishedGoodsReceiptWChanges
    {
        /// <summary>
        /// Each element may carry its own KalemSeri and ShrinkageDetailList, separate from the
        /// header-level Seri and ShrinkageDetailList; the class neither merges nor cross-checks
        /// them.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<FinishedGoodsReceiptWChangesLines> Kalem { get; set; }

        /// <summary>
        /// Header-level series list; SeriSayisi further down is a separate count that is not
        /// derived from this list's length.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ItemSlipLineSeries> Seri { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FisSeri { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ShrinkageDetail> ShrinkageDetailList { get; set; }

        /// <summary>
        /// Uses the same element type as Seri but is a distinct list; MamulFireSeriSayisi is its
        /// separate count.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ItemSlipLineSeries> MamulFireSeri { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// TransactSupport and MuhasebelesmisBelge are three-state flags; false is written only
        /// when explicitly set.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MuhasebelesmisBelge { get; set; }

        /// <summary>
        /// Each UretSon_ member is independently nullable; the class requires none of them and does
        /// not check one against another.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string UretSon_FisNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? UretSon_Tarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string UretSon_SipNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? UretSon_Depo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string UretSon_Mamul { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? UretSon_Miktar { get; set; }

        /// <summary>
        /// The JSON keys follow each name's exact casing, MalY1 against Maly2, unless the
        /// serializer's naming settings change them.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? UretSon_MalY1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? UretSon_Maly2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sube_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IncKeyNo { get; set; }

        /// <summary>
        /// By prefix, the Yedek members are typed as follows: D_ holds DateTime?, S_ and C_ hold
        /// string, F_ holds double?, I_ holds int? and B_ holds sbyte?. Like the rest, each is sent
        /// only when set.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? D_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? D_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? I_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? I_Yedek2 { get; set; }

        /// <summary>
        /// An sbyte? holds only -128 to 127, so a larger number in incoming JSON fails to convert
        /// rather than being clipped.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public sbyte? B_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public sbyte? B_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Proje_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Recete_Tarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SetNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Oncelik { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KayitYapanKul { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? KayitTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DuzeltmeYapanKul { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? DuzeltmeTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapKod { get; set; }

        /// <summary>
        /// Nullable enum; an unset value is absent from the JSON, not sent as the enum's zero
        /// value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTOlcuBr? Mamul_Olcu_Birimi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? StokDepoKullan { get; set; }

        /// <summary>
        /// BAKIYE_DEPO is also sbyte?, limited to -128 to 127, while UretSon_Depo and FireDepo are
        /// int?.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public sbyte? BAKIYE_DEPO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OTO_YMAM_STOK_KULLAN { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OTO_YMAM_GIRDI_CIKTI { get; set; }

        /// <summary>
        /// SeriSayisi, KaynakListCount and MamulFireSeriSayisi are set apart from the Seri,
        /// KaynakLists and MamulFireSeri lists; nothing here keeps each count equal to its list's
        /// Count.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SeriSayisi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBelgeTipi? BelgeTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTDepoOnceligi? DepoOnceligi { get; set; }

        /// <summary>
        /// HataKodu and HataMesaji are ordinary nullable members, sent when set and read back like
        /// any other field; the class does not act on them.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? HataKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HataMesaji { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SeriVarMi { get; set; }

        /// <summary>
        /// AltRecNo and AltRecKullan are separate; setting one does not set the other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? AltRecNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? AltRecKullan { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HatKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? KayitlaraGecilsin { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? KaynakListCount { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? FireDepo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? MamulFireSeriSayisi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? ReceteGetir { get; set; }

        /// <summary>
        /// A null list is left out of the body, while an empty list is written as [].
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ProductionResource> KaynakLists { get; set; }
    }
}
