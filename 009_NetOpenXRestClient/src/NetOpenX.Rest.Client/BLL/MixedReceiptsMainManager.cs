/*
 * Wraps the MixedReceiptsMain REST resource, whose records are keyed by string ids rather than
 * integers. Reads and deletes by id use GET and DELETE on MixedReceiptsMain/{id}/. Lookup and
 * delete by parameter object both POST a MixedReceiptsMainParam body, to details/ and Delete/
 * respectively. Each Async method runs its synchronous twin inside Task.Run and returns what it
 * produced.
 */
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Custom;
using NetOpenX.Rest.Client.Model.NetOpenX;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Client.BLL
{
	public class MixedReceiptsMainManager : BaseManager
	{
		public const string BASEURL = "MixedReceiptsMain";

		public MixedReceiptsMainManager(oAuth2 oAuth2Data) : base(oAuth2Data) { }

		public TResult<MixedReceiptsMain> GetInternalById(string id)
		{
			// The string id is inserted into the path unchanged, between the resource name and a
			// trailing slash.
			return base.baseGetInternal<TResult<MixedReceiptsMain>>($"{BASEURL}/{id}/", null);
		}

		public async Task<TResult<MixedReceiptsMain>> GetInternalByIdAsync(string id)
		{
			TResult<MixedReceiptsMain> result = new TResult<MixedReceiptsMain>();

			await Task.Run(() =>
			{
				result = GetInternalById(id);
			});

			return result;
		}

		public TResult<MixedReceiptsMain> GetInternalByParam(MixedReceiptsMainParam restParam)
		{
			// A read done as a POST so the parameter object travels in the body; unlike the other
			// posts in this class it passes false as the last argument to basePostInternal.
			return base.basePostInternal<MixedReceiptsMainParam, TResult<MixedReceiptsMain>>(restParam, $"{BASEURL}/details/", false);
		}

		public async Task<TResult<MixedReceiptsMain>> GetInternalByParamAsync(MixedReceiptsMainParam restParam)
		{
			TResult<MixedReceiptsMain> result = new TResult<MixedReceiptsMain>();

			await Task.Run(() =>
			{
				result = GetInternalByParam(restParam);
			});

			return result;
		}

		public TResult<MixedReceiptsMain> PostInternal(MixedReceiptsMain restRecord)
		{
			return basePostInternal<MixedReceiptsMain, TResult<MixedReceiptsMain>>(restRecord, $"{BASEURL}/", true);
		}

		public async Task<TResult<MixedReceiptsMain>> PostInternalAsync(MixedReceiptsMain restRecord)
		{
			TResult<MixedReceiptsMain> result = new TResult<MixedReceiptsMain>();

			await Task.Run(() =>
			{
				result = PostInternal(restRecord);
			});

			return result;
		}

		public TResult<string> DeleteInternalById(string id)
		{
			return base.baseDeleteInternal<TResult<string>>($"{BASEURL}/{id}/");
		}

		public async Task<TResult<string>> DeleteInternalByIdAsync(string id)
		{
			TResult<string> result = new TResult<string>();

			await Task.Run(() =>
			{
				result = DeleteInternalById(id);
			});

			return result;
		}

		public TResult<string> DeleteInternalByParam(MixedReceiptsMainParam restParam)
		{
			// Deletion by parameters is a POST to Delete/ rather than an HTTP DELETE, and like
			// DeleteInternalById it returns a string payload.
			return basePostInternal<MixedReceiptsMainParam, TResult<string>>(restParam, $"{BASEURL}/Delete/",true);
		}

		/// <summary>
		/// Despite the ParamId name it takes the same parameter object as DeleteInternalByParam,
		/// which it simply runs on the thread pool.
		/// </summary>
		public async Task<TResult<string>> DeleteInternalByParamIdAsync(MixedReceiptsMainParam restParam)
		{
			TResult<string> result = new TResult<string>();

			await Task.Run(() =>
			{
				result = DeleteInternalByParam(restParam);
			});

			return result;
		}

	}
}
