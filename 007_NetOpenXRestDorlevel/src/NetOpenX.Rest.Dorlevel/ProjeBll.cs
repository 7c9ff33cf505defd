/*
 * Serves project records in two ways. The list is read over a database connection using a
 * generated select query and a matching count query. Single-record read, create, update and delete
 * go through a COM project object built from the kernel and company in Auth and located by the
 * project code held in Id. Every method turns a thrown exception into an UNEXPECTED_ERROR result
 * and releases its connection or COM object in a finally block.
 */
using System; using System.Collections.Generic; using System.Data; using NetOpenX.Rest.Core; using NetOpenX.Rest.Core.DB; using NetOpenX.Rest.Core.Helper; using NetOpenX.Rest.Core.Models; using NetOpenX.Rest.Core.Models.DTO; using NetOpenX.Rest.Model; using NetOpenX.Rest.Utils; using NetOpenX50; using HakTipi = NetOpenX50.TNXHakTipi; using NetOpenX.Rest.Model.NetOpenX;
namespace NetOpenX.Rest.Dorlevel { public class ProjeBll : BaseBll<Project>, IBaseBll<Project> { public ProjeBll(TaskParams prms) : base(prms) { }
        #region << INTERNAL >>

        /// <summary>
        /// Doubles single quotes so Id can sit inside the quoted PROJE_KODU filter; for example,
        /// the code A'B becomes A''B.
        /// </summary>
        private string QuotedId => (Convert.ToString(Id) ?? "").Replace("'", "''");

        public TSelectData<Project> GetInternal()
        {
            List<Project> lst = new List<Project>();
            Conn cn = null;
            try
            {
                // Runs before any connection opens, so an exception raised here becomes the error
                // result below.
                CheckUserAuths(12, 234, (HakTipi)3);
                cn = this.GetConnection();
                
                // Sets LastQuery, LastCountQuery and LastParameters together. The total is the
                // first cell of the count query's first row and is returned alongside the rows.
                Query.GenerateSelectQuery(typeof(Project), "", true);
                var cnt = Convert.ToInt32(cn.ReadDataAsDT(Query.LastCountQuery, Query.LastParameters).Rows[0][0]);
                foreach (DataRow row in cn.ReadDataAsDT(Query.LastQuery, Query.LastParameters).Rows)
                {
                    var jdata = new Project();
                    jdata.ToJson(row);

                    if (jdata.isAssigned()) lst.Add(jdata);
                }

                return new TSelectData<Project>(lst, Query.qpm, cnt);
            }
            catch (Exception e)
            {
                return new TSelectData<Project>(ErrorHelper.ErrorCode.UNEXPECTED_ERROR, e);
            }
            finally
            {
                // cn is still null if the rights check or the connection attempt fails, hence the
                // check before disposing.
                if (cn.isAssigned()) cn.Dispose();
            }
        }

        public TResult<Project> GetInternalById()
        {
            Proje jdata = null; ;
            try
            {
                // If creating the object throws, jdata is still null when the finally block runs.
                jdata = Auth.NKernel.yeniProje(Auth.NSirket);

                var jsondata = new Project();

                // The first read positions by index value using the code filter, and the oxIlk
                // read then loads the record. If either fails, the result is unsuccessful with no
                // data and no error code.
                bool r = jdata.kayitOku(TOkumaTipi.oxIndeksDegeriIle, $@"PROJE_KODU='{QuotedId}'");
                if (r && jdata.kayitOku(TOkumaTipi.oxIlk, ""))
                {
                    jsondata.ToJson(jdata);
                    return new TResult<Project>(jsondata, Query.qpm);
                }
                else return new TResult<Project>(default, Query.qpm) { IsSuccessful = false };
            }
            catch (Exception e)
            {
                return new TResult<Project>(ErrorHelper.ErrorCode.UNEXPECTED_ERROR, e);
            }
            finally { DisposeComObject(jdata); }
        }

        public TResult<Project> PostInternal()
        {
            Proje jdata = null;
            try
            {
                jdata = Auth.NKernel.yeniProje(Auth.NSirket);

                // When UseTrans is set, the COM object's own transaction support is turned off.
                if (UseTrans) jdata.TransactSupport = false;
                // Request data is copied onto the COM object before kayitYeni saves it. The
                // returned Project reflects the object's state after saving.
                Data.ToCom(ref jdata);
                jdata.kayitYeni();
                var jsondata = new Project();
                jsondata.ToJson(jdata);
                return new TResult<Project>(jsondata, Query.qpm);
            }
            catch (Exception e)
            {
                return new TResult<Project>(ErrorHelper.ErrorCode.UNEXPECTED_ERROR, e);
            }
            finally { DisposeComObject(jdata); }
        }

        public TResult<Project> PutInternal()
        {
            Proje jdata = null;
            try
            {
                jdata = Auth.NKernel.yeniProje(Auth.NSirket);

                if (UseTrans) jdata.TransactSupport = false;
                // The update is applied only after both reads locate the record, so an unknown
                // code changes nothing.
                if (!(jdata.kayitOku(TOkumaTipi.oxIndeksDegeriIle, $@"PROJE_KODU='{QuotedId}'") && jdata.kayitOku(TOkumaTipi.oxIlk, "")))
                    return new TResult<Project>(default, Query.qpm) { IsSuccessful = false };
                Data.ToComUpdated(ref jdata);
                jdata.kayitDuzelt();
                var jsondata = new Project();
                jsondata.ToJson(jdata);
                return new TResult<Project>(jsondata, Query.qpm);
            }
            catch (Exception e)
            {
                return new TResult<Project>(ErrorHelper.ErrorCode.UNEXPECTED_ERROR, e);
            }
            finally { DisposeComObject(jdata); }
        }

        public TResult<string> DeleteInternal()
        {
            Proje jdata = null;
            try
            {
                jdata = Auth.NKernel.yeniProje(Auth.NSirket);

                if (UseTrans) jdata.TransactSupport = false;
                if (!(jdata.kayitOku(TOkumaTipi.oxIndeksDegeriIle, $@"PROJE_KODU='{QuotedId}'") && jdata.kayitOku(TOkumaTipi.oxIlk, "")))
                    return new TResult<string>() { Data = "", IsSuccessful = false };
                // Data is an empty string for both a deletion and a missing record, and only
                // IsSuccessful tells them apart.
                jdata.kayitSil();
                return new TResult<string>() { Data = "" };
            }
            catch (Exception e)
            {
                return new TResult<string>(ErrorHelper.ErrorCode.UNEXPECTED_ERROR, e);
            }
            finally { DisposeComObject(jdata); }
        }
        #endregion
} }
