/*
 * Exposes operations on a stock counting processing record through a NetOpenX50 COM object created
 * from the kernel and company held in Auth. Delete, get-by-id, process and cancel each resolve an
 * identifier with GetParam, load the record with SayimIslemeYukle and then call one COM action. A
 * false result and any exception both come back as a TResult with OperationFailed_102. GetInternal
 * lists records straight from the database with a generated select query and a count query. Post
 * saves the request Data, stores IslemNo in Id and reuses GetInternalById to return the saved
 * record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using NetOpenX50;

namespace NetOpenX.Rest.Dorlevel
{
    public class StokSayimIslemeBll : BaseBll<ItemCountingProcessing>, IBaseBll<ItemCountingProcessing>
    {
        /// <summary>
        /// Only hands the task parameters to the base class; Auth, Params, Data, Id and Query used
        /// below are not set in this class.
        /// </summary>
        public StokSayimIslemeBll(TaskParams prms) : base(prms)
        {

        }

        public TResult<string> DeleteInternal()
        {
            // Starts as null so the finally block can pass it to DisposeComObject even when
            // creating it throws.
            StokSayimIsleme sayimIsleme = null;
            try
            {
                string ID = GetParam();
                sayimIsleme = Auth.NKernel.yeniStokSayimIsleme(Auth.NSirket);
                // When the kernel gives back no object, control falls through to the throw below.
                if (sayimIsleme.isAssigned())
                {
                    sayimIsleme.SayimIslemeYukle(ID);
                    // A false return from Sil also reaches the throw, so a missing object and a
                    // failed delete get the same message and error code.
                    if (sayimIsleme.Sil())
                    {
                        return new TResult<string>() { Data = "", IsSuccessful = true };
                    }
                }
                throw new Exception("Silme işlemi başarısız.");
            }
            catch (Exception ex)
            {
                // Every exception, including the one thrown above, becomes an OperationFailed_102
                // result instead of escaping to the caller.
                return new TResult<string>(ErrorHelper.ErrorCode.OperationFailed_102, ex);
            }
            finally
            {
                DisposeComObject(sayimIsleme);
            }
        }

        public TSelectData<ItemCountingProcessing> GetInternal()
        {
            List<ItemCountingProcessing> result = new List<ItemCountingProcessing>();
            Conn connection = null;
            try
            {
                // The permission check runs before any connection is opened, so a refused user
                // never touches the database.
                CheckUserAuths(4, 361, TNXHakTipi.Gor);
                connection = GetConnection();
                Query.GenerateSelectQuery(typeof(ItemCountingProcessing), "", true);
                int count = 0;

                // The total comes from the first cell of the count query. If that query returns no
                // rows, indexing throws and the call ends as OperationFailed_102.
                count = Convert.ToInt32(connection.ReadDataAsDT(Query.LastCountQuery, Query.LastParameters).Rows[0][0]);

                DataTable dt = connection.ReadDataAsDT(Query.LastQuery, Query.LastParameters);
                Query.Copy();
                ItemCountingProcessing item = null;
                // Each data row becomes one item, so result.Count can be smaller than count when
                // the select query limits the rows.
                foreach (DataRow row in dt.Rows)
                {
                    item = new ItemCountingProcessing();
                    item.ToJson(row);
                    result.Add(item);
                }

                return new TSelectData<ItemCountingProcessing>(result, Query.qpm, count);
            }
            catch (Exception ex)
            {
                return new TSelectData<ItemCountingProcessing>(ErrorHelper.ErrorCode.OperationFailed_102, ex);
            }
            finally
            {
                // The connection is disposed only when it was assigned, which covers failures
                // before GetConnection returned.
                if (connection.isAssigned())
                {
                    connection.Dispose();
                }
            }
        }

        public TResult<ItemCountingProcessing> GetInternalById()
        {
            StokSayimIsleme sayimIsleme = null;
            var result = new ItemCountingProcessing();

            try
            {
                string ID = GetParam();
                sayimIsleme = Auth.NKernel.yeniStokSayimIsleme(Auth.NSirket);
                if (sayimIsleme.isAssigned())
                {
                    sayimIsleme.SayimIslemeYukle(ID);
                    // The response is filled from the loaded COM object, not from a database row.
                    result.ToJson(sayimIsleme);
                    return new TResult<ItemCountingProcessing>(result);
                }
                throw new Exception("Kayıt bulunamadı");
            }
            catch (Exception ex)
            {
                return new TResult<ItemCountingProcessing>(ErrorHelper.ErrorCode.OperationFailed_102, ex);
            }
            finally
            {
                DisposeComObject(sayimIsleme);
            }
        }

        public TResult<ItemCountingProcessing> PatchInternal()
        {
            // Patch is not supported and always returns ActionNotSupported_103.
            return new TResult<ItemCountingProcessing>(ErrorHelper.ErrorCode.ActionNotSupported_103);
        }

        public TResult<ItemCountingProcessing> PostInternal()
        {
            StokSayimIsleme sayimIsleme = null;
            try
            {
                sayimIsleme = Auth.NKernel.yeniStokSayimIsleme(Auth.NSirket);
                // Copies the request Data onto the new COM object before it is saved.
                Data.ToCom(ref sayimIsleme);
                if (sayimIsleme.Kaydet())
                {
                    // GetInternalById resolves its identifier through GetParam, which uses this Id
                    // only when the dto parameter is missing or is not a string.
                    Id = sayimIsleme.IslemNo;
                    // The nested call creates and disposes its own COM object; this one is still
                    // released by the finally below.
                    return GetInternalById();
                }
                throw new Exception("Stok sayım girişi kaydı başarısız");
            }
            catch (Exception ex)
            {
                return new TResult<ItemCountingProcessing>(ErrorHelper.ErrorCode.OperationFailed_102, ex);
            }
            finally
            {
                DisposeComObject(sayimIsleme);
            }
        }

        public TResult<ItemCountingProcessing> PutInternal()
        {
            // Put is rejected in the same way as Patch.
            return new TResult<ItemCountingProcessing>(ErrorHelper.ErrorCode.ActionNotSupported_103);
        }

        private string GetParam()
        {
            dynamic IDParam = Params.Get("dto");
            // Example: if dto is "42", "42" is used. If dto is missing or holds a non-string
            // value, the Id from the base class is used.
            var result = (IDParam != null && IDParam.GetType() == typeof(string)) ? (string)IDParam : Id;
            return result;
        }

        public TResult<bool> ProcessToItemTransactions()
        {
            StokSayimIsleme sayimIsleme = null;
            try
            {
                string ID = GetParam();
                sayimIsleme = Auth.NKernel.yeniStokSayimIsleme(Auth.NSirket);
                if (sayimIsleme.isAssigned())
                {
                    sayimIsleme.SayimIslemeYukle(ID);
                    // SayimiIsle must return true for the result to carry Data true; false leads
                    // to the throw below.
                    if (sayimIsleme.SayimiIsle())
                    {
                        return new TResult<bool>() { Data = true, IsSuccessful = true };
                    }
                }
                throw new Exception("Sayım işleme başarısız.");
            }
            catch (Exception ex)
            {
                return new TResult<bool>(ErrorHelper.ErrorCode.OperationFailed_102, ex);
            }
            finally
            {
                DisposeComObject(sayimIsleme);
            }
        }

        public TResult<bool> ProcessToItemTransactionsCancelation()
        {
            StokSayimIsleme sayimIsleme = null;
            try
            {
                string ID = GetParam();
                sayimIsleme = Auth.NKernel.yeniStokSayimIsleme(Auth.NSirket);
                if (sayimIsleme.isAssigned())
                {
                    sayimIsleme.SayimIslemeYukle(ID);
                    // SayimIslemeIptali works on the record loaded just above; a false return is
                    // reported with the same error code as a thrown exception.
                    if (sayimIsleme.SayimIslemeIptali())
                    {
                        return new TResult<bool>() { Data = true, IsSuccessful = true };
                    }
                }
                throw new Exception("Sayım işleme iptali başarısız.");
            }
            catch (Exception ex)
            {
                return new TResult<bool>(ErrorHelper.ErrorCode.OperationFailed_102, ex);
            }
            finally
            {
                DisposeComObject(sayimIsleme);
            }
        }
    }
}
