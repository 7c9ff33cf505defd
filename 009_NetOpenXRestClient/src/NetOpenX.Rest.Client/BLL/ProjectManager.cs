/*
 * Covers the server's "Project" routes for project headers: filtered listing, fetch, add, update
 * and delete. Every synchronous method makes exactly one BaseManager call, and each has an Async
 * twin that runs it through Task.Run. Get, update and delete all address a record with the same
 * "Project/{id}/" route. The Project type is always written with its Model.NetOpenX qualifier.
 */
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.NetOpenX;
using System.Threading.Tasks;


namespace NetOpenX.Rest.Client.BLL
{
    /// <summary>
    /// A BaseManager subclass holding only the BASEURL constant.
    /// </summary>
    public class ProjectManager : BaseManager
    {
        public const string BASEURL = "Project";

        public ProjectManager(oAuth2 oAuth2Data) : base(oAuth2Data)
        {
        }

        /// <summary>
        /// List project header records, get by filter (odata like query param search).
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public TSelectData<Model.NetOpenX.Project> GetInternal(SelectFilter filter = null)
        {
            // Lists from "Project/" with the optional filter passed straight through.
            return baseGetInternal<TSelectData<Model.NetOpenX.Project>>(BASEURL + "/", filter);
        }

        public async Task<TSelectData<Model.NetOpenX.Project>> GetInternalAsync(SelectFilter filter = null)
        {
            TSelectData<Model.NetOpenX.Project> result = new TSelectData<Model.NetOpenX.Project>();
            // Runs GetInternal on the thread pool. Its result replaces the empty TSelectData
            // above, and any exception is rethrown at this await.
            await Task.Run(() => { result = GetInternal(filter); });
            return result;
        }

        /// <summary>
        /// Get project by ID.
        /// </summary>
        /// <param name="id"> guid => not LOGICALKEY, sysguid</param>
        /// <returns></returns>
        public TResult<Model.NetOpenX.Project> GetInternalById(string id)
        {
            // Unlike ProductionFlowManager's lookup, baseGetInternal is called here with only the
            // route. For example, id "abc" yields "Project/abc/".
            return baseGetInternal<TResult<Model.NetOpenX.Project>>(string.Format("{0}/{1}/", BASEURL, id));
        }
        public async Task<TResult<Model.NetOpenX.Project>> GetInternalByIdAsync(string id)
        {
            TResult<Model.NetOpenX.Project> result = new TResult<Model.NetOpenX.Project>();
            await Task.Run(() => { result = GetInternalById(id); });
            return result;
        }

        /// <summary>
        /// Add new project header.
        /// </summary>
        /// <param name="restRecord">Project</param>
        /// <returns>Project</returns>
        public TResult<Model.NetOpenX.Project> PostInternal(Model.NetOpenX.Project restRecord)
        {
            // Posts the new header to "Project/" and returns the TResult produced by
            // basePostInternal.
            return basePostInternal<Model.NetOpenX.Project, TResult<Model.NetOpenX.Project>>(restRecord, BASEURL + "/");
        }
        public async Task<TResult<Model.NetOpenX.Project>> PostInternalAsync(Model.NetOpenX.Project restRecord)
        {
            TResult<Model.NetOpenX.Project> result = new TResult<Model.NetOpenX.Project>();
            await Task.Run(() => { result = PostInternal(restRecord); });
            return result;
        }

        /// <summary>
        /// Update project header. 
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="restRecord">Project</param>
        /// <returns>Project</returns>
        public TResult<Model.NetOpenX.Project> PutInternal(string id, Model.NetOpenX.Project restRecord)
        {
            // The target record is chosen by the id in the route, for example "Project/abc/", and
            // restRecord is handed to basePutInternal as the payload.
            return basePutInternal<Model.NetOpenX.Project, TResult<Model.NetOpenX.Project>>(restRecord, string.Format("{0}/{1}/", BASEURL, id));
        }
        public async Task<TResult<Model.NetOpenX.Project>> PutInternalAsync(string id, Model.NetOpenX.Project restRecord)
        {
            TResult<Model.NetOpenX.Project> result = new TResult<Model.NetOpenX.Project>();
            // The lambda captures id and the restRecord reference. Changing that object after the
            // call starts but before the await completes can alter what PutInternal uses.
            await Task.Run(() => { result = PutInternal(id, restRecord); });
            return result;
        }

        /// <summary>
        /// Delete project by ID.
        /// </summary>
        /// <param name="id"> guid => not LOGICALKEY, sysguid</param>
        /// <returns></returns>
        public TResult<string> DeleteInternalById(string id)
        {
            // Deletes through the same "Project/{id}/" route used by GetInternalById and
            // PutInternal, and expects a TResult of string back.
            return baseDeleteInternal<TResult<string>>(string.Format("{0}/{1}/", BASEURL, id));
        }
        public async Task<TResult<string>> DeleteInternalByIdAsync(string id)
        {
            TResult<string> result = new TResult<string>();
            await Task.Run(() => { result = DeleteInternalById(id); });
            return result;
        }

    }
}
