/*
 * Reads, creates, updates and deletes production-flow records through a NetOpenX50 UAK COM object,
 * and turns production flows into finished-goods receipts through a UakToUsk object. The list read
 * queries the database directly, and can then reload each row through the single-record read.
 * Saving also ends in that read, so callers get back the record as stored. The single-record read
 * and delete find their record through GetParam, which uses a "dto" parameter or else the shared
 * Id field. Id therefore has to be set before those calls run.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Dorlevel
{
    public class UAKBll : BaseBll<ProductionFlow>, IBaseBll<ProductionFlow>
    {
        public UAKBll(TaskParams prms)
            : base(prms) { }

        public TResult<string> DeleteInternal()
        {
            // The COM object is created inside the try so that the finally block can release it
            // even if reading or deleting throws.
            NetOpenX50.UAK uak = null;
            try
            {
                uak = Auth.NKernel.yeniUAK(Auth.NSirket);
                // If no UAK object could be created, nothing is deleted, yet the method still
                // reports success with empty data.
                if (uak.isAssigned())
                {
                    var par = GetParam();

                    uak.UAKOku(par.ProductionOrderNumber, par.ConfSiraNo);
                    uak.UAKSil();
                }
                return new TResult<string>() { Data = "", IsSuccessful = true };
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.GeneralException, ex);
            }
            finally
            {
                DisposeComObject(uak);
            }
        }
        public TSelectData<ProductionFlow> GetInternal()
        {
            List<ProductionFlow> retVal = new List<ProductionFlow>();

            Conn conn = null;
            try
            {
                // The user's rights are checked before any connection is opened, so a refused user
                // never reaches the database.
                CheckUserAuths(34, 3, NetOpenX50.TNXHakTipi.txfHkTipi);

                conn = this.GetConnection();

                Query.GenerateSelectQuery(typeof(ProductionFlow), "", true);
                int ttlCnt = 0;
                // The total count comes from its own count query, read from the first column of
                // the first row, and is returned next to the page of rows.
                ttlCnt = Convert.ToInt32(conn.ReadDataAsDT(Query.LastCountQuery, Query.LastParameters).Rows[0][0]);

                var dt = conn.ReadDataAsDT(Query.LastQuery, Query.LastParameters);
                Query.Copy();
                ProductionFlow model = null;
                foreach (System.Data.DataRow row in dt.Rows)
                {
                    model = new ProductionFlow();
                    model.ToJson(row);
                    // Stored unit indexes are shifted one step down for the client; for example,
                    // Ikinci becomes Birinci.
                    model.OLCUBRMIKTAR = ReArrangeOlcuBrField(model.OLCUBRMIKTAR);
                    model.OLCUBRFIRE = ReArrangeOlcuBrField(model.OLCUBRFIRE);
                    retVal.Add(model);
                }

                // A full expand level replaces each list row with the complete record, including
                // resources and shrinkage details, from GetInternalById.
                if (Query.qpm.IsExpandLevelFull)
                {
                    object lcoker = new object();
                    System.Threading.Tasks.Parallel.ForEach(retVal, x =>
                    {
                        TResult<ProductionFlow> ret;
                        // Id is shared instance state that GetInternalById reads through GetParam.
                        // Setting it and making the call under one lock stops parallel iterations
                        // from overwriting each other's key, so these reads run one at a time.
                        lock (lcoker)
                        {
                            this.Id = x.IsEmriNo + ";" + x.CONFSIRANO;
                            ret = GetInternalById();
                        }
                        if (ret.isAssigned() && ret.Data.isAssigned())
                        {
                            lock (lcoker)
                            {
                                // Rows are matched by IncKeyNo rather than by reference, and the
                                // list write is locked because List<T> is not thread-safe.
                                var index = retVal.FindIndex(i => i.IncKeyNo == x.IncKeyNo);
                                retVal[index] = ret.Data;
                            }
                        }
                    });
                }

                return new TSelectData<ProductionFlow>(retVal, Query.qpm, ttlCnt);
            }
            catch (Exception ex)
            {
                return new TSelectData<ProductionFlow>(ErrorHelper.ErrorCode.GeneralException, ex);
            }
            finally
            {
                if (conn.isAssigned())
                    conn.Dispose();
            }
        }

        /// <summary>
        /// A null unit passes through unchanged; a value is mapped by GetOneLowerOlcuBr.
        /// </summary>
        private JTOlcuBr? ReArrangeOlcuBrField(JTOlcuBr? pOlcuBirimi)
        {
            JTOlcuBr? retVal = pOlcuBirimi;
            if (pOlcuBirimi.HasValue)
            {
                retVal = GetOneLowerOlcuBr(pOlcuBirimi.Value);
            }
            return retVal;
        }

        /// <summary>
        /// Birinci maps to Yok and Ikinci maps to Birinci. Every other value is returned as it is.
        /// </summary>
        private JTOlcuBr GetOneLowerOlcuBr(JTOlcuBr pOlcuBirimi)
        {
            JTOlcuBr retVal = pOlcuBirimi;
            if (pOlcuBirimi == JTOlcuBr.Birinci)
                retVal = JTOlcuBr.Yok;
            else if (pOlcuBirimi == JTOlcuBr.Ikinci)
                retVal = JTOlcuBr.Birinci;

            return retVal;
        }
        /// <summary>
        /// Builds the full record from the COM object: header fields, then resources, then
        /// shrinkage details. Each list is created only when its count is above zero, otherwise it
        /// keeps the model's default.
        /// </summary>
        public TResult<ProductionFlow> GetInternalById()
        {
            ProductionFlowParam par = GetParam();

            NetOpenX50.UAK uak = null;
            ProductionFlow model = new ProductionFlow();
            try
            {
                uak = Auth.NKernel.yeniUAK(Auth.NSirket);

                uak.UAKOku(par.ProductionOrderNumber, par.ConfSiraNo);

                model.ToJson(uak);

                if (uak.UAKKaynakListCount > 0)
                {
                    model.UAKKaynakLists = new List<ProductionFlowResource>();
                    for (int i = 0; i < uak.UAKKaynakListCount; i++)
                    {
                        var uakKaynak = uak.UAKKaynakList[i];
                        ProductionFlowResource subModel = new ProductionFlowResource();
                        subModel.ToJson(uakKaynak);
                        model.UAKKaynakLists.Add(subModel);
                    }
                }

                var fdCnt = uak.FireDetayCount();
                if (fdCnt > 0)
                {
                    model.ShrinkageDetailList = new List<ShrinkageDetail>();
                    ShrinkageDetail submodel = null;
                    for (int i = 0; i < fdCnt; i++)
                    {
                        // Shrinkage details are fetched by index, from 0 up to the count read
                        // before the loop.
                        NetOpenX50.FireDetay fireDetay = uak.FireDetayGetir(i);
                        submodel = new ShrinkageDetail();
                        submodel.ToJson(fireDetay);
                        model.ShrinkageDetailList.Add(submodel);
                    }
                }
                return new TResult<ProductionFlow>(model, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<ProductionFlow>(ErrorHelper.ErrorCode.GeneralException, ex);
            }
            finally
            {
                DisposeComObject(uak);
            }
        }
        public TResult<ProductionFlow> PostInternal()
        {
            NetOpenX50.UAK uak = null;
            NetOpenX50.UAKKaynak uakKaynak = null;
            Conn cnn = null;
            try
            {
                uak = Auth.NKernel.yeniUAK(Auth.NSirket);
                cnn = this.GetConnection();
                bool iskyd = false;
                // Looks for the order number and sequence pair in UAKMAS to choose between editing
                // an existing record and creating a new one.
                using (var isHk = cnn.ReadDataAsDT("SELECT INCKEYNO FROM UAKMAS WHERE ISEMRINO='" + EscapeSqlValue(Data.IsEmriNo) + "' AND CONFSIRANO='" + EscapeSqlValue(Data.CONFSIRANO) + "'"))
                {
                    iskyd = isHk.Rows.Count > 0;
                }

                if (iskyd)
                {
                    uak.UAKOku(Data.IsEmriNo, Data.CONFSIRANO);
                    // Entries are removed from the highest index down, so each removal leaves the
                    // indexes still to be removed unchanged. The posted lists then replace the
                    // stored ones instead of being appended to them.
                    for (int k = uak.UAKKaynakListCount - 1; k >= 0; k--)
                    {
                        uak.UAKKaynakListRemove(k);
                    }

                    for (int k = uak.FireDetayCount() - 1; k >= 0; k--)
                    {
                        uak.FireDetaySil(k);
                    }
                }
                else
                {
                    // A new record receives only the order number here; its sequence number is
                    // known only after UAKKaydet.
                    uak.UAKYeniKayit(Data.IsEmriNo);
                }
                Data.ToCom(ref uak);
                if (Data.UAKKaynakLists.isAssigned())
                {
                    foreach (var item in Data.UAKKaynakLists)
                    {
                        uakKaynak = uak.UAKKaynakListAdd();
                        item.ToCom(ref uakKaynak);
                    }
                }
                if (Data.ShrinkageDetailList.isAssigned())
                {
                    foreach (var item in Data.ShrinkageDetailList)
                    {
                        // A missing quantity is sent as 0.
                        uak.FireDetayEkle(item.FireKodu, item.Miktar.GetValueOrDefault(0));
                    }
                }

                uak.UAKKaydet();
                // When the caller sent no sequence number, the one assigned on save is used to
                // build the key for the reload.
                if (!Data.CONFSIRANO.isAssigned())
                    Data.CONFSIRANO = uak.CONFSIRANO;

                this.Id = Data.IsEmriNo + ";" + Data.CONFSIRANO;
                // The reload creates its own UAK object and returns the stored record, not the
                // posted data.
                return GetInternalById();
            }
            catch (Exception ex)
            {
                return new TResult<ProductionFlow>(ErrorHelper.ErrorCode.GeneralException, ex);
            }
            finally
            {
                if (cnn.isAssigned())
                    cnn.Dispose();
                DisposeComObject(uak);
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal; for example, O'K
        /// becomes O''K. Null stays null, and string concatenation then writes it as an empty
        /// literal.
        /// </summary>
        private static string EscapeSqlValue(object value)
        {
            return value == null ? null : value.ToString().Replace("'", "''");
        }

        private ProductionFlowParam GetParam()
        {
            ProductionFlowParam par = new ProductionFlowParam();
            var dto = this.Params.Get("dto");
            // The exact type is compared, so a subclass of ProductionFlowParam is not used and the
            // Id path is taken instead.
            if (dto != null && dto.GetType() == typeof(ProductionFlowParam))
            {
                par = (ProductionFlowParam)dto;
            }
            else
            {
                // Id holds the key as "orderNumber;sequenceNumber". For example, "A100;2" splits
                // into ["A100", "2"] before being passed to SetParam.
                par.SetParam(Id.Split(';'));
            }
            return par;
        }

        public TResult<List<FinishedGoodsReceiptResult>> ProductionFlowToFinishedGoodsReceipt()
        {
            FinishedGoodsReceiptParam par = this.Params.Get("dto");
            NetOpenX50.UakToUsk uakToUsk = null;
            NetOpenX50.UretimSonuKayitPrm prm = null;
            var retVal = new List<FinishedGoodsReceiptResult>();
            try
            {
                uakToUsk = Auth.NKernel.yeniUakToUsk(Auth.NSirket);
                prm = new NetOpenX50.UretimSonuKayitPrmClass();
                par.ToCom(ref prm);
                // All receipts are produced by this single call, and the results are read back one
                // by one by index afterwards.
                uakToUsk.UretimSonuKayitlariOlustur(prm);

                int ttl = uakToUsk.UretimSonuKayitCount();
                for (int i = 0; i < ttl; i++)
                {
                    NetOpenX50.UretimSonuKayitSonuc uak = new NetOpenX50.UretimSonuKayitSonucClass();
                    uak = uakToUsk.UretimSonuKayitGetir(i);

                    FinishedGoodsReceiptResult m = new FinishedGoodsReceiptResult();
                    // The error list is created before mapping, so ToJson has a list to fill from
                    // the result.
                    m.HataStrList = new StrList();
                    m.ToJson(uak);
                    retVal.Add(m);
                }
                return new TResult<List<FinishedGoodsReceiptResult>>() { IsSuccessful = true, Data = retVal };
            }
            catch (Exception ex)
            {
                return new TResult<List<FinishedGoodsReceiptResult>>(ErrorHelper.ErrorCode.GeneralException, ex);
            }
            finally
            {
                DisposeComObject(uakToUsk);
            }
        }
    }
}
