/*
 * Reads sales and stock slips (a header plus its lines) in one of two ways. The first is a
 * filtered page read straight from database tables. The second is a single document read through
 * the NetOpenX kernel objects, or through a 64-bit service helper when the request asks for it.
 * GetInternal checks the caller's rights for the slip type, runs a count query and then a header
 * query. For each header it runs one more query for its lines, and for e-waybills one for their
 * extra info. GetInternalById fills the same ItemSlips shape from kernel objects and releases them
 * in its finally block. Exceptions inside either reader's try block come back as EC102 results
 * instead of propagating.
 */
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Utils.Json;
using NetOpenX50;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using QueryManager = NetOpenX.Rest.Core.BLL.QueryManager;
using RequestParamManager = NetOpenX.Rest.Core.BLL.RequestParamManager;

namespace NetOpenX.Rest.Dorlevel
{
    public partial class FaturaBll : BaseBll<ItemSlips>, IBaseBll<ItemSlips>
    {
        public FaturaBll(TaskParams prms) : base(prms)
        {
        }

        /// <summary>
        /// Maps each slip type to a pair of arguments for CheckUserAuths. Several types share a
        /// pair: ftToptanSatis, ftFatIrs and ftSipTop all check (1, 3), and ftUretimden and
        /// ftOnMaliyet both check (1, 11). Types not listed reach the default branch, so no rights
        /// check runs for them.
        /// </summary>
        private void CheckUserAuthsFatura(JTFaturaTip tip)
        {
            switch (tip)
            {
                case JTFaturaTip.ftPerakendeSatis:
                    CheckUserAuths(1, 1);
                    break;
                case JTFaturaTip.ftPerakendeIade:
                    CheckUserAuths(1, 2);
                    break;
                case JTFaturaTip.ftToptanSatis:
                    CheckUserAuths(1, 3);
                    break;
                case JTFaturaTip.ftToptanIade:
                    CheckUserAuths(1, 4);
                    break;
                case JTFaturaTip.ftUretimden:
                    CheckUserAuths(1, 11);
                    break;
                case JTFaturaTip.ftOnMaliyet:
                    CheckUserAuths(1, 11);
                    break;
                case JTFaturaTip.ftMustahsil:
                    CheckUserAuths(1, 7);
                    break;
                case JTFaturaTip.ftTopluMustahsil:
                    CheckUserAuths(1, 8);
                    break;
                case JTFaturaTip.ftHal:
                    CheckUserAuths(1, 12);
                    break;
                case JTFaturaTip.ftEArsiv:
                    CheckUserAuths(1, 75);
                    break;
                case JTFaturaTip.ftFatIrs:
                    CheckUserAuths(1, 3);
                    break;
                case JTFaturaTip.ftIrsFat:
                    CheckUserAuths(1, 4);
                    break;
                case JTFaturaTip.ftHizmetFat:
                    CheckUserAuths(40, 1);
                    break;
                case JTFaturaTip.ftHizmetIade:
                    CheckUserAuths(40, 2);
                    break;
                case JTFaturaTip.ftHizmetSat:
                    CheckUserAuths(40, 3);
                    break;
                case JTFaturaTip.ftHizmetAlis:
                    CheckUserAuths(40, 4);
                    break;
                case JTFaturaTip.ftSipTop:
                    CheckUserAuths(1, 3);
                    break;
                case JTFaturaTip.ftTopsip:
                    CheckUserAuths(1, 4);
                    break;
                case JTFaturaTip.ftProjeFaturasi:
                    CheckUserAuths(48, 2);
                    break;
                case JTFaturaTip.ftFIsIrs:
                    CheckUserAuths(48, 23);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns one page of slips with their lines, plus the total row count for paging.
        /// </summary>
        public TSelectData<ItemSlips> GetInternal()
        {
            // A missing type stays null here, and GetValueOrDefault then passes the enum's default
            // value to the rights check.
            JTFaturaTip? tip = Params.Get("dto");
            var lkFis = new List<ItemSlips>();
            Conn conn = null;
            try
            {
                // The rights check runs before a connection is opened, so conn is still null if it
                // throws, which is why the finally tests conn before disposing.
                CheckUserAuthsFatura(tip.GetValueOrDefault());
                conn = GetConnection();
                // The type condition is appended to the copy's filter, and the select and count
                // queries are generated against the header type's table.
                var ayarSql = Query.Copy();
                ayarSql.qpm.FilterAppendCondition(getTipWhereConditions(tip));
                ayarSql.GenerateSelectQuery(typeof(ItemSlipsHeader), tip.GetTableName(), true);
                // Warehouse-style types need a different line filter below.
                var isEkDepo = tip.Contains("ftDepo", "ftLokalDepo", "ftAmbarG", "ftAmbarC");
                int totalCount = 0;
                // The count comes from the first cell of the count query's first row, using the
                // same parameters as the page query.
                totalCount = Convert.ToInt32(conn.ReadDataAsDT(ayarSql.LastCountQuery, ayarSql.LastParameters).Rows[0][0]);
                var dtFis = conn.ReadDataAsDT(ayarSql.LastQuery, ayarSql.LastParameters);
                var kalemSql = Query.Copy();
                // One reset query object is reused for every header; only its Filter is replaced
                // on each pass.
                kalemSql.Reset();
                ItemSlips fis = null;
                foreach (DataRow row in dtFis.Rows)
                {
                    fis = new ItemSlips();
                    fis.FatUst = new ItemSlipsHeader();
                    fis.FatUst.ToJson(row);
                    fis.EIrsEkBilgi = new EWaybillInfo();
                    // E-waybill extra info is loaded only when the header's flag is true;
                    // otherwise EIrsEkBilgi stays an empty object.
                    if (fis.FatUst.EIrsaliye == true)
                    {
                        using (DataTable ewbEkDT = conn.ReadDataAsDT($@"SELECT * FROM TBLEIRSEK WHERE GIB_FATIRS_NO='{EscapeSqlValue(fis.FatUst.GIB_FATIRS_NO)}'", null))
                        {
                            if (ewbEkDT.Rows.Count > 0)
                                fis.EIrsEkBilgi.ToJson(ewbEkDT.Rows[0]);
                        }
                    }
                    // Normal slips match lines by document number, the header's type code and the
                    // account code in STra_ACIK. Warehouse-style slips drop the account match. For
                    // ftDepo and ftLokalDepo they accept both '8' and '9' as type codes. Otherwise
                    // they use the header's own code, with a C_YEDEK6 condition chosen by tip; for
                    // ftAmbarG, for example, that gives C_YEDEK6 ='X'. Values pass through
                    // EscapeSqlValue because they are pasted into the filter text.
                    if (!isEkDepo)
                        kalemSql.qpm.Filter = $"STra_FATIRSNO='{EscapeSqlValue(fis.FatUst.FATIRS_NO)}' AND STra_FTIRSIP='{fis.FatUst.Tip.GetValue()}' AND STra_ACIK='{EscapeSqlValue(fis.FatUst.CariKod)}'";
                    else
                        kalemSql.qpm.Filter = $"STra_FATIRSNO='{EscapeSqlValue(fis.FatUst.FATIRS_NO)}' AND STra_FTIRSIP IN ({(tip.Contains("ftLokalDepo", "ftDepo") ? "'8','9'" : $"'{fis.FatUst.Tip.GetValue()}'")}) AND C_YEDEK6 {(tip == JTFaturaTip.ftOnMaliyet ? "='D'" : tip == JTFaturaTip.ftUretimden ? " IS NULL" : "='X'")}";

                    // Every header gets a non-null Kalems list, which stays empty when the query
                    // returns no rows.
                    using (DataTable dtKalem = conn.ReadDataAsDT(kalemSql.GenerateSimpleQuery(typeof(ItemSlipLines), tip.GetSubTableName()), kalemSql.LastParameters))
                    {
                        fis.Kalems = new List<ItemSlipLines>();
                        if (dtKalem.Rows.Count > 0)
                        {
                            ItemSlipLines kalem = null;
                            foreach (DataRow kalemRow in dtKalem.Rows)
                            {
                                kalem = new ItemSlipLines();
                                kalem.ToJson(kalemRow);
                                // Each line passes through FillCurrency before it is added.
                                FillCurrency(ref kalem);
                                fis.Kalems.Add(kalem);
                            }
                        }
                    }
                    lkFis.Add(fis);
                }
                // The result carries the shared Query.qpm, not the copy that received the type
                // condition.
                return new TSelectData<ItemSlips>(lkFis, Query.qpm, totalCount);
            }
            catch (Exception ex)
            {
                return new TSelectData<ItemSlips>(ErrorHelper.ErrorCode.EC102, ex);
            }
            finally
            {
                // Runs on both the success and the error path.
                if (conn.isAssigned())
                    conn.Dispose();
            }
        }
        /// <summary>
        /// Reads one slip by document type, number and customer code.
        /// </summary>
        public TResult<ItemSlips> GetInternalById()
        {
            ItemSlipsParam stokParam = new ItemSlipsParam();
            var param = Params.Get("dto");
            // The dto is used only when its runtime type is exactly ItemSlipsParam. Otherwise the
            // parameters come from Id split on ';'.
            if (param != null && param.GetType() == typeof(ItemSlipsParam))
                stokParam = param;
            else
                stokParam.SetParam(Id.Split(';'));

            // This branch always returns, so the kernel path below runs only when the flag is
            // false.
            if (stokParam.Use64BitService)
            {
                try
                {
                    // Builds the request JSON by hand. For document type 1, customer "C1" and
                    // number "A1", the text is {"FtIrSip": "1","Ust":{"Cari": {"Kod":
                    // "C1"},"FatIrs_No": "A1"}}.
                    StringBuilder sb = new StringBuilder();
                    sb.Append("{");
                    sb.Append("\"FtIrSip\": \"");
                    sb.Append((int)stokParam.DocumentType);
                    sb.Append("\",");
                    sb.Append("\"Ust\":");
                    sb.Append("{");
                    sb.Append("\"Cari\": {");
                    sb.Append("\"Kod\": \"");
                    sb.Append(stokParam.CustomerCode);
                    sb.Append("\"");
                    sb.Append("},");
                    sb.Append("\"FatIrs_No\": \"");
                    sb.Append($"{stokParam.DocumentNumber}\"");
                    sb.Append("}");
                    sb.Append("}");

                    TBase64BitExecutionResponse resp = My64BitServiceHelper.GetItemSlips(Auth, sb.ToString());
                    // A failed response is turned into an exception carrying its code and
                    // description, so the catch below reports it as EC102.
                    if (resp.IsSuccess)
                    {
                        FaturaJson faturaJson = JSonSerializer<FaturaJson>.DeSerialize(resp.DataJson);
                        ItemSlips itemSlips = new ItemSlips();
                        itemSlips.FatUst = new ItemSlipsHeader();
                        itemSlips.EIrsEkBilgi = new EWaybillInfo();
                        itemSlips.HalFaturaMasraflari = new FruitVegMarketBillInfo();
                        itemSlips.Kalems = new List<ItemSlipLines>();
                        itemSlips.YedekKalems = new List<ItemSlipLines>();
                        // Tahsilats is created only when the response reports at least one
                        // collection line; otherwise it keeps its default.
                        if (faturaJson.FaturaInfo.TahsilatKalemAdedi > 0)
                            itemSlips.Tahsilats = new List<MixedReceipts>();

                        // Fills the containers created above from the deserialized response.
                        FaturaJSonToItemSlipsData(itemSlips, faturaJson);

                        return new TResult<ItemSlips>(itemSlips, Query.qpm);
                    }
                    throw new Exception($"{resp.ErrorCode}: {resp.ErrorDescription}");
                }
                catch (Exception ex)
                {
                    return new TResult<ItemSlips>(ErrorHelper.ErrorCode.EC102, ex);
                }
            }

            ItemSlips itemSlipsOut = new ItemSlips();

            Fatura fatura = null;
            FatUst fisUst = null;
            FatKalem kalemT = null;
            KalemSeri kalemSeri = null;
            EIrsEkBilgi eIrsEk = null;
            HalFaturasiEkBilgiler halFatura = null;
            try
            {
                // If the kernel returns no object, the method still succeeds and returns an empty
                // ItemSlips.
                fatura = Auth.NKernel.yeniFatura(Auth.NSirket, stokParam.DocumentType);
                if (fatura.isAssigned())
                {
                    // The header and lines must be read before Ust() and Kalem[i] are used.
                    fatura.OkuUst(stokParam.DocumentNumber, stokParam.CustomerCode);
                    fatura.OkuKalem();
                    fisUst = fatura.Ust();
                    eIrsEk = fatura.EIrsUstBilgileriOku();

                    itemSlipsOut.ToJson(fatura);
                    itemSlipsOut.FatUst = new ItemSlipsHeader();
                    itemSlipsOut.FatUst.ToJson(fisUst);
                    itemSlipsOut.EIrsEkBilgi = new EWaybillInfo();
                    // The e-waybill header is read for every slip, but it is copied only when the
                    // flag is set.
                    if (itemSlipsOut.FatUst.EIrsaliye == true)
                        itemSlipsOut.EIrsEkBilgi.ToJson(eIrsEk);
                    itemSlipsOut.HalFaturaMasraflari = new FruitVegMarketBillInfo();
                    // Market-hall expense info is read only for slips whose HalFaturasi is not
                    // normal.
                    if (itemSlipsOut.FatUst.HalFaturasi != JTHalFatTipi.normal)
                    {
                        halFatura = fatura.HalFaturasiEkBilgiOku();
                        itemSlipsOut.HalFaturaMasraflari.ToJson(halFatura);
                    }
                    itemSlipsOut.Kalems = new List<ItemSlipLines>();
                    ItemSlipLines kalem = null;
                    // The line count is read once before the loop.
                    int kalemSayisi = fatura.KalemAdedi;
                    for (int i = 0; i < kalemSayisi; i++)
                    {
                        kalem = new ItemSlipLines();
                        // kalemT and kalemSeri are reassigned on each pass. The finally block
                        // releases whatever they hold when the method ends.
                        kalemT = fatura.Kalem[i];
                        kalem.ToJson(kalemT);
                        FillSatirBaziAciklama(kalem, kalemT);

                        kalem.KalemSeri = new List<ItemSlipLineSeries>();
                        ItemSlipLineSeries kalemSeriKayit = null;
                        int seriKayitSayisi = kalemT.SeriSayisi;
                        // Serial records are read by index from 0 up to the line's SeriSayisi.
                        for (int y = 0; y < seriKayitSayisi; y++)
                        {
                            kalemSeriKayit = new ItemSlipLineSeries();
                            kalemSeri = kalemT.SeriOku(y);
                            kalemSeriKayit.ToJson(kalemSeri);
                            kalem.KalemSeri.Add(kalemSeriKayit);
                        }

                        FillCurrency(ref kalem);

                        itemSlipsOut.Kalems.Add(kalem);
                    }
                }
                return new TResult<ItemSlips>(itemSlipsOut, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<ItemSlips>(ErrorHelper.ErrorCode.EC102, ex);
            }
            finally
            {
                // These releases run on both the success path and the error path.
                DisposeComObject(eIrsEk);
                DisposeComObject(kalemSeri);
                DisposeComObject(kalemT);
                DisposeComObject(fisUst);
                DisposeComObject(fatura);
                DisposeComObject(halFatura);
            }
        }

        /// <summary>
        /// Always produces exactly ten entries, for indexes 1 to 10. A null value or an exception
        /// at any index adds "", so each position keeps its index.
        /// </summary>
        private void FillSatirBaziAciklama(ItemSlipLines itemSlipline, FatKalem noxKalem)
        {
            itemSlipline.SatirBaziAciks = new List<string>();
            for (int i = 1; i <= 10; i++)
            {
                try
                {
                    String satirBaziAciklama = noxKalem.SatirBaziAcik[i];
                    if (satirBaziAciklama != null)
                    {
                        itemSlipline.SatirBaziAciks.Add(satirBaziAciklama);
                    }
                    else
                    {
                        itemSlipline.SatirBaziAciks.Add("");
                    }
                }
                catch (Exception)
                {
                    itemSlipline.SatirBaziAciks.Add("");
                }
            }
        }

        /// <summary>
        /// Drops one trailing comma, so "a,b," becomes "a,b". The input must be non-empty, because
        /// the last index of an empty string is -1.
        /// </summary>
        private String RemoveLastCharIsComma(String pText)
        {
            int sonKarakterIndex = pText.Length - 1;
            if (pText[sonKarakterIndex].ToString() == ",")
            {
                pText = pText.Substring(0, sonKarakterIndex);
            }
            return pText;
        }
        /// <summary>
        /// Same rule as the string overload, but it edits the builder in place.
        /// </summary>
        private void RemoveLastCharIsComma(StringBuilder pSb)
        {
            int sonKarakterIndex = pSb.Length - 1;
            if (pSb[sonKarakterIndex].ToString() == ",")
            {
                pSb.Remove(sonKarakterIndex, 1);
            }
        }

        /// <summary>
        /// Doubles single quotes so that values can sit inside quoted SQL literals: D'Or becomes
        /// D''Or. A null input gives back null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value?.Replace("'", "''");
        }

    }


}
