/*
 * Wraps the ProcessControl endpoints with the full set of list, single read, create, update and
 * delete. Paths are BASEURL plus an optional id segment, and each call goes to the matching
 * BaseManager helper (get, post, put or delete), whose typed result is returned unchanged. List
 * reads return TSelectData, and the other calls return TResult. Each operation has an Async twin
 * that runs the synchronous form on the thread pool. The constructor passes the oAuth2 data to
 * BaseManager, and this class holds no state of its own.
 */
using System.Net.Http;
using System.Web;
using NetOpenX.Rest.Client.Model;
using System.Threading.Tasks;
using NetOpenX.Rest.Client.Model.Custom;
using System;
using NetOpenX.Rest.Client.Helper;

namespace NetOpenX.Rest.Client.BLL
{
    public class ProcessControlManager :BaseManager
    {
		public const string BASEURL = "ProcessControl";
		public ProcessControlManager(oAuth2 oAuth2Data):	base(oAuth2Data)
        {
		}

		#region describe
		public string Describe()
		{
			return baseDescription($"{BASEURL}/describe/");
		}
		#endregion
		#region Get
			#region Get
			/// <summary>
			/// The filter defaults to null, and that null reaches baseGetInternal unchanged, so any
			/// handling of a missing filter happens there.
			/// </summary>
			public TSelectData<Rest.Client.Model.NetOpenX.ProcessControl> GetInternal(SelectFilter filter=null)
			{
				return baseGetInternal<TSelectData<NetOpenX.Rest.Client.Model.NetOpenX.ProcessControl>>($"{BASEURL}/",filter);
			}

			public async Task<TSelectData<Rest.Client.Model.NetOpenX.ProcessControl>> GetInternalAsync(SelectFilter filter = null)
			{
				TSelectData<Rest.Client.Model.NetOpenX.ProcessControl> result=new TSelectData<NetOpenX.Rest.Client.Model.NetOpenX.ProcessControl>();
				// The blocking call runs on a thread-pool thread, and the pre-built TSelectData is
				// replaced by its result; an exception surfaces at the await instead.
				await Task.Run(() => { result = GetInternal(filter); });
				return result;
			}
			#endregion
			#region GetById
			public TResult<Rest.Client.Model.NetOpenX.ProcessControl> GetInternalById(string id )
			{
				// The id is placed in the path and no filter is passed; a null id interpolates as
				// empty, giving the path ProcessControl//.
				return baseGetInternal<TResult<NetOpenX.Rest.Client.Model.NetOpenX.ProcessControl>>($"{BASEURL}/{id}/",null);
			}

			public async Task<TResult<Rest.Client.Model.NetOpenX.ProcessControl>> GetInternalByIdAsync(string id )
			{
				TResult<Rest.Client.Model.NetOpenX.ProcessControl> result=new TResult<NetOpenX.Rest.Client.Model.NetOpenX.ProcessControl>();
				await Task.Run(() => { result = GetInternalById(id); });
				return result;
			}
			#endregion
		#endregion

		#region Post
			#region PostInternal
			public TResult<Rest.Client.Model.NetOpenX.ProcessControl> PostInternal(Rest.Client.Model.NetOpenX.ProcessControl restRecord)
			{
				return basePostInternal<Rest.Client.Model.NetOpenX.ProcessControl, TResult<Rest.Client.Model.NetOpenX.ProcessControl>>(restRecord,$"{BASEURL}/");
			}

			public async Task<TResult<Rest.Client.Model.NetOpenX.ProcessControl>> PostInternalAsync(Rest.Client.Model.NetOpenX.ProcessControl restRecord)
			{
				TResult<Rest.Client.Model.NetOpenX.ProcessControl> result=new TResult<NetOpenX.Rest.Client.Model.NetOpenX.ProcessControl>();
				await Task.Run(() => { result = PostInternal(restRecord); });
				return result;
			}
			#endregion
		#endregion

		#region Put
			#region PutInternal
			public TResult<Rest.Client.Model.NetOpenX.ProcessControl> PutInternal(string id , Rest.Client.Model.NetOpenX.ProcessControl restRecord)
			{
				// The id goes only into the path, and the record is handed to the helper
				// separately, so an id inside the record is not what selects the target here.
				return basePutInternal<Rest.Client.Model.NetOpenX.ProcessControl, TResult<Rest.Client.Model.NetOpenX.ProcessControl>>(restRecord,$"{BASEURL}/{id}/");
			}

			public async Task<TResult<Rest.Client.Model.NetOpenX.ProcessControl>> PutInternalAsync(string id , Rest.Client.Model.NetOpenX.ProcessControl restRecord)
			{
				TResult<Rest.Client.Model.NetOpenX.ProcessControl> result=new TResult<NetOpenX.Rest.Client.Model.NetOpenX.ProcessControl>();
				await Task.Run(() => { result = PutInternal(id, restRecord); });
				return result;
			}
			#endregion
		#endregion

		#region Delete
			#region DeleteInternalById
			public TResult<string> DeleteInternalById(string id )
			{
				// A delete by id returns TResult<string>, not the removed record.
				return baseDeleteInternal<TResult<string>>($"{BASEURL}/{id}/");
			}

			public async Task<TResult<string>> DeleteInternalByIdAsync(string id )
			{
				TResult<string> result=new TResult<string>();
				await Task.Run(() => { result = DeleteInternalById(id); });
				return result;
			}
			#endregion
		#endregion
	}
}
