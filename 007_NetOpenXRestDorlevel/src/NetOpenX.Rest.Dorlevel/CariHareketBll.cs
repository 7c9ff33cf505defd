/*
 * Serves account transactions to a REST layer. Lists come from a paged SQL query. Single reads,
 * creates, updates and deletes go through the NetOpenX CariHareket COM component, which locates a
 * record by the INC_KEY_NUMBER filter that KeyFilter builds from Id. A lookup that finds nothing
 * returns an unsuccessful result with null data instead of an error, while exceptions become
 * ServerError results. The component is released in each finally block.
 */
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System;
using System.Collections.Generic;
using System.Data;
using static NetOpenX.Rest.Core.Helper.ErrorHelper;

namespace NetOpenX.Rest.Dorlevel
{
    public class CariHareketBll : BaseBll<ARPTransactions>, IBaseBll<ARPTransactions>
    {
        public CariHareketBll(TaskParams prms) : base(prms)
        {
        }



        /// <summary>
        /// Runs a count query and then a page query with the same parameters, mapping each row
        /// directly to one ARPTransactions with no further queries.
        /// </summary>
        public TSelectData<ARPTransactions> GetInternal()
        {
            List<ARPTransactions> data = new List<ARPTransactions>();
            Core.DB.Conn conn = null;
            try
            {
                CheckUserAuths(5, 9, TNXHakTipi.nht_Tutar);
                conn = GetConnection();
                Query.GenerateSelectQuery(typeof(ARPTransactions), "", true);
                int count = Convert.ToInt32(conn.ReadDataAsDT(Query.LastCountQuery, Query.LastParameters).Rows[0][0]);
                DataTable ls = conn.ReadDataAsDT(Query.LastQuery, Query.LastParameters);

                foreach (DataRow row in ls.Rows)
                {
                    ARPTransactions item = new ARPTransactions();
                    item.ToJson(row);
                    data.Add(item);
                }
                return new TSelectData<ARPTransactions>(data, Query.qpm, count);
            }
            catch (System.Exception ex)
            {
                return new TSelectData<ARPTransactions>(ErrorCode.ServerError, ex);
            }
            finally
            {
                if (conn.isAssigned())
                {
                    conn.Dispose();
                }
            }
        }

        /// <summary>
        /// Reads one transaction through the COM component. Unlike GetInternal, it makes no rights
        /// check.
        /// </summary>
        public TResult<ARPTransactions> GetInternalById()
        {
            CariHareket bilesen = null;

            ARPTransactions data = new ARPTransactions();
            try
            {
                bilesen = Auth.NKernel.yeniCariHareket(Auth.NSirket);
                // The filtered read reports whether the key exists, and the oktSonrakiKayit read
                // follows it before the values are copied.
                if (bilesen.kayitOku(TOkumaTipi.oktTekilEdit, KeyFilter()))
                {
                    bilesen.kayitOku(TOkumaTipi.oktSonrakiKayit);

                    data.ToJson(bilesen);

                    return new TResult<ARPTransactions>(data, Query.qpm);
                }
                // An unknown key returns IsSuccessful false with null data rather than a
                // ServerError.
                return new TResult<ARPTransactions>(null, Query.qpm) { IsSuccessful = false };
            }
            catch (System.Exception ex)
            {
                return new TResult<ARPTransactions>(ErrorCode.ServerError, ex);
            }
            finally
            {
                DisposeComObject(bilesen);
            }
        }

        public TResult<ARPTransactions> PostInternal()
        {
            CariHareket bilesen = null;

            ARPTransactions data = new ARPTransactions();
            try
            {
                bilesen = Auth.NKernel.yeniCariHareket(Auth.NSirket);
                if (UseTrans)
                {
                    bilesen.TransactSupport = false;
                }

                // The request is copied onto the component and saved. The component is then read
                // back into a new object, so the response reflects the saved state.
                Data.ToCom(ref bilesen);
                bilesen.kayitYeni();
                data.ToJson(bilesen);
                return new TResult<ARPTransactions>(data, Query.qpm);
            }
            catch (System.Exception ex)
            {
                return new TResult<ARPTransactions>(ErrorCode.ServerError, ex);
            }
            finally
            {
                DisposeComObject(bilesen);
            }
        }

        public TResult<ARPTransactions> PutInternal()
        {
            CariHareket bilesen = null;

            ARPTransactions data = new ARPTransactions();
            try
            {
                bilesen = Auth.NKernel.yeniCariHareket(Auth.NSirket);
                if (UseTrans)
                {
                    bilesen.TransactSupport = false;
                }

                if (bilesen.kayitOku(TOkumaTipi.oktTekilEdit, KeyFilter()))
                {
                    bilesen.kayitOku(TOkumaTipi.oktSonrakiKayit);

                    // ToComUpdated copies the request onto the located record before kayitDuzelt
                    // saves it.
                    Data.ToComUpdated(ref bilesen);
                    bilesen.kayitDuzelt();

                    data.ToJson(bilesen);
                    return new TResult<ARPTransactions>(data, Query.qpm);
                }

                return new TResult<ARPTransactions>(null, Query.qpm) { IsSuccessful = false };
            }
            catch (System.Exception ex)
            {
                return new TResult<ARPTransactions>(ErrorCode.ServerError, ex);
            }
            finally
            {
                DisposeComObject(bilesen);
            }
        }

        public TResult<string> DeleteInternal()
        {
            CariHareket cariHrk = null;
            try
            {
                cariHrk = Auth.NKernel.yeniCariHareket(Auth.NSirket);
                if (UseTrans)
                {
                    cariHrk.TransactSupport = false;
                }

                if (cariHrk.kayitOku(TOkumaTipi.oktTekilEdit, KeyFilter()))
                {
                    cariHrk.kayitOku(TOkumaTipi.oktSonrakiKayit);
                    cariHrk.kayitSil();

                    // A successful delete returns an empty string as data.
                    return new TResult<string>("", Query.qpm);
                }

                return new TResult<string>(null, Query.qpm) { IsSuccessful = false };

            }
            catch (System.Exception ex)
            {
                return new TResult<string>(ErrorCode.ServerError, ex);
            }
            finally
            {
                DisposeComObject(cariHrk);
            }
        }

        /// <summary>
        /// Builds the record filter from Id. Because only a parsed long is inserted, no quoting is
        /// needed. For example, "1523" gives INC_KEY_NUMBER=1523, while a null or non-numeric Id
        /// gives "1=0", which no row satisfies, so the lookups above find nothing.
        /// </summary>
        private string KeyFilter()
        {
            long key;
            if (long.TryParse(Convert.ToString(Id), out key))
            {
                return $"INC_KEY_NUMBER={key}";
            }
            return "1=0";
        }


    }
}
