/*
 * Exposes bank account transactions through list, read, create, update and delete operations. The
 * list runs a generated SQL query behind a single rights check. The other operations go through a
 * NetOpenX BankaHesTraAna COM object and find the record by its numeric OTOSIRANO, taken from Id.
 * Create and update store the saved record's number in Id and then call GetInternalById, so the
 * response shows the stored record.
 */
using static NetOpenX.Rest.Core.Helper.ErrorHelper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System;
using System.Collections.Generic;
using System.Data;
using Id = NetOpenX.Rest.Model.NetOpenX.BankAccountTransaction;

namespace NetOpenX.Rest.Dorlevel
{
    public class BankaHesapTraBll : BaseBll<Id>, IBaseBll<Id>
    {
        public BankaHesapTraBll(TaskParams prms) : base(prms) { }
        /// <summary>
        /// Banka hesap hareketleri listeleme
        /// </summary>
        /// <returns></returns>
        public TSelectData<Id> GetInternal()
        {
            var lst = new List<Id>();
            NetOpenX.Rest.Core.DB.Conn conn = null;
            try
            {
                // A missing right throws, and the catch turns it into a ServerError before any
                // connection is opened.
                CheckUserAuths(37, 10, TNXHakTipi.haktvAc);
                conn = GetConnection();
                // The generated query fills LastCountQuery, LastQuery and LastParameters, so it
                // must run before the two reads that use them.
                Query.GenerateSelectQuery(typeof(Id), "", true);

                int count = 0;

                var countDt = conn.ReadDataAsDT(Query.LastCountQuery, Query.LastParameters);
                // The first cell of the count query holds the total row count, which is returned
                // next to the page of rows.
                count = Convert.ToInt32(countDt.Rows[0][0]);

                var dt = conn.ReadDataAsDT(Query.LastQuery, Query.LastParameters);
                // Query.Copy() runs after both reads, so it does not change the queries they used.
                Query.Copy();
                Id model = null;
                foreach (DataRow rw in dt.Rows)
                {
                    model = new Id();
                    model.ToJson(rw);
                    lst.Add(model);
                }
                return new TSelectData<Id>(lst, Query.qpm, count);
            }
            catch (Exception e)
            {
                return new TSelectData<Id>(ErrorCode.ServerError, e);
            }
            finally
            {
                // conn is still null if the rights check or GetConnection threw, so Dispose runs
                // only when a connection exists.
                if (conn.isAssigned())
                {
                    conn.Dispose();
                }
            }
        }
        /// <summary>
        /// Banka hesap hareketleri response
        /// </summary>
        /// <returns></returns>
        public TResult<Id> GetInternalById()
        {
            BankaHesTraAna nobj = null;
            BankaHesTra baslog = null;
            var model = new Id();
            try
            {
                nobj = Auth.NKernel.yeniBankaHesTraAna(Auth.NSirket);
                // OTOSIRANO is put into the filter as a parsed long, so no quoting is needed. An
                // Id that does not parse becomes OTOSIRANO=0.
                if (nobj.kayitOku(TOkumaTipi.oABstrInd, $"OTOSIRANO={ToOtoSiraNo(Id)}"))
                {
                    // This second read happens only after the filtered read succeeded, and
                    // OkunanHesTra is checked after it.
                    nobj.kayitOku(TOkumaTipi.oABoslukYaz, "");

                    if (nobj.OkunanHesTra.isAssigned())
                    {
                        // The transaction read from the COM object is mapped onto the response
                        // model.
                        model.ToJson(nobj.OkunanHesTra);
                        return new TResult<Id>(model, Query.qpm);
                    }
                    else
                    {
                        throw new Exception("Okunan kayıtta hesap hareketi bulunamadı.");
                    }
                }
                else
                {
                    throw new Exception("Kayıt açılamadı.");
                }
            }
            catch (Exception e)
            {
                return new TResult<Id>(ErrorCode.ServerError, e);
            }
            finally
            {
                // Both COM references are released whether the read succeeded or threw.
                DisposeComObject(baslog);
                DisposeComObject(nobj);
            }
        }
        /// <summary>
        /// Banka hesap hareketleri ekleme
        /// </summary>
        /// <returns></returns>
        public TResult<Id> PostInternal()
        {
            BankaHesTraAna nobj = null;
            BankaHesTra baslog = null;
            try
            {
                nobj = Auth.NKernel.yeniBankaHesTraAna(Auth.NSirket);
                // When UseTrans is set, the object's own transaction support is switched off
                // before HareketKaydet.
                if (UseTrans)
                {
                    nobj.TransactSupport = false;
                }
                // HareketYeni gives a new transaction, ToCom fills it from the request, and
                // HareketKaydet saves it; the order matters, since saving comes last.
                baslog = nobj.HareketYeni();
                Data.ToCom(ref baslog);
                nobj.HareketKaydet();
                // OtoSiraNo is read after the save and becomes the Id that GetInternalById looks
                // up.
                Id = baslog.OtoSiraNo.ToString();
                return GetInternalById();
            }
            catch (Exception e)
            {
                return new TResult<Id>(ErrorCode.ServerError, e);
            }
            finally
            {
                DisposeComObject(nobj);
            }
        }
        /// <summary>
        /// Banka hesap hareketleri güncelleme
        /// </summary>
        /// <returns></returns>
        public TResult<Id> PutInternal()
        {
            BankaHesTraAna nobj = null;
            BankaHesTra baslog = null;
            try
            {
                nobj = Auth.NKernel.yeniBankaHesTraAna(Auth.NSirket);
                if (nobj.kayitOku(TOkumaTipi.oABstrInd, $"OTOSIRANO={ToOtoSiraNo(Id)}"))
                {
                    nobj.kayitOku(TOkumaTipi.oABoslukYaz, "");
                    if (nobj.OkunanHesTra.isAssigned())
                    {
                        baslog = nobj.OkunanHesTra;
                        // The request data overwrites the fields of the transaction that was read,
                        // and kayitDuzelt then saves it in place.
                        Data.ToCom(ref baslog);
                        nobj.kayitDuzelt();
                        // Id is reset from the saved record's OtoSiraNo before the record is read
                        // again.
                        Id = baslog.OtoSiraNo.ToString();
                        return GetInternalById();
                    }
                    else
                    {
                        throw new Exception("Okunan kayıtta hesap hareketi bulunamadı.");
                    }
                }
                else
                {
                    throw new Exception("Kayıt açılamadı.");
                }
            }
            catch (Exception e)
            {
                return new TResult<Id>(ErrorCode.ServerError, e);
            }
            finally
            {
                DisposeComObject(nobj);
            }
        }
        /// <summary>
        /// Banka hesap hareketleri silme
        /// </summary>
        /// <returns></returns>
        public TResult<string> DeleteInternal()
        {
            BankaHesTraAna nobj = null;
            var model = new Id();
            try
            {
                nobj = Auth.NKernel.yeniBankaHesTraAna(Auth.NSirket);
                // This uses the same numeric lookup as GetInternalById, so an Id that does not
                // parse targets OTOSIRANO=0.
                if (nobj.kayitOku(TOkumaTipi.oABstrInd, "OTOSIRANO=" + ToOtoSiraNo(Id)))
                {
                    nobj.kayitOku(TOkumaTipi.oABoslukYaz, "");
                    if (nobj.OkunanHesTra.isAssigned())
                    {
                        nobj.kayitSil();
                        model.ToJson(nobj.OkunanHesTra);
                        // A successful delete returns an empty string as its data.
                        return new TResult<string> { Data = "" };
                    }
                    else
                    {
                        throw new Exception("Okunan kayıtta hesap hareketi bulunamadı.");
                    }
                }
                else
                {
                    throw new Exception("Kayıt açılamadı.");
                }
            }
            catch (Exception e)
            {
                return new TResult<string>(ErrorCode.ServerError, e);
            }
            finally
            {
                DisposeComObject(nobj);
            }
        }

        /// <summary>
        /// TryParse leaves 0 when parsing fails, so "42" gives 42, while "abc", "" and null all
        /// give 0.
        /// </summary>
        private static long ToOtoSiraNo(string id)
        {
            long value;
            long.TryParse(id, out value);
            return value;
        }
    }
}
