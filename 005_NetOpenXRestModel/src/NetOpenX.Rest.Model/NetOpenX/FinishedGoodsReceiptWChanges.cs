using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using static NetOpenX.Rest.Utils.UtiliyExtentions;

namespace NetOpenX.Rest.Model.NetOpenX
{
    /// <summary>
    ///  Mamul Giriş Sarf Fişleri
    /// </summary>
    [JXCLassAttribute("TBLSTOKURS", "IncKeyNo")]
    public partial class FinishedGoodsReceiptWChanges : IModel
    {
        #region item kontrol

        [JsonIgnore]
        Dictionary<int, FinishedGoodsReceiptWChangesLines> _updatedItems;

        [JsonIgnore]
        List<FinishedGoodsReceiptWChangesLines> _newItems;

        private static Dictionary<string, JXCLassPropertyAttribute> table;

        public bool ItemExists(int inckeyNo)
        {
            if (isAssigned(_updatedItems) && _updatedItems.ContainsKey(inckeyNo))
                return true;

            return false;
        }

        public bool ItemExistsInNewItems(string pStokKodu, string pYapKodu)
        {
            if (isAssigned(_newItems) && _newItems.Any(x => x.StokKodu.ToUpperInvariant() == pStokKodu && ((!isAssigned(x.YapKod) && !isAssigned(pYapKodu)) || (isAssigned(x.YapKod) && isAssigned(pYapKodu) && x.YapKod == pYapKodu))))
                return true;

            return false;
        }

        public List<FinishedGoodsReceiptWChangesLines> GetNewItems()
        {
            return _newItems;
        }

        public FinishedGoodsReceiptWChangesLines GetItem(int inckeyNo)
        {
            if (isAssigned(_updatedItems) && _updatedItems.ContainsKey(inckeyNo))
                return _updatedItems[inckeyNo];

            return null;
        }

        public void LoadDic(bool isReceiptExist = true)
        {
            // Update edilen ve yeni eklenen satırları kutucuklara bölüyoruz
            _updatedItems = new Dictionary<int, FinishedGoodsReceiptWChangesLines>();
            _newItems = new List<FinishedGoodsReceiptWChangesLines>();

            if (isAssigned(Kalem))
            {
                foreach (var detay in Kalem)
                {
                    if (isAssigned(detay.IncKeyNo))
                        _updatedItems.Add(isReceiptExist ? detay.IncKeyNo.GetValueOrDefault() : detay.Index.GetValueOrDefault(), detay);
                    else
                        _newItems.Add(detay);
                }
            }
        }
        #endregion

        #region Mamül
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<FinishedGoodsReceiptWChangesLines> Kalem { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ItemSlipLineSeries> Seri { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FisSeri { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ShrinkageDetail> ShrinkageDetailList { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ItemSlipLineSeries> MamulFireSeri { get; set; }
        #endregion Mamül


        #region Sistem
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonIgnore]
        public int? Handle { get; set; }
        [JsonIgnore]
        public string Name { get; set; }
        [JsonIgnore]
        public JKernel Kernel { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TransactSupport { get; set; }
        [JsonIgnore]
        public Company Sirket { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MuhasebelesmisBelge { get; set; }
        [JsonIgnore]
        public bool? UseLog { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("URETSON_FISNO")]
        public string UretSon_FisNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("URETSON_TARIH")]
        public DateTime? UretSon_Tarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("URETSON_SIPNO")]
        public string UretSon_SipNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("URETSON_DEPO")]
        public int? UretSon_Depo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("URETSON_MAMUL")]
        public string UretSon_Mamul { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("URETSON_MIKTAR")]
        public double? UretSon_Miktar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("URETSON_MALY1")]
        public double? UretSon_MalY1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("URETSON_MALY2")]
        public double? UretSon_Maly2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("SUBE_KODU")]
        public int? Sube_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("INCKEYNO")]
        public int? IncKeyNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("D_YEDEK1")]
        public DateTime? D_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("D_YEDEK2")]
        public DateTime? D_Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("S_YEDEK1")]
        public string S_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("S_YEDEK2")]
        public string S_Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("S_YEDEK3")]
        public string S_Yedek3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("S_YEDEK4")]
        public string S_Yedek4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("F_YEDEK1")]
        public double? F_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("F_YEDEK2")]
        public double? F_Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("I_YEDEK1")]
        public int? I_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("I_YEDEK2")]
        public int? I_Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("B_YEDEK1")]
        public sbyte? B_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("B_YEDEK2")]
        public sbyte? B_Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("C_YEDEK1")]
        public string C_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("C_YEDEK2")]
        public string C_Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("PROJE_KODU")]
        public string Proje_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("ACIKLAMA")]
        public string Aciklama { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("RECETE_TARIHI")]
        public DateTime? Recete_Tarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("SETNO")]
        public string SetNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("ONCELIK")]
        public int? Oncelik { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KAYITYAPANKUL")]
        public string KayitYapanKul { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("KAYITTARIHI")]
        public DateTime? KayitTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("DUZELTMEYAPANKUL")]
        public string DuzeltmeYapanKul { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("DUZELTMETARIHI")]
        public DateTime? DuzeltmeTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("YAPKOD")]
        public string YapKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("MAMUL_OLCU_BIRIMI")]
        public JTOlcuBr? Mamul_Olcu_Birimi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("")]
        public bool? StokDepoKullan { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("BAKIYE_DEPO")]
        public sbyte? BAKIYE_DEPO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("")]
        public bool? OTO_YMAM_STOK_KULLAN { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("")]
        public bool? OTO_YMAM_GIRDI_CIKTI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SeriSayisi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("")]
        public JTBelgeTipi? BelgeTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("")]
        public JTDepoOnceligi? DepoOnceligi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("HAT_KODU")]
        public int? HataKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HataMesaji { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("")]
        public bool? SeriVarMi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("")]
        public int? AltRecNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JXCLassProperty("")]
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
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ProductionResource> KaynakLists { get; set; }
        #endregion
        public void ToJson(NetOpenX50.SerbestUSK dal)
        {
            Name = dal.Name;
            TransactSupport = dal.TransactSupport;
            MuhasebelesmisBelge = dal.MuhasebelesmisBelge;
            UseLog = dal.UseLog;
            UretSon_FisNo = dal.UretSon_FisNo;
            try { UretSon_Tarih = dal.UretSon_Tarih; } catch { UretSon_Tarih = null; };
            UretSon_SipNo = dal.UretSon_SipNo;
            UretSon_Depo = dal.UretSon_Depo;
            UretSon_Mamul = dal.UretSon_Mamul;
            UretSon_Miktar = dal.UretSon_Miktar;
            UretSon_MalY1 = dal.UretSon_MalY1;
            UretSon_Maly2 = dal.UretSon_Maly2;
            Sube_Kodu = dal.Sube_Kodu;
            IncKeyNo = dal.IncKeyNo;
            try { D_Yedek1 = dal.D_Yedek1; } catch { D_Yedek1 = null; };
            try { D_Yedek2 = dal.D_Yedek2; } catch { D_Yedek2 = null; };
            S_Yedek1 = dal.S_Yedek1;
            S_Yedek2 = dal.S_Yedek2;
            S_Yedek3 = dal.S_Yedek3;
            S_Yedek4 = dal.S_Yedek4;
            F_Yedek1 = dal.F_Yedek1;
            F_Yedek2 = dal.F_Yedek2;
            I_Yedek1 = dal.I_Yedek1;
            I_Yedek2 = dal.I_Yedek2;
            B_Yedek1 = dal.B_Yedek1;
            B_Yedek2 = dal.B_Yedek2;
            C_Yedek1 = dal.C_Yedek1;
            C_Yedek2 = dal.C_Yedek2;
            Proje_Kodu = dal.Proje_Kodu;
            Aciklama = dal.Aciklama;
            try { Recete_Tarih = dal.Recete_Tarih; } catch { Recete_Tarih = null; };
            SetNo = dal.SetNo;
            Oncelik = dal.Oncelik;
            KayitYapanKul = dal.KayitYapanKul;
            try { KayitTarihi = dal.KayitTarihi; } catch { KayitTarihi = null; };
            DuzeltmeYapanKul = dal.DuzeltmeYapanKul;
            try { DuzeltmeTarihi = dal.DuzeltmeTarihi; } catch { DuzeltmeTarihi = null; };
            YapKod = dal.YapKod;
            try { Mamul_Olcu_Birimi = (JTOlcuBr?)(object)((Enum)dal.Mamul_Olcu_Birimi).ToJEnum(); } catch { Mamul_Olcu_Birimi = null; };
            StokDepoKullan = dal.StokDepoKullan;
            BAKIYE_DEPO = dal.BAKIYE_DEPO;
            OTO_YMAM_STOK_KULLAN = dal.OTO_YMAM_STOK_KULLAN;
            OTO_YMAM_GIRDI_CIKTI = dal.OTO_YMAM_GIRDI_CIKTI;
            SeriSayisi = dal.SeriSayisi;
            try { BelgeTipi = (JTBelgeTipi?)(object)((Enum)dal.BelgeTipi).ToJEnum(); } catch { BelgeTipi = null; };
            try { DepoOnceligi = (JTDepoOnceligi?)(object)((Enum)dal.DepoOnceligi).ToJEnum(); } catch { DepoOnceligi = null; };
            HataKodu = dal.HataKodu;
            HataMesaji = dal.HataMesaji;
            SeriVarMi = dal.SeriVarMi;
            AltRecNo = dal.AltRecNo;
            AltRecKullan = dal.AltRecKullan;
            HatKodu = dal.HatKodu;
            KayitlaraGecilsin = dal.KayitlaraGecilsin;
            KaynakListCount = dal.KaynakListCount;
            FireDepo = dal.FireDepo;
            MamulFireSeriSayisi = dal.MamulFireSeriSayisi;
            ReceteGetir = dal.ReceteGetir;
        }
    }
}
