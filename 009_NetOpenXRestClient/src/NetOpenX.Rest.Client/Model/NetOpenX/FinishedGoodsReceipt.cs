using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;


using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model.NetOpenX
{
    /// <summary>
    /// FinishedGoodsReceipt
    /// </summary>
    public class FinishedGoodsReceipt {
        /// <summary>
        /// Gets or Sets UretSonDepo
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTUretSonDepo UretSonDepo { get; set; }
    
        /// <summary>
        /// Gets or Sets YariMamuldeStokKullan
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool YariMamuldeStokKullan { get; set; }
    
        /// <summary>
        /// Gets or Sets MaliyetlerCarpilsin
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool MaliyetlerCarpilsin { get; set; }
    
        /// <summary>
        /// Gets or Sets ShrinkageDetailList
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ShrinkageDetail> ShrinkageDetailList { get; set; }
    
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
        /// Gets or Sets SilmeIcinGerekliSahalar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SilmeIcinGerekliSahalar { get; set; }
    
        /// <summary>
        /// Gets or Sets SonKayitNoAl
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SonKayitNoAl { get; set; }
    
        /// <summary>
        /// Gets or Sets UretSon_FisNo
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string UretSon_FisNo { get; set; }
    
        /// <summary>
        /// Gets or Sets UretSon_Tarih
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? UretSon_Tarih { get; set; }
    
        /// <summary>
        /// Gets or Sets UretSon_SipNo
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string UretSon_SipNo { get; set; }
    
        /// <summary>
        /// Gets or Sets UretSon_Depo
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? UretSon_Depo { get; set; }
    
        /// <summary>
        /// Gets or Sets UretSon_Mamul
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string UretSon_Mamul { get; set; }
    
        /// <summary>
        /// Gets or Sets UretSon_Miktar
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? UretSon_Miktar { get; set; }
    
        /// <summary>
        /// Gets or Sets UretSon_MalY1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? UretSon_MalY1 { get; set; }
    
        /// <summary>
        /// Gets or Sets UretSon_Maly2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? UretSon_Maly2 { get; set; }
    
        /// <summary>
        /// Gets or Sets Sube_Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sube_Kodu { get; set; }
    
        /// <summary>
        /// Gets or Sets IncKeyNo
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IncKeyNo { get; set; }
    
        /// <summary>
        /// Gets or Sets D_Yedek1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? D_Yedek1 { get; set; }
    
        /// <summary>
        /// Gets or Sets D_Yedek2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? D_Yedek2 { get; set; }
    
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
        /// Gets or Sets S_Yedek3
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek3 { get; set; }
    
        /// <summary>
        /// Gets or Sets S_Yedek4
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek4 { get; set; }
    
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
        /// Gets or Sets I_Yedek1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? I_Yedek1 { get; set; }
    
        /// <summary>
        /// Gets or Sets I_Yedek2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? I_Yedek2 { get; set; }
    
        /// <summary>
        /// Gets or Sets B_Yedek1
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public sbyte? B_Yedek1 { get; set; }
    
        /// <summary>
        /// Gets or Sets B_Yedek2
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public sbyte? B_Yedek2 { get; set; }
    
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
        /// Gets or Sets Proje_Kodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Proje_Kodu { get; set; }
    
        /// <summary>
        /// Gets or Sets Aciklama
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }
    
        /// <summary>
        /// Gets or Sets Recete_Tarih
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Recete_Tarih { get; set; }
    
        /// <summary>
        /// Gets or Sets SetNo
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SetNo { get; set; }
    
        /// <summary>
        /// Gets or Sets Oncelik
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Oncelik { get; set; }
    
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
        /// Gets or Sets YapKod
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapKod { get; set; }
    
        /// <summary>
        /// Gets or Sets Mamul_Olcu_Birimi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTOlcuBr? Mamul_Olcu_Birimi { get; set; }
    
        /// <summary>
        /// Gets or Sets StokDepoKullan
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? StokDepoKullan { get; set; }
    
        /// <summary>
        /// Gets or Sets IsEmriDepoKullan
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsEmriDepoKullan { get; set; }
    
        /// <summary>
        /// Gets or Sets AltRecNo
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? AltRecNo { get; set; }
    
        /// <summary>
        /// Gets or Sets AltRecKullan
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? AltRecKullan { get; set; }
    
        /// <summary>
        /// Gets or Sets HatKodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HatKodu { get; set; }
    
        /// <summary>
        /// Gets or Sets KaynakListCount
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? KaynakListCount { get; set; }
    
        /// <summary>
        /// Gets or Sets FireDepo
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? FireDepo { get; set; }
    
        /// <summary>
        /// Gets or Sets KaynakLists
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ProductionResource> KaynakLists { get; set; }
    }
}
