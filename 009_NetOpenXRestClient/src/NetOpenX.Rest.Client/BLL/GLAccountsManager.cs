/*
 * Wraps the GLAccounts resource with list, fetch, create, update and delete calls. Each call maps
 * to a path under GLAccounts/ that is passed to a BaseManager helper. Ids are strings inserted
 * into the path unchanged, so an id such as 100.01 gives GLAccounts/100.01/. Every Async method
 * wraps its synchronous twin in Task.Run, so any exception from the helper surfaces when the task
 * is awaited.
 */
using NetOpenX.Rest.Client.Helper;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.NetOpenX;
using Newtonsoft.Json.Linq;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Client.BLL
{
    public class GLAccountsManager : BaseManager
    {
        public const string BASEURL = @"GLAccounts";

        public GLAccountsManager(oAuth2 oAuth2Data) : base(oAuth2Data)
        {
        
            
            
        }



        public TSelectData<GLAccounts> GetInternal(SelectFilter filter = null)
        {
            
            
            
            // With no filter, null is passed to the base helper, and the helper decides how an
            // absent filter shapes the query.
            return baseGetInternal<TSelectData<GLAccounts>>($"GLAccounts/", filter);
            
        }

        public async Task<TSelectData<GLAccounts>> GetInternalAsync(SelectFilter filter = null)
        {
            
            
            var result = new TSelectData<GLAccounts>();
            await Task.Run(() => result = GetInternal(filter));

            return result;
            
        }

        public TResult<GLAccounts> GetInternalById(string id)
        {
            
            
            
            return baseGetInternal<TResult<GLAccounts>>($"GLAccounts/{id}/", null);

        }

        public async Task<TResult<GLAccounts>> GetInternalByIdAsync(string id)
        {
            
            
            
            var result = new TResult<GLAccounts>();
            await Task.Run(() => result = GetInternalById(id));

            return result;
            
        }

        public TResult<GLAccounts> PostInternal(GLAccounts restRecord)
        {
            
            
            
            // Create posts to the collection path, whereas update below addresses a single record
            // by its id in the URL.
            return basePostInternal<GLAccounts, TResult<GLAccounts>>(restRecord, $"GLAccounts/", true);

        }

        public async Task<TResult<GLAccounts>> PostInternalAsync(GLAccounts restRecord)
        {
            
            var result = new TResult<GLAccounts>();
            await Task.Run(() => result = PostInternal(restRecord));

            return result;
            
        }

        public TResult<GLAccounts> PutInternal(string id, GLAccounts restRecord)
        {
            
            
            
            // The record is sent as the body and the id only selects the URL, so this method does
            // not check the two against each other.
            return basePutInternal<GLAccounts, TResult<GLAccounts>>(restRecord, $"GLAccounts/{id}/");

        }

        public async Task<TResult<GLAccounts>> PutInternalAsync(string id, GLAccounts restRecord)
        {
            
            var result = new TResult<GLAccounts>();
            await Task.Run(() => result = PutInternal(id, restRecord));

            return result;
            
        }

        public TResult<string> DeleteInternalById(string id)
        {
            
            
            
            // A null id gives GLAccounts// because string interpolation prints null as empty text.
            return baseDeleteInternal<TResult<string>>($"GLAccounts/{id}/");

        }

        public async Task<TResult<string>> DeleteInternalByIdAsync(string id)
        {
            
            var result = new TResult<string>();
            await Task.Run(() => result = DeleteInternalById(id));

            return result;
            
        }
        
    }
}
