/*
 * Client for FastPayMain records. It reads and deletes one record by id through baseGetInternal
 * and baseDeleteInternal on "FastPayMain/{id}/", and creates records through basePostInternal. It
 * also posts a FastPayRefundParam to the refund route. Each call has an Async twin that runs it
 * via Task.Run.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Custom;
using NetOpenX.Rest.Client.Model.NetOpenX;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Client.BLL
{
	public class FastPayMainManager:BaseManager
	{
	
	    public const string BASEURL = "FastPayMain";
     
		public FastPayMainManager(oAuth2 oAuth2Data) : base (oAuth2Data)
		{
		}

		public string Describe()
        {
            return baseDescription($"FastPayMain/describe/");
        }
        
	    
	    /// <summary>
	    /// The id is inserted into the path as given: "42" gives "FastPayMain/42/", while a null or
	    /// empty id gives "FastPayMain//", because interpolating null yields an empty string.
	    /// </summary>
	    public TResult<FastPayMain> GetInternalById(string id)
        {
            return this.baseGetInternal<TResult<FastPayMain>>($"FastPayMain/{id}/");
        }
        
        public async Task<TResult<FastPayMain>> GetInternalByIdAsync(string id)
        {
            
            var response = new TResult<FastPayMain>();
            await Task.Run(() =>  { response = GetInternalById(id); });
            return response;

        }

        public TResult<FastPayMain> PostInternal(FastPayMain restRecord)
        {
            return this.basePostInternal<FastPayMain,TResult<FastPayMain>>(restRecord, $"FastPayMain/");
        }

        public async Task<TResult<FastPayMain>> PostInternalAsync(FastPayMain restRecord)
        {
            var response = new TResult<FastPayMain>();
            await Task.Run(() =>  { response = PostInternal(restRecord); });
            return response;
        }
        
	    /// <summary>
	    /// Uses the same id path as the read, but the reply is typed TResult&lt;string&gt;, so no
	    /// FastPayMain record comes back after a delete.
	    /// </summary>
	    public TResult<string> DeleteInternalById(string id)
        {
            return this.baseDeleteInternal<TResult<string>>($"FastPayMain/{id}/");
        }
        
        public async Task<TResult<string>> DeleteInternalByIdAsync(string id)
        {
            
            var response = new TResult<string>();
            await Task.Run(() =>  { response = DeleteInternalById(id); });
            return response;

        }
		
		
 
        /// <summary>
        /// The refund details travel only in the posted FastPayRefundParam body, and the reply is a
        /// string inside TResult.
        /// </summary>
        public TResult<string> FastPayRefund(FastPayRefundParam restParam)
        {	
	         return this.basePostInternal<FastPayRefundParam, TResult<string>>(restParam, $"FastPayMain/FastPayRefund");
        }
        
		public async Task<TResult<string>> FastPayRefundAsync(FastPayRefundParam restParam)
        {			
            var response = new TResult<string>();
            await Task.Run(() =>  { response = FastPayRefund(restParam); });
            return response;
        }
        
    }
}
