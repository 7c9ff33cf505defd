/*
 * Reads, lists, creates and deletes finished-goods production receipts. Single-record reads,
 * writes and deletes go through the NetOpenX Uretim COM object, while listing runs generated SQL
 * over a pooled connection. Listing can optionally expand each row by calling GetInternalById,
 * which depends on the shared Id field. For that reason the callers set Id immediately before the
 * call. PostInternal ends by re-reading the saved record, so a create returns the same shape as a
 * read. Every path converts exceptions into failed results with Operation_Unsuccessfull.
 */
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using System.Threading.Tasks;
using static NetOpenX.Rest.Core.Helper.ErrorHelper;

namespace NetOpenX.Rest.Dorlevel
{
    public class USKBll : BaseBll<FinishedGoodsReceipt>, IBaseBll<FinishedGoodsReceipt>
    {
        public USKBll(TaskParams prms) : base(prms)
        {
        }

        public TResult<string> DeleteInternal()
        {
            NetOpenX50.Uretim uretim = null;
            FinishedGoodsReceiptParam receipt = Params.Get("dto");
            try
            {
                uretim = Auth.NKernel.yeniUretim(Auth.NSirket);
                if (UseTrans)
                    uretim.TransactSupport = false;
                if (uretim.isAssigned())
                {
                    // A non-numeric Id leaves keyNo at 0, so the filter becomes "INCKEYNO=0". The
                    // read below then finds nothing and the not-found exception is raised with the
                    // original Id text.
                    int.TryParse(this.Id, out int keyNo);
                    // Reading is two-step: this call only sets the key filter, and the following
                    // oktKayitGetir call fetches the record and reports whether it exists.
                    uretim.kayitOku(NetOpenX50.TOkumaTipi.oktKeyNoIleGetir, "INCKEYNO=" + keyNo);
                    if(uretim.kayitOku(NetOpenX50.TOkumaTipi.oktKayitGetir))
                        uretim.kayitSil();
                    else
                        throw new Exception($"INCKEYNO değeri '{this.Id}' olan bir kayıt bulunamamıştır.");
                }

                return new TResult<string>
                {
                    Data = "",
                    IsSuccessful = true
                };
            }
            catch (Exception ex)
            {
                return new TResult<string>(ErrorCode.Operation_Unsuccessfull, ex);
            }
            finally
            {
                DisposeComObject(uretim);
            }
        }

        public TSelectData<FinishedGoodsReceipt> GetInternal()
        {
            var UskList = new List<FinishedGoodsReceipt>();
            Conn conn = null;
            try
            {
                // Read permission on the INC data type is checked before any connection is opened.
                // A failure here leaves conn null, which is why the finally block tests it.
                CheckUserAuths((int)DataType.INC, (int)UserAuthType.Read);
                conn = GetConnection();
                string query = Query.GenerateSelectQuery(typeof(FinishedGoodsReceipt), "", true);
                var count = 0;
                // The count query runs first with the same parameters, and its first cell becomes
                // the total reported alongside the page of rows.
                var dat = conn.ReadDataAsDT(Query.LastCountQuery, Query.LastParameters);
                count = Convert.ToInt32(dat.Rows[0][0]);
                var dt = conn.ReadDataAsDT(Query.LastQuery, Query.LastParameters);
                Query.Copy();
                FinishedGoodsReceipt x = null;
                foreach (DataRow item in dt.Rows)
                {
                    x = new FinishedGoodsReceipt();
                    x.ToJson(item);
                    UskList.Add(x);
                }

                // Full expansion replaces each summary row with the complete record, including
                // shrinkage details, from GetInternalById.
                if (Query.qpm.IsExpandLevelFull)
                {
                    object LockerCode = new object();
                    Parallel.ForEach(UskList, (receipt) =>
                    {
                        TResult<FinishedGoodsReceipt> tr;
                        // GetInternalById reads the shared Id field, so setting Id and calling it
                        // must happen under one lock. In practice this runs the lookups one at a
                        // time.
                        lock (LockerCode)
                        {
                            Id = receipt.IncKeyNo.ToString();
                            tr = this.GetInternalById();
                        }
                        // A failed lookup returns a result whose Data is unset, and in that case
                        // the summary row is left in place.
                        if (tr.isAssigned() && tr.Data.isAssigned())
                        {
                            lock (LockerCode)
                            {
                                // List<T> is not thread-safe, so the index lookup and replacement
                                // are also done under the lock.
                                var ind = UskList.FindIndex((i) => i.IncKeyNo == receipt.IncKeyNo);
                                UskList[ind] = tr.Data;
                            }

                        }
                    });
                }

                return new TSelectData<FinishedGoodsReceipt>(UskList, Query.qpm, count);
            }
            catch (Exception ex)
            {
                return new TSelectData<FinishedGoodsReceipt>(ErrorCode.Operation_Unsuccessfull, ex);
            }
            finally
            {
                if (conn.isAssigned())
                    conn.Dispose();
            }
        }

        public TResult<FinishedGoodsReceipt> GetInternalById()
        {
            NetOpenX50.Uretim uretim = null;
            FinishedGoodsReceipt receipt = new FinishedGoodsReceipt();
            try
            {
                uretim = Auth.NKernel.yeniUretim(Auth.NSirket);
                int.TryParse(Id, out int keyNo);
                uretim.kayitOku(NetOpenX50.TOkumaTipi.oktKeyNoIleGetir, $"INCKEYNO = '{keyNo}'");
                if (!uretim.kayitOku(NetOpenX50.TOkumaTipi.oktKayitGetir))
                    throw new Exception($"INCKEYNO değeri '{this.Id}' olan bir kayıt bulunamamıştır.");
                receipt.ToJson(uretim);

                // The list is always created, so a receipt without shrinkage entries returns an
                // empty list rather than null.
                receipt.ShrinkageDetailList = new List<ShrinkageDetail>();
                if(uretim.FireDetayCount()>0)
                {
                    ShrinkageDetail fd = null;
                    for (int i = 0; i < uretim.FireDetayCount(); i++)
                    {
                        var fdAdd = uretim.FireDetayGetir(i);

                        fd = new ShrinkageDetail();
                        fd.ToJson(fdAdd);
                        receipt.ShrinkageDetailList.Add(fd);
                    }
                }

                // Query.qpm is passed along with the record. When called from GetInternal, it
                // carries the options copied by Query.Copy.
                return new TResult<FinishedGoodsReceipt>(receipt, Query.qpm);
            }
            catch (Exception ex)
            {

                return new TResult<FinishedGoodsReceipt>(ErrorCode.Operation_Unsuccessfull, ex);
            }
            finally
            {
                DisposeComObject(uretim);
            }
        }

        public TResult<FinishedGoodsReceipt> PostInternal()
        {
            NetOpenX50.Uretim uretim = null;
            try
            {
                uretim = Auth.NKernel.yeniUretim(Auth.NSirket);
                Data.ToCom(ref uretim);

                NetOpenX50.TUretSonDepo uDepo = NetOpenX50.TUretSonDepo.urs_lot_depo_kullanilir;
                // Only urs_lot_depo_kullanilir maps to itself. Any other JTUretSonDepo value
                // selects the parameter-defined warehouse.
                if (Data.UretSonDepo == Model.Enums.JTUretSonDepo.urs_lot_depo_kullanilir)
                    uDepo = NetOpenX50.TUretSonDepo.urs_lot_depo_kullanilir;
                else
                    uDepo = NetOpenX50.TUretSonDepo.urs_parametre_gecerlioldugu_depo_kullanilir;

                // Shrinkage entries are attached before kayitYeni so they are saved with the
                // record, and a null Miktar is sent as 0.
                if (Data.ShrinkageDetailList.HasItems())
                {
                    foreach (var item in Data.ShrinkageDetailList)
                    {
                        uretim.FireDetayEkle(item.FireKodu, item.Miktar.GetValueOrDefault(0));
                    }
                }

                uretim.kayitYeni();
                // Completes the production run for the receipt number, using the chosen warehouse
                // rule and the two flags for semi-finished stock usage and cost multiplication.
                uretim.kayitFisNoIleUretimSonu(Data.UretSon_FisNo, uDepo, Data.YariMamuldeStokKullan, Data.MaliyetlerCarpilsin);
                Data.ToJson(uretim);
                // IncKeyNo is filled in by the ToJson copy back from the saved object. Re-reading
                // by that key returns the stored receipt; the re-read opens its own Uretim object
                // before this one is disposed in finally.
                Id = Data.IncKeyNo.ToString();
                return GetInternalById();
            }
            catch (Exception ex)
            {
                return new TResult<FinishedGoodsReceipt>(ErrorCode.Operation_Unsuccessfull, ex);
            }
            finally
            {
                DisposeComObject(uretim);
            }
        }
    }
}
