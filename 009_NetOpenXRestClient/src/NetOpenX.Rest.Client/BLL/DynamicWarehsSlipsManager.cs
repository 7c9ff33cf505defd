/*
 * Posts a DynamicWarehsSlips record through the inherited basePostInternal and returns its TResult
 * reply; the Async method just runs that same call on the thread pool.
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
	public class DynamicWarehsSlipsManager:BaseManager
	{
	
	    public const string BASEURL = "DynamicWarehsSlips";
     
		public DynamicWarehsSlipsManager(oAuth2 oAuth2Data) : base (oAuth2Data)
		{
		}

        /// <summary>
        /// The route ends in a bare slash, so the record itself is the only input, and it is passed
        /// to the base call unchanged.
        /// </summary>
        public TResult<DynamicWarehsSlips> PostInternal(DynamicWarehsSlips restRecord)
        {
            return this.basePostInternal<DynamicWarehsSlips,TResult<DynamicWarehsSlips>>(restRecord, $"DynamicWarehsSlips/");
        }

        public async Task<TResult<DynamicWarehsSlips>> PostInternalAsync(DynamicWarehsSlips restRecord)
        {
            var response = new TResult<DynamicWarehsSlips>();
            await Task.Run(() =>  { response = PostInternal(restRecord); });
            return response;
        }
    }
}
