/*
 * Serves work-flow records through the shared business-class contract, supporting only listing and
 * creation; every other operation answers NotSupported. Listing reads rows through a database
 * connection, while creation goes through a kernel COM object. Both catch exceptions and turn them
 * into error results instead of throwing.
 */
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System;
using System.Collections.Generic;

namespace NetOpenX.Rest.Dorlevel
{
    public class WFTObjectBll : BaseBll<WorkFlow>, IBaseBll<WorkFlow>
    {
        public WFTObjectBll(TaskParams prms) : base(prms) { }

        public TSelectData<WorkFlow> GetInternal()
        {
            List<WorkFlow> dtos = new List<WorkFlow>();
            Conn conn = null;
            try
            {
                // Runs before any connection opens, so a refused user leaves conn null and
                // receives a GetFailed error from the catch block.
                CheckUserAuths(38, 3, TNXHakTipi.yetki_Izle);

                conn = GetConnection();
                Query.GenerateSelectQuery(typeof(WorkFlow), "", true);
                // GenerateSelectQuery fills LastCountQuery, LastQuery and LastParameters; the
                // count query's first cell becomes the total reported alongside the returned rows.
                int recordsCount = Convert.ToInt32(conn.ReadDataAsDT(Query.LastCountQuery, Query.LastParameters).Rows[0][0]);

                foreach (var item in conn.ReadDataAsDT(Query.LastQuery, Query.LastParameters).Rows)
                {
                    WorkFlow dto = new WorkFlow();
                    // Each DataRow is mapped into a fresh WorkFlow through its ToJson overload.
                    dto.ToJson((System.Data.DataRow)item);

                    dtos.Add(dto);
                }
                return new TSelectData<WorkFlow>(dtos, Query.qpm, recordsCount);
            }
            catch (Exception ex)
            {
                return new TSelectData<WorkFlow>(ErrorHelper.ErrorCode.GetFailed_InternalError, ex);
            }
            finally
            {
                // Runs on success and failure alike, releasing the connection when one was
                // obtained.
                if (conn.isAssigned()) conn.Dispose();
            }
        }

        public TResult<WorkFlow> GetInternalById()
        {
            return new TResult<WorkFlow>(ErrorHelper.ErrorCode.NotSupported, null);
        }

        public TResult<WorkFlow> PostInternal()
        {
            WFTObject com = null;
            try
            {
                com = Auth.NKernel.yeniIsAkis(Auth.NSirket);
                if (UseTrans) com.TransactSupport = false;

                // Order matters: request data is copied into the COM object, Calistir runs it,
                // kayitDuzelt follows, and only then is the object's state read back into the
                // reply DTO.
                Data.ToCom(ref com);
                com.Calistir();
                com.kayitDuzelt();

                WorkFlow dto = new WorkFlow();
                dto.ToJson(com);

                return new TResult<WorkFlow>(dto, Query.qpm);
            }
            catch (Exception ex)
            {
                return new TResult<WorkFlow>(ErrorHelper.ErrorCode.PostFailed_InternalError, ex);
            }
            finally
            {
                // The COM object is released whether the post succeeded or failed.
                DisposeComObject(com);
            }
        }

        public TResult<WorkFlow> PutInternal()
        {
            return new TResult<WorkFlow>(ErrorHelper.ErrorCode.NotSupported, null);
        }

        public TResult<WorkFlow> PatchInternal()
        {
            return new TResult<WorkFlow>(ErrorHelper.ErrorCode.NotSupported, null);
        }

        public TResult<string> DeleteInternal()
        {
            return new TResult<string>(ErrorHelper.ErrorCode.NotSupported, null);
        }
    }
}
