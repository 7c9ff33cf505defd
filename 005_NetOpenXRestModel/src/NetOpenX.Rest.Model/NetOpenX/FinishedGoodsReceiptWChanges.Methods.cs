/*
 * Fills this receipt's properties from one DataRow, using a property map that is built from the
 * object's own type on first use and reused on later calls. Each property is read only when the
 * map has an entry for it, so properties without an entry keep whatever value they already had.
 * Reads run in a fixed order, and an exception from an unguarded read stops the method, leaving
 * earlier properties set and later ones untouched. Six reads are wrapped so that any failure sets
 * that property to null instead, and the unit column goes through an extra conversion before it is
 * stored.
 */
using System.Data;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Model.NetOpenX
{
    public partial class FinishedGoodsReceiptWChanges
    {
        /// <summary>
        /// TBLSTOKURS satırını okur ([JXCLassProperty] kolonları; ToJson(NetRS) ile aynı alanlar)
        /// </summary>
        public void ToJson(DataRow rs)
        {
            // The map is assigned lazily from GetType(), so a subclass instance gets the map for
            // its own runtime type; once assigned, later calls skip this step.
            if (table.isNotAssigned())
            {
                table = ModelCommon.GetClassAllProperty(GetType());
            }
            // The key is the property name, and the entry it maps to is handed with the row to
            // ModelCommon.GetValue, whose result is assigned; a missing key means the row is never
            // consulted for that property.
            if (table.ContainsKey("UretSon_FisNo"))
            {
                UretSon_FisNo = ModelCommon.GetValue(rs, table["UretSon_FisNo"]);
            }
            // Guarded read: any exception thrown while reading this value, of whatever type, is
            // swallowed and the property becomes null, so one unreadable value does not abort the
            // rest of the row. D_Yedek1, D_Yedek2, Recete_Tarih, KayitTarihi and DuzeltmeTarihi
            // follow the same pattern.
            try
            {
                if (table.ContainsKey("UretSon_Tarih"))
                {
                    UretSon_Tarih = ModelCommon.GetValue(rs, table["UretSon_Tarih"]);
                }
            }
            catch
            {
                UretSon_Tarih = null;
            }
            // Unguarded: an exception here propagates to the caller, and no property after this
            // one is read.
            if (table.ContainsKey("UretSon_SipNo"))
            {
                UretSon_SipNo = ModelCommon.GetValue(rs, table["UretSon_SipNo"]);
            }
            if (table.ContainsKey("UretSon_Depo"))
            {
                UretSon_Depo = ModelCommon.GetValue(rs, table["UretSon_Depo"]);
            }
            if (table.ContainsKey("UretSon_Mamul"))
            {
                UretSon_Mamul = ModelCommon.GetValue(rs, table["UretSon_Mamul"]);
            }
            if (table.ContainsKey("UretSon_Miktar"))
            {
                UretSon_Miktar = ModelCommon.GetValue(rs, table["UretSon_Miktar"]);
            }
            if (table.ContainsKey("UretSon_MalY1"))
            {
                UretSon_MalY1 = ModelCommon.GetValue(rs, table["UretSon_MalY1"]);
            }
            if (table.ContainsKey("UretSon_Maly2"))
            {
                UretSon_Maly2 = ModelCommon.GetValue(rs, table["UretSon_Maly2"]);
            }
            if (table.ContainsKey("Sube_Kodu"))
            {
                Sube_Kodu = ModelCommon.GetValue(rs, table["Sube_Kodu"]);
            }
            if (table.ContainsKey("IncKeyNo"))
            {
                IncKeyNo = ModelCommon.GetValue(rs, table["IncKeyNo"]);
            }
            try
            {
                if (table.ContainsKey("D_Yedek1"))
                {
                    D_Yedek1 = ModelCommon.GetValue(rs, table["D_Yedek1"]);
                }
            }
            catch
            {
                D_Yedek1 = null;
            }
            try
            {
                if (table.ContainsKey("D_Yedek2"))
                {
                    D_Yedek2 = ModelCommon.GetValue(rs, table["D_Yedek2"]);
                }
            }
            catch
            {
                D_Yedek2 = null;
            }
            // The S_, F_, I_, B_ and C_ fields below are read without a guard, unlike the D_ pair
            // above.
            if (table.ContainsKey("S_Yedek1"))
            {
                S_Yedek1 = ModelCommon.GetValue(rs, table["S_Yedek1"]);
            }
            if (table.ContainsKey("S_Yedek2"))
            {
                S_Yedek2 = ModelCommon.GetValue(rs, table["S_Yedek2"]);
            }
            if (table.ContainsKey("S_Yedek3"))
            {
                S_Yedek3 = ModelCommon.GetValue(rs, table["S_Yedek3"]);
            }
            if (table.ContainsKey("S_Yedek4"))
            {
                S_Yedek4 = ModelCommon.GetValue(rs, table["S_Yedek4"]);
            }
            if (table.ContainsKey("F_Yedek1"))
            {
                F_Yedek1 = ModelCommon.GetValue(rs, table["F_Yedek1"]);
            }
            if (table.ContainsKey("F_Yedek2"))
            {
                F_Yedek2 = ModelCommon.GetValue(rs, table["F_Yedek2"]);
            }
            if (table.ContainsKey("I_Yedek1"))
            {
                I_Yedek1 = ModelCommon.GetValue(rs, table["I_Yedek1"]);
            }
            if (table.ContainsKey("I_Yedek2"))
            {
                I_Yedek2 = ModelCommon.GetValue(rs, table["I_Yedek2"]);
            }
            if (table.ContainsKey("B_Yedek1"))
            {
                B_Yedek1 = ModelCommon.GetValue(rs, table["B_Yedek1"]);
            }
            if (table.ContainsKey("B_Yedek2"))
            {
                B_Yedek2 = ModelCommon.GetValue(rs, table["B_Yedek2"]);
            }
            if (table.ContainsKey("C_Yedek1"))
            {
                C_Yedek1 = ModelCommon.GetValue(rs, table["C_Yedek1"]);
            }
            if (table.ContainsKey("C_Yedek2"))
            {
                C_Yedek2 = ModelCommon.GetValue(rs, table["C_Yedek2"]);
            }
            if (table.ContainsKey("Proje_Kodu"))
            {
                Proje_Kodu = ModelCommon.GetValue(rs, table["Proje_Kodu"]);
            }
            if (table.ContainsKey("Aciklama"))
            {
                Aciklama = ModelCommon.GetValue(rs, table["Aciklama"]);
            }
            try
            {
                if (table.ContainsKey("Recete_Tarih"))
                {
                    Recete_Tarih = ModelCommon.GetValue(rs, table["Recete_Tarih"]);
                }
            }
            catch
            {
                Recete_Tarih = null;
            }
            if (table.ContainsKey("SetNo"))
            {
                SetNo = ModelCommon.GetValue(rs, table["SetNo"]);
            }
            if (table.ContainsKey("Oncelik"))
            {
                Oncelik = ModelCommon.GetValue(rs, table["Oncelik"]);
            }
            if (table.ContainsKey("KayitYapanKul"))
            {
                KayitYapanKul = ModelCommon.GetValue(rs, table["KayitYapanKul"]);
            }
            try
            {
                if (table.ContainsKey("KayitTarihi"))
                {
                    KayitTarihi = ModelCommon.GetValue(rs, table["KayitTarihi"]);
                }
            }
            catch
            {
                KayitTarihi = null;
            }
            if (table.ContainsKey("DuzeltmeYapanKul"))
            {
                DuzeltmeYapanKul = ModelCommon.GetValue(rs, table["DuzeltmeYapanKul"]);
            }
            try
            {
                if (table.ContainsKey("DuzeltmeTarihi"))
                {
                    DuzeltmeTarihi = ModelCommon.GetValue(rs, table["DuzeltmeTarihi"]);
                }
            }
            catch
            {
                DuzeltmeTarihi = null;
            }
            if (table.ContainsKey("YapKod"))
            {
                YapKod = ModelCommon.GetValue(rs, table["YapKod"]);
            }
            // The raw value is cast to string before conversion, and this read is not guarded, so
            // a non-string value makes the cast throw; a null value passes the cast as null.
            if (table.ContainsKey("Mamul_Olcu_Birimi"))
            {
                Mamul_Olcu_Birimi = ModelExtentions.JTOlcuBrValue((string)ModelCommon.GetValue(rs, table["Mamul_Olcu_Birimi"]));
            }
            if (table.ContainsKey("BAKIYE_DEPO"))
            {
                BAKIYE_DEPO = ModelCommon.GetValue(rs, table["BAKIYE_DEPO"]);
            }
            if (table.ContainsKey("HatKodu"))
            {
                HatKodu = ModelCommon.GetValue(rs, table["HatKodu"]);
            }
        }
    }
}
