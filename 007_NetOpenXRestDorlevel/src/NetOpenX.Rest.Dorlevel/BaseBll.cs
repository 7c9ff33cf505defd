/*
 * Holds the shared request state and helpers for the Dorlevel business classes. The constructor
 * takes query, id, auth and dto from the TaskParams bag, and sets UseTrans when the query carries
 * a TransactionId. ConnectionString is rebuilt from the company's DB connection parameters on each
 * read, with the user and password taken from the service's credentials. GetConnection pairs that
 * string with the auth's database type. The default operation methods return NotImplemented
 * results, and DisposeComObject releases COM wrappers and passes over other objects.
 */
using System;
using System.Runtime.InteropServices;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.OAuth;
using static NetOpenX.Rest.Core.Models.ServiceParams;
using NetOpenX.Rest.Utils;
using NetOpenX50;

namespace NetOpenX.Rest.Dorlevel
{
    public class BaseBll<T>
    {
        public QueryManager Query { set; get; }

        public TaskParams Params { set; get; }

        public OAuthItem Auth { get; set; }

        public string Id { get; set; }

        public T Data { get; set; }

        public string ConnectionString
        {
            // This is computed on every access, so each read reflects the current Auth and service
            // parameters.
            get { return generateDBConn(); }
        }

        public bool UseTrans { get; set; }

        public DorlevelLog Log { get; } = new DorlevelLog();

        public BaseBll(TaskParams prms)
        {
            Params = prms;
            Query = prms.Get("query");
            Id = prms.Get("id");
            UseTrans = Query.qpm.TransactionId.isAssigned();
            Auth = prms.Get("auth");
            dynamic dto = prms.Get("dto");
            // The runtime type must match T exactly, so a null dto or one of a derived type leaves
            // Data at its default.
            if (dto != null && dto.GetType() == typeof(T))
            {
                Data = dto;
            }
        }

        public Conn GetConnection()
        {
            return new Conn(ConnectionString, Auth.DbType, Auth);
        }

        private string generateDBConn()
        {
            string result = "";

            bool first = true;
            // For example, "Server=s;User ID=u;Database=d" splits into three items, and only the
            // second is swapped, giving "Server=s;User ID=svc;Database=d;Password=pw".
            var conParams = Auth.NSirket.DBConnectionParams.Split(';');
            SSODBConnectionParams serviceconParams = ServiceParamManager.Self.Param.GetConnection();
            foreach (string item in conParams)
            {
                // The first flag puts a semicolon between items but never before the first one.
                if (first)
                    first = false;
                else
                    result += ";";

                // Uppercasing with the English culture makes the match case-insensitive without
                // depending on the thread's culture, and any item containing USER ID is replaced
                // whatever its value.
                if (item.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("en")).Contains("USER ID"))
                {
                    result += string.Format("User ID={0}", serviceconParams.DbUserName);
                    continue;
                }
                result += item;
            }
            // The service password is always appended as the last item.
            result += string.Format(";Password={0}", serviceconParams.DBPassword);
            return result;

        }

        protected void DisposeComObject(object item)
        {
            // A null item is ignored.
            if (item.isAssigned())
            {
                if (Marshal.IsComObject(item)) // ERP'nin yerine geçen nesneler COM nesnesi değildir
                    Marshal.ReleaseComObject(item);
                item = null;
            }
        }

        // IBaseBll<T> işlemlerinden bir Bll'in yazmadıkları: "Not Implemented." sonucu
        public TSelectData<T> GetInternal() => new TSelectData<T>(ErrorHelper.ErrorCode.NotImplemented);
        public TResult<T> GetInternalById() => new TResult<T>(ErrorHelper.ErrorCode.NotImplemented);
        public TResult<T> PostInternal() => new TResult<T>(ErrorHelper.ErrorCode.NotImplemented);
        public TResult<T> PutInternal() => new TResult<T>(ErrorHelper.ErrorCode.NotImplemented);
        public TResult<T> PatchInternal() => new TResult<T>(ErrorHelper.ErrorCode.NotImplemented);
        public TResult<string> DeleteInternal() => new TResult<string>(ErrorHelper.ErrorCode.NotImplemented);

        /// <summary>
        /// The check is skipped entirely when Auth is not assigned; otherwise it is delegated to
        /// Auth, with htIzle as the default right type.
        /// </summary>
        protected void CheckUserAuths(int pMdlNo, int pPrgNo, TNXHakTipi pAuthType = TNXHakTipi.htIzle)
        {
            if (Auth.isAssigned())
            {
                Auth.CheckUserAuths(pMdlNo, pPrgNo, pAuthType);
            }
        }
    }
}
