using System;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class FinishedGoodsReceiptWChanges : global::NetOpenX.Rest.Core.Interface.IModel
    {
        public void ToJson(global::NetOpenX50.NetRS rs)
        {
            Core.Models.Attributes.JXCLassPropertyAttribute pa = null;
            System.Collections.Hashtable columnCollection = Core.Models.ModelCommon.ColumnNames(rs);
            if (table.isNotAssigned()) { table = Core.Models.ModelCommon.GetClassAllProperty(this.GetType()); }
            pa = table.ContainsKey("Name") ? table["Name"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){Name = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("TransactSupport") ? table["TransactSupport"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){TransactSupport = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("MuhasebelesmisBelge") ? table["MuhasebelesmisBelge"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){MuhasebelesmisBelge = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("UseLog") ? table["UseLog"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){UseLog = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("UretSon_FisNo") ? table["UretSon_FisNo"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){UretSon_FisNo = Core.Models.ModelCommon.GetValue(rs, pa); }
            try
            {
                pa = table.ContainsKey("UretSon_Tarih") ? table["UretSon_Tarih"] : null;
                if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){UretSon_Tarih = Core.Models.ModelCommon.GetValue(rs, pa); }
            }
            catch
            {
                UretSon_Tarih = new System.Nullable<System.DateTime>();
            }
            pa = table.ContainsKey("UretSon_SipNo") ? table["UretSon_SipNo"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){UretSon_SipNo = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("UretSon_Depo") ? table["UretSon_Depo"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){UretSon_Depo = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("UretSon_Mamul") ? table["UretSon_Mamul"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){UretSon_Mamul = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("UretSon_Miktar") ? table["UretSon_Miktar"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){UretSon_Miktar = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("UretSon_MalY1") ? table["UretSon_MalY1"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){UretSon_MalY1 = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("UretSon_Maly2") ? table["UretSon_Maly2"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){UretSon_Maly2 = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("Sube_Kodu") ? table["Sube_Kodu"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){Sube_Kodu = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("IncKeyNo") ? table["IncKeyNo"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){IncKeyNo = Core.Models.ModelCommon.GetValue(rs, pa); }
            try
            {
                pa = table.ContainsKey("D_Yedek1") ? table["D_Yedek1"] : null;
                if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){D_Yedek1 = Core.Models.ModelCommon.GetValue(rs, pa); }
            }
            catch
            {
                D_Yedek1 = new System.Nullable<System.DateTime>();
            }
            try
            {
                pa = table.ContainsKey("D_Yedek2") ? table["D_Yedek2"] : null;
                if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){D_Yedek2 = Core.Models.ModelCommon.GetValue(rs, pa); }
            }
            catch
            {
                D_Yedek2 = new System.Nullable<System.DateTime>();
            }
            pa = table.ContainsKey("S_Yedek1") ? table["S_Yedek1"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){S_Yedek1 = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("S_Yedek2") ? table["S_Yedek2"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){S_Yedek2 = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("S_Yedek3") ? table["S_Yedek3"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){S_Yedek3 = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("S_Yedek4") ? table["S_Yedek4"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){S_Yedek4 = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("F_Yedek1") ? table["F_Yedek1"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){F_Yedek1 = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("F_Yedek2") ? table["F_Yedek2"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){F_Yedek2 = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("I_Yedek1") ? table["I_Yedek1"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){I_Yedek1 = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("I_Yedek2") ? table["I_Yedek2"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){I_Yedek2 = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("B_Yedek1") ? table["B_Yedek1"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){B_Yedek1 = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("B_Yedek2") ? table["B_Yedek2"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){B_Yedek2 = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("C_Yedek1") ? table["C_Yedek1"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){C_Yedek1 = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("C_Yedek2") ? table["C_Yedek2"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){C_Yedek2 = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("Proje_Kodu") ? table["Proje_Kodu"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){Proje_Kodu = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("Aciklama") ? table["Aciklama"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){Aciklama = Core.Models.ModelCommon.GetValue(rs, pa); }
            try
            {
                pa = table.ContainsKey("Recete_Tarih") ? table["Recete_Tarih"] : null;
                if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){Recete_Tarih = Core.Models.ModelCommon.GetValue(rs, pa); }
            }
            catch
            {
                Recete_Tarih = new System.Nullable<System.DateTime>();
            }
            pa = table.ContainsKey("SetNo") ? table["SetNo"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){SetNo = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("Oncelik") ? table["Oncelik"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){Oncelik = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("KayitYapanKul") ? table["KayitYapanKul"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){KayitYapanKul = Core.Models.ModelCommon.GetValue(rs, pa); }
            try
            {
                pa = table.ContainsKey("KayitTarihi") ? table["KayitTarihi"] : null;
                if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){KayitTarihi = Core.Models.ModelCommon.GetValue(rs, pa); }
            }
            catch
            {
                KayitTarihi = new System.Nullable<System.DateTime>();
            }
            pa = table.ContainsKey("DuzeltmeYapanKul") ? table["DuzeltmeYapanKul"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){DuzeltmeYapanKul = Core.Models.ModelCommon.GetValue(rs, pa); }
            try
            {
                pa = table.ContainsKey("DuzeltmeTarihi") ? table["DuzeltmeTarihi"] : null;
                if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){DuzeltmeTarihi = Core.Models.ModelCommon.GetValue(rs, pa); }
            }
            catch
            {
                DuzeltmeTarihi = new System.Nullable<System.DateTime>();
            }
            pa = table.ContainsKey("YapKod") ? table["YapKod"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){YapKod = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("Mamul_Olcu_Birimi") ? table["Mamul_Olcu_Birimi"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){Mamul_Olcu_Birimi = ModelExtentions.JTOlcuBrValue((string)(Core.Models.ModelCommon.GetValue(rs, pa).ToString())); }
            pa = table.ContainsKey("StokDepoKullan") ? table["StokDepoKullan"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){StokDepoKullan = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("BAKIYE_DEPO") ? table["BAKIYE_DEPO"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){BAKIYE_DEPO = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("OTO_YMAM_STOK_KULLAN") ? table["OTO_YMAM_STOK_KULLAN"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){OTO_YMAM_STOK_KULLAN = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("OTO_YMAM_GIRDI_CIKTI") ? table["OTO_YMAM_GIRDI_CIKTI"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){OTO_YMAM_GIRDI_CIKTI = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("SeriSayisi") ? table["SeriSayisi"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){SeriSayisi = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("BelgeTipi") ? table["BelgeTipi"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){BelgeTipi = ModelExtentions.JTBelgeTipiValue((string)(Core.Models.ModelCommon.GetValue(rs, pa).ToString())); }
            pa = table.ContainsKey("DepoOnceligi") ? table["DepoOnceligi"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){DepoOnceligi = ModelExtentions.JTDepoOnceligiValue((string)(Core.Models.ModelCommon.GetValue(rs, pa).ToString())); }
            pa = table.ContainsKey("HataKodu") ? table["HataKodu"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){HataKodu = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("HataMesaji") ? table["HataMesaji"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){HataMesaji = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("SeriVarMi") ? table["SeriVarMi"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){SeriVarMi = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("AltRecNo") ? table["AltRecNo"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){AltRecNo = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("AltRecKullan") ? table["AltRecKullan"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){AltRecKullan = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("HatKodu") ? table["HatKodu"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){HatKodu = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("KayitlaraGecilsin") ? table["KayitlaraGecilsin"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){KayitlaraGecilsin = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("KaynakListCount") ? table["KaynakListCount"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){KaynakListCount = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("FireDepo") ? table["FireDepo"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){FireDepo = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("MamulFireSeriSayisi") ? table["MamulFireSeriSayisi"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){MamulFireSeriSayisi = Core.Models.ModelCommon.GetValue(rs, pa); }
            pa = table.ContainsKey("ReceteGetir") ? table["ReceteGetir"] : null;
            if (pa.isAssigned() && columnCollection.ContainsKey(pa.ColumnName)){ReceteGetir = Core.Models.ModelCommon.GetValue(rs, pa); }
        }
    }
}
