/*
 * Exposes the WorkFlow endpoints for listing and creating. GetInternal sends an optional filter to
 * BASEURL through baseGetInternal and returns TSelectData, while PostInternal sends a WorkFlow
 * record through basePostInternal and returns TResult. Each call has an Async twin that runs the
 * synchronous form on the thread pool, and the constructor passes the oAuth2 data to BaseManager.
 */
using System.Net.Http;
using System.Web;
using NetOpenX.Rest.Client.Model;
using System.Threading.Tasks;
using NetOpenX.Rest.Client.Model.Custom;
using System;
namespace NetOpenX.Rest.Client.BLL
{

    public class WorkFlowManager :BaseManager
    {
		public const string BASEURL = "WorkFlow";
		public WorkFlowManager(oAuth2 oAuth2Data):	base(oAuth2Data)
        {
		}
		#region Get
			#region Get
			public TSelectData<Rest.Client.Model.NetOpenX.WorkFlow> GetInternal(SelectFilter filter=null)
			{
				// A null filter, the default, is passed on unchanged.
				return baseGetInternal<TSelectData<NetOpenX.Rest.Client.Model.NetOpenX.WorkFlow>>($"{BASEURL}/",filter);
			}

			public async Task<TSelectData<Rest.Client.Model.NetOpenX.WorkFlow>> GetInternalAsync(SelectFilter filter = null)
			{
				TSelectData<Rest.Client.Model.NetOpenX.WorkFlow> result=new TSelectData<NetOpenX.Rest.Client.Model.NetOpenX.WorkFlow>();
				// An exception from the blocking call surfaces at this await, and the placeholder
				// is discarded.
				await Task.Run(() => { result = GetInternal(filter); });
				return result;
			}
			#endregion
		#endregion

		#region Post
			#region PostInternal
			public TResult<Rest.Client.Model.NetOpenX.WorkFlow> PostInternal(Rest.Client.Model.NetOpenX.WorkFlow restRecord)
			{
				return basePostInternal<Rest.Client.Model.NetOpenX.WorkFlow, TResult<Rest.Client.Model.NetOpenX.WorkFlow>>(restRecord,$"{BASEURL}/");
			}

			public async Task<TResult<Rest.Client.Model.NetOpenX.WorkFlow>> PostInternalAsync(Rest.Client.Model.NetOpenX.WorkFlow restRecord)
			{
				TResult<Rest.Client.Model.NetOpenX.WorkFlow> result=new TResult<NetOpenX.Rest.Client.Model.NetOpenX.WorkFlow>();
				await Task.Run(() => { result = PostInternal(restRecord); });
				return result;
			}
			#endregion
		#endregion
	}
}
