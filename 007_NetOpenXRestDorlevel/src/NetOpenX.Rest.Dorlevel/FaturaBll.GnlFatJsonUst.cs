/*
 * Builds two pieces of a JSON request body by hand, appending text to a StringBuilder the caller
 * supplies and reading every value from pData.FatUst. GetGnlFatJsonUst writes an "Ust" object and
 * GetGnlFatJsonFatuek writes a "Fatuek" object. Each starts with a leading comma, so the caller
 * must already have opened an enclosing object and written at least one member, and must close
 * that object afterwards. All free-text values pass through EscapeJsonText, so quotes, backslashes
 * and control characters inside them stay within their string literal. Optional values are usually
 * written only when present, and dates are written as OLE Automation day numbers in invariant
 * culture.
 */
using System.Linq;
using Newtonsoft.Json;
using NetOpenX.Rest.Model;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Dorlevel
{
    public partial class FaturaBll : BaseBll<ItemSlips>, IBaseBll<ItemSlips>
    {
        /// <summary>
        /// Writes the "Ust" member. Inside it, every optional member carries its own trailing
        /// comma. The object always ends with GirisCikisKod, which is written unconditionally and
        /// has no trailing comma, so the closing brace stays valid whichever optional members were
        /// skipped. Any new member must either follow this pattern or become the new unconditional
        /// last member.
        /// </summary>
        void GetGnlFatJsonUst(System.Text.StringBuilder tmpSb, ItemSlips pData)
        {
            // The leading comma separates "Ust" from whatever member the caller wrote before this
            // call.
            tmpSb.Append(",\"Ust\": {");

            // KDVDetay always gets exactly five entries, one per KDV1..KDV5 pair, even when every
            // value in an entry is null.
            tmpSb.Append("\"KDVDetay\": [");

            tmpSb.Append("{");
            // Matrah is written as a constant 0 first in each entry. Because something always
            // comes first, Deger and Oran can each start with a comma without any check.
            tmpSb.Append("\"Matrah\" : 0");
            // Deger and Oran are bare JSON numbers here, unlike most scalar members further down,
            // which are wrapped in quotes. If KDV1T is set and KDV1O is null, the entry holds only
            // Matrah and Deger.
            if (pData.FatUst.KDV1T.HasValue)
            {
                tmpSb.Append(",\"Deger\" : ");
                tmpSb.Append(pData.FatUst.KDV1T.GetDoubleStrForJson());
            }
            if (pData.FatUst.KDV1O.HasValue)
            {
                tmpSb.Append(",\"Oran\" : ");
                tmpSb.Append(pData.FatUst.KDV1O.GetDoubleStrForJson());
            }
            // The comma separates this entry from the next one. The fifth entry at the end of the
            // array has none.
            tmpSb.Append("},");

            tmpSb.Append("{");
            tmpSb.Append("\"Matrah\" : 0");
            if (pData.FatUst.KDV2T.HasValue)
            {
                tmpSb.Append(",\"Deger\" : ");
                tmpSb.Append(pData.FatUst.KDV2T.GetDoubleStrForJson());
            }
            if (pData.FatUst.KDV2O.HasValue)
            {
                tmpSb.Append(",\"Oran\" : ");
                tmpSb.Append(pData.FatUst.KDV2O.GetDoubleStrForJson());
            }
            tmpSb.Append("},");

            tmpSb.Append("{");
            tmpSb.Append("\"Matrah\" : 0");
            if (pData.FatUst.KDV3T.HasValue)
            {
                tmpSb.Append(",\"Deger\" : ");
                tmpSb.Append(pData.FatUst.KDV3T.GetDoubleStrForJson());
            }
            if (pData.FatUst.KDV3O.HasValue)
            {
                tmpSb.Append(",\"Oran\" : ");
                tmpSb.Append(pData.FatUst.KDV3O.GetDoubleStrForJson());
            }
            tmpSb.Append("},");

            tmpSb.Append("{");
            tmpSb.Append("\"Matrah\" : 0");
            if (pData.FatUst.KDV4T.HasValue)
            {
                tmpSb.Append(",\"Deger\" : ");
                tmpSb.Append(pData.FatUst.KDV4T.GetDoubleStrForJson());
            }
            if (pData.FatUst.KDV4O.HasValue)
            {
                tmpSb.Append(",\"Oran\" : ");
                tmpSb.Append(pData.FatUst.KDV4O.GetDoubleStrForJson());
            }
            tmpSb.Append("},");

            tmpSb.Append("{");
            tmpSb.Append("\"Matrah\" : 0");
            if (pData.FatUst.KDV5T.HasValue)
            {
                tmpSb.Append(",\"Deger\" : ");
                tmpSb.Append(pData.FatUst.KDV5T.GetDoubleStrForJson());
            }
            if (pData.FatUst.KDV5O.HasValue)
            {
                tmpSb.Append(",\"Oran\" : ");
                tmpSb.Append(pData.FatUst.KDV5O.GetDoubleStrForJson());
            }
            // This is the last array element, so no comma follows it.
            tmpSb.Append("}");

            // The comma after the array is needed because Gen_Isk follows unconditionally.
            tmpSb.Append("],");

            // Gen_Isk always gets three entries. None of their members is mandatory, so an entry
            // becomes {} when its Tip, O and T are all null.
            tmpSb.Append("\"Gen_Isk\": [");

            tmpSb.Append("{");
            // Tip is written unquoted, using the ToString of its value.
            if (pData.FatUst.GENISK1TIP.HasValue)
            {
                tmpSb.Append("\"Tip\" : ");
                tmpSb.Append(pData.FatUst.GENISK1TIP.Value.ToString());
            }
            if (pData.FatUst.GEN_ISK1O.HasValue)
            {
                // The comma before O depends on whether Tip was written. For example, with Tip
                // null and O and T set, the entry becomes {"O" : o,"T" : t} and has no leading
                // comma.
                tmpSb.Append(pData.FatUst.GENISK1TIP.HasValue ? ",\"O\" : " : "\"O\" : ");
                tmpSb.Append(pData.FatUst.GEN_ISK1O.GetDoubleStrForJson());
            }
            if (pData.FatUst.GEN_ISK1T.HasValue)
            {
                // T needs a comma if either Tip or O came before it. Checking only one of them
                // would produce malformed JSON in that case.
                tmpSb.Append(pData.FatUst.GENISK1TIP.HasValue || pData.FatUst.GEN_ISK1O.HasValue ? ",\"T\" : " : "\"T\" : ");
                tmpSb.Append(pData.FatUst.GEN_ISK1T.GetDoubleStrForJson());
            }
            tmpSb.Append("},");

            tmpSb.Append("{");
            if (pData.FatUst.GENISK2TIP.HasValue)
            {
                tmpSb.Append("\"Tip\" : ");
                tmpSb.Append(pData.FatUst.GENISK2TIP.Value.ToString());
            }
            if (pData.FatUst.GEN_ISK2O.HasValue)
            {
                tmpSb.Append(pData.FatUst.GENISK2TIP.HasValue ? ",\"O\" : " : "\"O\" : ");
                tmpSb.Append(pData.FatUst.GEN_ISK2O.GetDoubleStrForJson());
            }
            if (pData.FatUst.GEN_ISK2T.HasValue)
            {
                tmpSb.Append(pData.FatUst.GENISK2TIP.HasValue || pData.FatUst.GEN_ISK2O.HasValue ? ",\"T\" : " : "\"T\" : ");
                tmpSb.Append(pData.FatUst.GEN_ISK2T.GetDoubleStrForJson());
            }
            tmpSb.Append("},");

            tmpSb.Append("{");
            if (pData.FatUst.GENISK3TIP.HasValue)
            {
                tmpSb.Append("\"Tip\" : ");
                tmpSb.Append(pData.FatUst.GENISK3TIP.Value.ToString());
            }
            if (pData.FatUst.GEN_ISK3O.HasValue)
            {
                tmpSb.Append(pData.FatUst.GENISK3TIP.HasValue ? ",\"O\" : " : "\"O\" : ");
                tmpSb.Append(pData.FatUst.GEN_ISK3O.GetDoubleStrForJson());
            }
            if (pData.FatUst.GEN_ISK3T.HasValue)
            {
                tmpSb.Append(pData.FatUst.GENISK3TIP.HasValue || pData.FatUst.GEN_ISK3O.HasValue ? ",\"T\" : " : "\"T\" : ");
                tmpSb.Append(pData.FatUst.GEN_ISK3T.GetDoubleStrForJson());
            }
            // This is the third and last discount entry, so no comma follows it.
            tmpSb.Append("}");

            tmpSb.Append("],");

            // Dates become ToOADate values: days since 30 Dec 1899, with the time of day as the
            // fraction. Noon on 1 Jan 1900 is 2.5. Invariant culture keeps the decimal separator
            // as '.' on any machine locale, and the number is sent inside quotes.
            if (pData.FatUst.EXFIILITARIH.HasValue)
            {
                tmpSb.Append("\"ExFiiliTarih\" : \"");
                tmpSb.Append(pData.FatUst.EXFIILITARIH.Value.ToOADate().ToString(System.Globalization.CultureInfo.InvariantCulture));
                tmpSb.Append("\",");
            }
            if (pData.FatUst.CikisYeri.HasValue)
            {
                tmpSb.Append("\"CikisYeri\" : \"");
                // The value is cast to int so its integer value is written. It is then quoted like
                // the other optional members.
                tmpSb.Append(((int)pData.FatUst.CikisYeri.Value).ToString());
                tmpSb.Append("\",");
            }
            if (pData.FatUst.FIYATTARIHI.HasValue)
            {
                tmpSb.Append("\"FiyatTarihi\" : \"");
                tmpSb.Append(pData.FatUst.FIYATTARIHI.Value.ToOADate().ToString(System.Globalization.CultureInfo.InvariantCulture));
                tmpSb.Append("\",");
            }
            // String members such as this one are always written. A null source becomes an empty
            // string through EscapeJsonText.
            tmpSb.Append("\"Siparis_Numarasi\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.SIPARIS_NUMARASI));
            tmpSb.Append("\",");
            if (pData.FatUst.OTV.HasValue)
            {
                // Unlike the KDVDetay amounts, OTV and the other amounts from here on are written
                // inside quotes, so the receiver gets them as strings.
                tmpSb.Append("\"OTV\" : \"");
                tmpSb.Append(pData.FatUst.OTV.GetDoubleStrForJson());
                tmpSb.Append("\",");
            }
            if (pData.FatUst.KDV.HasValue)
            {
                tmpSb.Append("\"KDV\" : \"");
                tmpSb.Append(pData.FatUst.KDV.GetDoubleStrForJson());
                tmpSb.Append("\",");
            }
            if (pData.FatUst.SIRANO.HasValue)
            {
                tmpSb.Append("\"SiraNo\" : \"");
                tmpSb.Append(pData.FatUst.SIRANO.Value.ToString());
                tmpSb.Append("\",");
            }
            tmpSb.Append("\"FatIrs_No\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.FATIRS_NO));
            tmpSb.Append("\",");
            tmpSb.Append("\"Aciklama\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.Aciklama));
            tmpSb.Append("\",");
            tmpSb.Append("\"KasaKodu\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.KS_KODU));
            tmpSb.Append("\",");
            if (pData.FatUst.FiiliTarih.HasValue)
            {
                tmpSb.Append("\"FiiliTarih\" : \"");
                tmpSb.Append(pData.FatUst.FiiliTarih.Value.ToOADate().ToString(System.Globalization.CultureInfo.InvariantCulture));
                tmpSb.Append("\",");
            }
            if (pData.FatUst.BOLGE_FARKI_ISK.HasValue)
            {
                tmpSb.Append("\"Bolge_Farki_Isk\" : \"");
                tmpSb.Append(pData.FatUst.BOLGE_FARKI_ISK.GetDoubleStrForJson());
                tmpSb.Append("\",");
            }
            if (pData.FatUst.DovizTut.HasValue)
            {
                tmpSb.Append("\"DovizTut\" : \"");
                tmpSb.Append(pData.FatUst.DovizTut.GetDoubleStrForJson());
                tmpSb.Append("\",");
            }
            if (pData.FatUst.DOVIZTIP.HasValue)
            {
                tmpSb.Append("\"DovizTip\" : \"");
                tmpSb.Append(pData.FatUst.DOVIZTIP.Value.ToString());
                tmpSb.Append("\",");
            }
            if (pData.FatUst.DovBazTarihi.HasValue)
            {
                tmpSb.Append("\"DovBazTarihi\" : \"");
                tmpSb.Append(pData.FatUst.DovBazTarihi.Value.ToOADate().ToString(System.Globalization.CultureInfo.InvariantCulture));
                tmpSb.Append("\",");
            }
            if (pData.FatUst.OTVTevTutar.HasValue)
            {
                tmpSb.Append("\"OTVTevTutar\" : \"");
                tmpSb.Append(pData.FatUst.OTVTevTutar.GetDoubleStrForJson());
                tmpSb.Append("\",");
            }
            tmpSb.Append("\"Bform\" : \"");
            // The closing quote and comma are concatenated into the same Append, which produces
            // the same text as two separate Appends.
            tmpSb.Append(EscapeJsonText(pData.FatUst.Bform) + "\",");
            if (pData.FatUst.AMBHARTUR.HasValue)
            {
                tmpSb.Append("\"AmbHarTur\" : \"");
                // AMBHARTUR is cast to int, so the integer value is written rather than the
                // value's own ToString output.
                tmpSb.Append(((int)pData.FatUst.AMBHARTUR.Value).ToString());
                tmpSb.Append("\",");
            }
            if (pData.FatUst.EXGUMTARIH.HasValue)
            {
                tmpSb.Append("\"ExGumTarih\" : \"");
                tmpSb.Append(pData.FatUst.EXGUMTARIH.Value.ToOADate().ToString(System.Globalization.CultureInfo.InvariantCulture));
                tmpSb.Append("\",");
            }
            // ExGumrukNo, Gib_Fatirs_No, Cari_Kod2 and ZRaporNo are always written, even when
            // empty.
            tmpSb.Append("\"ExGumrukNo\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.EXGUMRUKNO));
            tmpSb.Append("\",");
            tmpSb.Append("\"Gib_Fatirs_No\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.GIB_FATIRS_NO));
            tmpSb.Append("\",");
            if (pData.FatUst.BaglantiNo.HasValue)
            {
                tmpSb.Append("\"BaglantiNo\" : \"");
                tmpSb.Append(pData.FatUst.BaglantiNo.Value.ToString());
                tmpSb.Append("\",");
            }
            tmpSb.Append("\"Cari_Kod2\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.CARI_KOD2));
            tmpSb.Append("\",");
            tmpSb.Append("\"ZRaporNo\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.ZRaporNo));
            tmpSb.Append("\",");
            if (pData.FatUst.ENTEGRE_TRH.HasValue)
            {
                tmpSb.Append("\"Entegre_Trh\" : \"");
                tmpSb.Append(pData.FatUst.ENTEGRE_TRH.Value.ToOADate().ToString(System.Globalization.CultureInfo.InvariantCulture));
                tmpSb.Append("\",");
            }
            if (pData.FatUst.KDV_DAHILMI.HasValue)
            {
                tmpSb.Append("\"KDV_Dahilmi\" : \"");
                // The raw ToString of KDV_DAHILMI's value is written here. Konaklama below is
                // instead mapped explicitly to "1" or "0".
                tmpSb.Append(pData.FatUst.KDV_DAHILMI.Value.ToString());
                tmpSb.Append("\",");
            }
            if (pData.FatUst.EFatOzelKod.HasValue)
            {
                tmpSb.Append("\"EfatOzelKod\" : \"");
                tmpSb.Append(pData.FatUst.EFatOzelKod.Value.ToString());
                tmpSb.Append("\",");
            }
            tmpSb.Append("\"Yedek\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.YEDEK));
            tmpSb.Append("\",");
            tmpSb.Append("\"OnayTipi\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.OnayTipi));
            tmpSb.Append("\",");
            if (pData.FatUst.KOSULTARIHI.HasValue)
            {
                tmpSb.Append("\"KosulTarihi\" : \"");
                tmpSb.Append(pData.FatUst.KOSULTARIHI.Value.ToOADate().ToString(System.Globalization.CultureInfo.InvariantCulture));
                tmpSb.Append("\",");
            }
            if (pData.FatUst.MFAZ_ISKT.HasValue)
            {
                tmpSb.Append("\"MFaz_IskT\" : \"");
                tmpSb.Append(pData.FatUst.MFAZ_ISKT.GetDoubleStrForJson());
                tmpSb.Append("\",");
            }
            if (pData.FatUst.ODEMEGUNU.HasValue)
            {
                tmpSb.Append("\"OdemeGunu\" : \"");
                tmpSb.Append(pData.FatUst.ODEMEGUNU.Value.ToString());
                tmpSb.Append("\",");
            }
            tmpSb.Append("\"Proje_Kodu\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.Proje_Kodu));
            tmpSb.Append("\",");
            if (pData.FatUst.TopGirDepo.HasValue)
            {
                tmpSb.Append("\"TopGirDepo\" : \"");
                tmpSb.Append(pData.FatUst.TopGirDepo.Value.ToString());
                tmpSb.Append("\",");
            }
            if (pData.FatUst.BRUTTUTAR.HasValue)
            {
                tmpSb.Append("\"BrutTutar\" : \"");
                tmpSb.Append(pData.FatUst.BRUTTUTAR.GetDoubleStrForJson());
                tmpSb.Append("\",");
            }
            tmpSb.Append("\"KosulKodu\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.KOSULKODU));
            tmpSb.Append("\",");
            if (pData.FatUst.SAT_ISKT.HasValue)
            {
                tmpSb.Append("\"Sat_IskT\" : \"");
                tmpSb.Append(pData.FatUst.SAT_ISKT.GetDoubleStrForJson());
                tmpSb.Append("\",");
            }
            tmpSb.Append("\"S_Yedek1\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.S_Yedek1));
            tmpSb.Append("\",");
            if (pData.FatUst.Degissin.HasValue)
            {
                // The JSON key is Sabitlensin, but the value comes from Degissin, cast to int.
                tmpSb.Append("\"Sabitlensin\" : \"");
                tmpSb.Append(((int)pData.FatUst.Degissin.Value).ToString());
                tmpSb.Append("\",");
            }
            if (pData.FatUst.SIPARIS_TEST.HasValue)
            {
                tmpSb.Append("\"Siparis_Test\" : \"");
                tmpSb.Append(pData.FatUst.SIPARIS_TEST.Value.ToOADate().ToString(System.Globalization.CultureInfo.InvariantCulture));
                tmpSb.Append("\",");
            }
            if (pData.FatUst.ODEMETARIHI.HasValue)
            {
                tmpSb.Append("\"OdemeTarihi\" : \"");
                tmpSb.Append(pData.FatUst.ODEMETARIHI.Value.ToOADate().ToString(System.Globalization.CultureInfo.InvariantCulture));
                tmpSb.Append("\",");
            }
            if (pData.FatUst.OnayNum.HasValue)
            {
                tmpSb.Append("\"OnayNum\" : \"");
                tmpSb.Append(pData.FatUst.OnayNum.Value.ToString());
                tmpSb.Append("\",");
            }
            if (pData.FatUst.TopDepo.HasValue)
            {
                tmpSb.Append("\"TopDepo\" : \"");
                tmpSb.Append(pData.FatUst.TopDepo.Value.ToString());
                tmpSb.Append("\",");
            }
            if (pData.FatUst.GENELTOPLAM.HasValue)
            {
                tmpSb.Append("\"GenelToplam\" : \"");
                tmpSb.Append(pData.FatUst.GENELTOPLAM.GetDoubleStrForJson());
                tmpSb.Append("\",");
            }
            if (pData.FatUst.Tarih.HasValue)
            {
                tmpSb.Append("\"Tarih\" : \"");
                // Tarih is optional like the other dates. When it is null, the key is left out
                // entirely rather than sent empty.
                tmpSb.Append(pData.FatUst.Tarih.Value.ToOADate().ToString(System.Globalization.CultureInfo.InvariantCulture));
                tmpSb.Append("\",");
            }
            if (pData.FatUst.EXPORTTYPE.HasValue)
            {
                tmpSb.Append("\"Exporttype\" : \"");
                tmpSb.Append(pData.FatUst.EXPORTTYPE.Value.ToString());
                tmpSb.Append("\",");
            }
            if (pData.FatUst.TIPI.HasValue)
            {
                tmpSb.Append("\"Tipi\" : \"");
                // TIPI is cast to int, so the integer value is written.
                tmpSb.Append(((int)pData.FatUst.TIPI.Value).ToString());
                tmpSb.Append("\",");
            }
            tmpSb.Append("\"Kod2\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.KOD2));
            tmpSb.Append("\",");
            tmpSb.Append("\"Kod1\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.KOD1));
            tmpSb.Append("\",");
            tmpSb.Append("\"Pla_Kodu\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.PLA_KODU));
            tmpSb.Append("\",");
            tmpSb.Append("\"Exportrefno\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.EXPORTREFNO));
            tmpSb.Append("\",");
            if (pData.FatUst.YUVARLAMA.HasValue)
            {
                tmpSb.Append("\"Yuvarlama\" : \"");
                tmpSb.Append(pData.FatUst.YUVARLAMA.GetDoubleStrForJson());
                tmpSb.Append("\",");
            }
            if (pData.FatUst.KOSVADEGUNU.HasValue)
            {
                tmpSb.Append("\"KosVadeGunu\" : \"");
                tmpSb.Append(pData.FatUst.KOSVADEGUNU.Value.ToString());
                tmpSb.Append("\",");
            }
            // The key OdeKod takes its value from OdemeKodu and is always written.
            tmpSb.Append("\"OdeKod\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.OdemeKodu));
            tmpSb.Append("\",");
            if (pData.FatUst.BrMaliyet.HasValue)
            {
                tmpSb.Append("\"BrMaliyet\" : \"");
                tmpSb.Append(pData.FatUst.BrMaliyet.GetDoubleStrForJson());
                tmpSb.Append("\",");
            }
            if (pData.FatUst.Sube_Kodu.HasValue)
            {
                // The key here is Sube, taken from Sube_Kodu. ToString is called on the nullable
                // itself, which gives its value's text because HasValue has just been checked.
                tmpSb.Append("\"Sube\": \"");
                tmpSb.Append(pData.FatUst.Sube_Kodu.ToString());
                tmpSb.Append("\",");
            }
            if (pData.FatUst.HalFaturasi.HasValue)
            {
                tmpSb.Append("\"HalFaturasi\": \"");
                tmpSb.Append(((int)pData.FatUst.HalFaturasi.Value).ToString());
                tmpSb.Append("\",");
            }
            if (pData.FatUst.Konaklama.HasValue)
            {
                tmpSb.Append("\"Konaklama\": \"");
                // The boolean is mapped explicitly to "1" or "0" rather than written as True or
                // False.
                tmpSb.Append(pData.FatUst.Konaklama.Value ? "1" : "0");
                tmpSb.Append("\",");
            }
            if (pData.FatUst.SarjFaturasi.HasValue)
            {
                tmpSb.Append("\"SarjFaturasi\": \"");
                tmpSb.Append(((int)pData.FatUst.SarjFaturasi.Value).ToString());
                tmpSb.Append("\",");
            }
            // Cari is a nested object that is always written. A null CariKod gives "Kod": "".
            tmpSb.Append("\"Cari\": {");
            tmpSb.Append("\"Kod\": \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.CariKod));
            tmpSb.Append("\"");
            tmpSb.Append("},");
            // GirisCikisKod always contains both keys, so its shape is fixed. An absent code
            // becomes an empty string instead of an omitted key.
            tmpSb.Append("\"GirisCikisKod\": {");
            if (pData.FatUst.GCKOD_CIKIS.HasValue)
            {
                tmpSb.Append("\"Cikis\": \"");
                tmpSb.Append(pData.FatUst.GCKOD_CIKIS.Value.ToString());
                tmpSb.Append("\",");
            }
            else
            {
                // This placeholder keeps the comma, because Giris always follows.
                tmpSb.Append("\"Cikis\": \"\",");
            }
            if (pData.FatUst.GCKOD_GIRIS.HasValue)
            {
                tmpSb.Append("\"Giris\": \"");
                tmpSb.Append(pData.FatUst.GCKOD_GIRIS.Value.ToString());
                // Giris is the last member of the nested object, so neither branch adds a comma.
                tmpSb.Append("\"");
            }
            else
            {
                tmpSb.Append("\"Giris\": \"\"");
            }
            // This closes GirisCikisKod. Because this closing is unconditional, it is also why no
            // optional member above needs to worry about being last.
            tmpSb.Append("}");

            // This closes the "Ust" object. Anything that follows in the enclosing object must
            // bring its own leading comma, as the "Fatuek" writer does.
            tmpSb.Append("}");


        }

        /// <summary>
        /// Writes the "Fatuek" member from the same FatUst source. It repeats the invoice number,
        /// customer code and ZRaporNo already sent in "Ust", adds sixteen Acik texts, and adds the
        /// OKC fields. Every member except OKCTARIH is always written, and the last member,
        /// OKCFISTIP, carries no trailing comma.
        /// </summary>
        void GetGnlFatJsonFatuek(System.Text.StringBuilder tmpSb, ItemSlips pData)
        {

            // The leading comma means this must be appended after some earlier member of the
            // enclosing object.
            tmpSb.Append(",\"Fatuek\": {");

            tmpSb.Append("\"FATIRSNO\" : \"");
            // The escaped value, closing quote and comma are joined into one Append. A null number
            // becomes "".
            tmpSb.Append(EscapeJsonText(pData.FatUst.FATIRS_NO) + "\",");
            tmpSb.Append("\"CKOD\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.CariKod) + "\",");
            // Acik1 through Acik16 map to EKACK1 through EKACK16 in the same order. All are
            // written even when empty.
            tmpSb.Append("\"Acik1\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.EKACK1) + "\",");
            tmpSb.Append("\"Acik2\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.EKACK2) + "\",");
            tmpSb.Append("\"Acik3\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.EKACK3) + "\",");
            tmpSb.Append("\"Acik4\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.EKACK4) + "\",");
            tmpSb.Append("\"Acik5\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.EKACK5) + "\",");
            tmpSb.Append("\"Acik6\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.EKACK6) + "\",");
            tmpSb.Append("\"Acik7\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.EKACK7) + "\",");
            tmpSb.Append("\"Acik8\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.EKACK8) + "\",");
            tmpSb.Append("\"Acik9\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.EKACK9) + "\",");
            tmpSb.Append("\"Acik10\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.EKACK10) + "\",");
            tmpSb.Append("\"Acik11\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.EKACK11) + "\",");
            tmpSb.Append("\"Acik12\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.EKACK12) + "\",");
            tmpSb.Append("\"Acik13\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.EKACK13) + "\",");
            tmpSb.Append("\"Acik14\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.EKACK14) + "\",");
            tmpSb.Append("\"Acik15\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.EKACK15) + "\",");
            tmpSb.Append("\"Acik16\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.EKACK16) + "\",");
            tmpSb.Append("\"OKCSERINO\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.OKCSeriNo) + "\",");
            tmpSb.Append("\"ZRAPORNO\" : \"");
            // This is the same ZRaporNo value that "Ust" writes under the key ZRaporNo.
            tmpSb.Append(EscapeJsonText(pData.FatUst.ZRaporNo) + "\",");
            // OKCTARIH is the only optional member here. Its trailing comma sits inside the
            // branch, so skipping it leaves the surrounding members correctly separated.
            if (pData.FatUst.OKCTarih.HasValue)
            {
                tmpSb.Append("\"OKCTARIH\" : \"");
                // The date is written as an OLE Automation day number in invariant culture, quoted
                // like the dates in "Ust".
                tmpSb.Append(pData.FatUst.OKCTarih.Value.ToOADate().ToString(System.Globalization.CultureInfo.InvariantCulture) + "\",");
            }
            tmpSb.Append("\"OKCFISNO\" : \"");
            tmpSb.Append(EscapeJsonText(pData.FatUst.OKCFisNo) + "\",");
            tmpSb.Append("\"OKCFISTIP\" : \"");
            // OKCFISTIP is the last member of the object, so only the closing quote is appended.
            tmpSb.Append(EscapeJsonText(pData.FatUst.OKCFisTip) + "\"");

            tmpSb.Append("}");


        }

        /// <summary>
        /// Turns any value into text that can sit between quotes the callers write themselves. A
        /// null value or empty text yields an empty string. Otherwise JsonConvert.ToString produces
        /// a complete, escaped JSON string literal, and Substring drops its first and last
        /// characters, which are the delimiting double quotes. For example, the text say "hi"
        /// becomes "say \"hi\"" and then say \"hi\". Newlines and tabs inside the text come out as
        /// \n and \t.
        /// </summary>
        private static string EscapeJsonText(object value)
        {
            // ToString lets non-string values such as numbers go through the same escaping.
            var text = value?.ToString();
            if (string.IsNullOrEmpty(text))
                return string.Empty;
            var quoted = JsonConvert.ToString(text);
            // Stripping one character from each end relies on the result always being quoted, so
            // its length is at least two.
            return quoted.Substring(1, quoted.Length - 2);
        }

    }
}
