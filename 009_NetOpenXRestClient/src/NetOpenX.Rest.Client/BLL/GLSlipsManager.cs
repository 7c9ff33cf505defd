/*
 * Wraps the GLSlips resource. Besides listing, fetching by id, creating and deleting by id, it can
 * fetch or delete a slip described by a GLSlipsParam instead of an id. Those parameter-based calls
 * send the GLSlipsParam as the body of a POST to GLSlips/details/ or GLSlips/Delete/, reusing
 * basePostInternal with a different response type. The class offers no update method. The Async
 * variants run the synchronous ones through Task.Run.
 */
using NetOpenX.Rest.Client.Helper;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Custom;
using NetOpenX.Rest.Client.Model.NetOpenX;
using Newtonsoft.Json.Linq;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Client.BLL
{
    public class GLSlipsManager : BaseManager
    {
        public const string BASEURL = @"GLSlips";

        public GLSlipsManager(oAuth2 oAuth2Data) : base(oAuth2Data)
        {
        
            
            
        }
		
        public string Describe()
        {
            // Returns whatever text the base helper gives for GLSlips/describe/.
            return baseDescription("GLSlips/describe/");
        }



        public TSelectData<GLSlips> GetInternal(SelectFilter filter = null)
        {
            
            
            
            return baseGetInternal<TSelectData<GLSlips>>($"GLSlips/", filter);
            
        }

        public async Task<TSelectData<GLSlips>> GetInternalAsync(SelectFilter filter = null)
        {
            
            
            var result = new TSelectData<GLSlips>();
            await Task.Run(() => result = GetInternal(filter));

            return result;
            
        }

        public TResult<GLSlips> GetInternalById(string id)
        {
            
            
            
            // A null id is printed as empty text, which produces GLSlips//.
            return baseGetInternal<TResult<GLSlips>>($"GLSlips/{id}/", null);

        }

        public async Task<TResult<GLSlips>> GetInternalByIdAsync(string id)
        {
            
            
            
            var result = new TResult<GLSlips>();
            await Task.Run(() => result = GetInternalById(id));

            return result;
            
        }

        /// <summary>
        /// This call only reads data, but it goes through basePostInternal so the parameters travel
        /// in the request body. Its third argument is false, while the create and delete-by-param
        /// calls pass true.
        /// </summary>
        public TResult<GLSlips> GetInternalByParam(GLSlipsParam restParam)
        {
            
            
            
            return basePostInternal<GLSlipsParam, TResult<GLSlips>>(restParam, $"GLSlips/details/", false);

        }

        public async Task<TResult<GLSlips>> GetInternalByParamAsync(GLSlipsParam restParam)
        {
            
            var result = new TResult<GLSlips>();
            await Task.Run(() => result = GetInternalByParam(restParam));

            return result;
            
        }

        public TResult<GLSlips> PostInternal(GLSlips restRecord)
        {
            
            
            
            // Create posts the whole GLSlips record to the collection path and gets the record
            // type back wrapped in TResult.
            return basePostInternal<GLSlips, TResult<GLSlips>>(restRecord, $"GLSlips/", true);

        }

        public async Task<TResult<GLSlips>> PostInternalAsync(GLSlips restRecord)
        {
            
            var result = new TResult<GLSlips>();
            await Task.Run(() => result = PostInternal(restRecord));

            return result;
            
        }

        public TResult<string> DeleteInternalById(string id)
        {
            
            
            
            return baseDeleteInternal<TResult<string>>($"GLSlips/{id}/");

        }

        public async Task<TResult<string>> DeleteInternalByIdAsync(string id)
        {
            
            var result = new TResult<string>();
            await Task.Run(() => result = DeleteInternalById(id));

            return result;
            
        }

        /// <summary>
        /// Deleting by parameters is also a POST, to GLSlips/Delete/, and it returns a TResult of
        /// string like DeleteInternalById.
        /// </summary>
        public TResult<string> DeleteInternalByParam(GLSlipsParam restParam)
        {
            
            
            
            return basePostInternal<GLSlipsParam, TResult<string>>(restParam, $"GLSlips/Delete/", true);

        }

        public async Task<TResult<string>> DeleteInternalByParamAsync(GLSlipsParam restParam)
        {
            
            var result = new TResult<string>();
            // The lambda captures restParam, and the await rethrows any exception from
            // DeleteInternalByParam instead of returning the placeholder.
            await Task.Run(() => result = DeleteInternalByParam(restParam));

            return result;
            
        }
        
    }
}
