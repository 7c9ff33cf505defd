/*
 * Serves company information as a read-only resource built from SQL queries. There is no COM
 * object and no permission check. GetInternal returns a page of rows together with a separate
 * total count, and GetInternalById returns the single row matching Id. Every write operation
 * returns UPDATE_FAILED without touching data. The connection is opened per call and disposed in
 * finally, and errors are caught and returned as FETCH_FAILED results.
 */
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.DB;
using System;
using System.Collections.Generic;
using System.Data;

namespace NetOpenX.Rest.Dorlevel
{
    public class SirketBll : BaseBll<CompaniesInfo>, IBaseBll<CompaniesInfo>
    {
        public SirketBll(TaskParams prms) : base(prms)
        {

        }

        public TSelectData<CompaniesInfo> GetInternal()
        {
            List<CompaniesInfo> AllQueryValues = new List<CompaniesInfo>();
            Conn Conn = null;
            try
            {
                Conn = GetConnection();

                Query.GenerateSelectQuery(typeof(CompaniesInfo), "", true);
                int totalCount = 0;
                // The total is read from the first cell of the count query before the page itself
                // is read. It reflects all matches, not the page size.
                totalCount = Convert.ToInt32(Conn.ReadDataAsDT(Query.LastCountQuery, Query.LastParameters).Rows[0][0]);
                DataTable dt = Conn.ReadDataAsDT(Query.LastQuery, Query.LastParameters);
                // Copy runs after both queries have been read from LastCountQuery, LastQuery and
                // LastParameters.
                Query.Copy();
                CompaniesInfo pqfrm = null;
                // Each row is mapped directly with no filtering, so the list length equals the
                // number of rows returned.
                foreach (DataRow jdata in dt.Rows)
                {
                    pqfrm = new CompaniesInfo();
                    pqfrm.ToJson(jdata);

                    AllQueryValues.Add(pqfrm);
                }
                return new TSelectData<CompaniesInfo>(AllQueryValues, Query.qpm, totalCount);
            }
            catch (Exception ex)
            {
                return new TSelectData<CompaniesInfo>(ErrorHelper.ErrorCode.FETCH_FAILED, ex);
            }
            finally
            {
                if (Conn != null) Conn.Dispose();
            }

        }
        public TResult<CompaniesInfo> GetInternalById()
        {
            Conn Conn = null;
            try
            {
                CompaniesInfo Pqfrm = null;
                Conn = GetConnection();
                Query.GenerateSingleQuery(typeof(CompaniesInfo), Id);
                using (DataSet ds = Conn.ReadDataAsDS(Query.LastQuery, Query.LastParameters))
                {
                    // A result with no tables or no rows leaves Pqfrm null. That null is returned
                    // inside a result whose IsSuccessful flag is left as the constructor sets it.
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        DataRow jdata = ds.Tables[0].Rows[0];

                        Pqfrm = new CompaniesInfo();
                        Pqfrm.ToJson(jdata);
                    }
                }


                return new TResult<CompaniesInfo>(Pqfrm, Query.qpm);
            }
            catch (Exception exc)
            {
                return new TResult<CompaniesInfo>(ErrorHelper.ErrorCode.FETCH_FAILED, exc);
            }
            finally
            {
                // The isAssigned check keeps disposal from running when GetConnection threw before
                // Conn was set.
                if (Conn.isAssigned()) Conn.Dispose();
            }

        }
        /// <summary>
        /// Post, Put, Patch and Delete all return UPDATE_FAILED, even for insert and delete.
        /// </summary>
        public TResult<CompaniesInfo> PostInternal()
        {
            return new TResult<CompaniesInfo>(ErrorHelper.ErrorCode.UPDATE_FAILED);
        }
        public TResult<CompaniesInfo> PutInternal()
        {
            return new TResult<CompaniesInfo>(ErrorHelper.ErrorCode.UPDATE_FAILED);
        }

        public TResult<CompaniesInfo> PatchInternal()
        {
            return new TResult<CompaniesInfo>(ErrorHelper.ErrorCode.UPDATE_FAILED);
        }

        public TResult<string> DeleteInternal()
        {
            return new TResult<string>(ErrorHelper.ErrorCode.UPDATE_FAILED);
        }
    }
}
