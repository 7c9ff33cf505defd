/*
 * Wraps the FinishedGoodsReceipt resource of the REST service. Each public method builds a
 * relative path under FinishedGoodsReceipt/ and passes it, with a filter or record where needed,
 * to a BaseManager helper that performs the request and returns the typed result. Listing returns
 * a TSelectData, fetching, creating and updating return a TResult wrapping the record, and
 * deletion returns a TResult of string. Each Async method runs its synchronous twin through
 * Task.Run, so both share whatever state the base class builds from the oAuth2 data given to the
 * constructor.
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
    public class FinishedGoodsReceiptManager : BaseManager
    {
        /// <summary>
        /// The methods below write this segment as literal text, so editing the constant alone does
        /// not change their request paths.
        /// </summary>
        public const string BASEURL = @"FinishedGoodsReceipt";

        /// <summary>
        /// The oAuth2 data goes straight to BaseManager, and this class declares no instance fields
        /// of its own.
        /// </summary>
        public FinishedGoodsReceiptManager(oAuth2 oAuth2Data) : base(oAuth2Data)
        {
        
            
            
        }



        public TSelectData<FinishedGoodsReceipt> GetInternal(SelectFilter filter = null)
        {
            
            
            
            return baseGetInternal<TSelectData<FinishedGoodsReceipt>>($"FinishedGoodsReceipt/", filter);
            
        }

        public async Task<TSelectData<FinishedGoodsReceipt>> GetInternalAsync(SelectFilter filter = null)
        {
            
            
            
            var result = new TSelectData<FinishedGoodsReceipt>();
            // The lambda replaces the placeholder created above. If GetInternal throws, the await
            // rethrows and the placeholder is never returned.
            await Task.Run(() => result = GetInternal(filter));

            return result;
            
        }

        public TResult<FinishedGoodsReceipt> GetInternalById(string id)
        {
            
            
            
            // Calling ToString on a null string id throws NullReferenceException before any
            // request is sent. An id of 42 gives FinishedGoodsReceipt/42/.
            return baseGetInternal<TResult<FinishedGoodsReceipt>>($"FinishedGoodsReceipt/{id.ToString()}/", null);

        }

        public async Task<TResult<FinishedGoodsReceipt>> GetInternalByIdAsync(string id)
        {
            
            
            
            var result = new TResult<FinishedGoodsReceipt>();
            await Task.Run(() => result = GetInternalById(id));

            return result;
            
        }

        public TResult<string> DeleteInternalById(string id)
        {
            
            
            
            return baseDeleteInternal<TResult<string>>($"FinishedGoodsReceipt/{id.ToString()}/");

        }

        public async Task<TResult<string>> DeleteInternalByIdAsync(string id)
        {
            
            var result = new TResult<string>();
            await Task.Run(() => result = DeleteInternalById(id));

            return result;
            
        }

        public TResult<FinishedGoodsReceipt> PostInternal(FinishedGoodsReceipt restRecord)
        {
            
            
            
            return basePostInternal<FinishedGoodsReceipt, TResult<FinishedGoodsReceipt>>(restRecord, $"FinishedGoodsReceipt/", true);

        }

        public async Task<TResult<FinishedGoodsReceipt>> PostInternalAsync(FinishedGoodsReceipt restRecord)
        {
            
            var result = new TResult<FinishedGoodsReceipt>();
            await Task.Run(() => result = PostInternal(restRecord));

            return result;
            
        }

        /// <summary>
        /// Here the id is an int, unlike the string ids elsewhere in this class, so it is formatted
        /// into the path with no null case.
        /// </summary>
        public TResult<FinishedGoodsReceipt> PutInternal(int id, FinishedGoodsReceipt restRecord)
        {
            
            
            
            return basePutInternal<FinishedGoodsReceipt, TResult<FinishedGoodsReceipt>>(restRecord, $"FinishedGoodsReceipt/{id}/");

        }

        public async Task<TResult<FinishedGoodsReceipt>> PutInternalAsync(int id, FinishedGoodsReceipt restRecord)
        {
            
            var result = new TResult<FinishedGoodsReceipt>();
            await Task.Run(() => result = PutInternal(id, restRecord));

            return result;
            
        }

        
    }
}
