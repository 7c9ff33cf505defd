/*
 * Wraps the ForExs REST resource. Each operation builds a path under BASEURL and hands it to a
 * BaseManager helper for GET, POST, PUT or DELETE, and the oAuth2 data goes to the base
 * constructor. Every synchronous method has an Async twin that runs it on a thread-pool thread
 * through Task.Run. The HTTP work itself stays blocking and is only moved off the caller's thread.
 */
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.NetOpenX;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Client.BLL
{
	public class ForExsManager : BaseManager
	{
		/// <summary>
		/// Root path segment; ids are appended as ForExs/{id}/ with a trailing slash.
		/// </summary>
		public const string BASEURL = "ForExs";

		public ForExsManager(oAuth2 oAuth2Data) : base(oAuth2Data) { }

		public TSelectData<ForExs> GetInternal(SelectFilter filter = null)
		{
			return base.baseGetInternal<TSelectData<ForExs>>($"{BASEURL}/", filter);
		}

		public async Task<TSelectData<ForExs>> GetInternalAsync(SelectFilter filter = null)
		{
			// This placeholder is always replaced by the lambda's result; an exception thrown by
			// GetInternal surfaces from the await instead of returning the placeholder.
			TSelectData<ForExs> result = new TSelectData<ForExs>();

			await Task.Run(() =>
			{
				result = GetInternal(filter);
			});

			return result;
		}

		public TResult<ForExs> GetInternalById(int id)
		{
			return base.baseGetInternal<TResult<ForExs>>($"{BASEURL}/{id}/", null);
		}

		public async Task<TResult<ForExs>> GetInternalByIdAsync(int id)
		{
			TResult<ForExs> result = new TResult<ForExs>();

			await Task.Run(() =>
			{
				result = GetInternalById(id);
			});

			return result;
		}

		public TResult<ForExs> PostInternal(ForExs restRecord)
		{
			return basePostInternal<ForExs, TResult<ForExs>>(restRecord, $"{BASEURL}/", true);
		}

		public async Task<TResult<ForExs>> PostInternalAsync(ForExs restRecord)
		{
			TResult<ForExs> result = new TResult<ForExs>();

			await Task.Run(() =>
			{
				result = PostInternal(restRecord);
			});

			return result;
		}

		public TResult<ForExs> PutInternal(int id, ForExs restRecord)
		{
			// The id travels only in the path, so it is sent separately from the record body.
			return base.basePutInternal<ForExs, TResult<ForExs>>(restRecord, $"{BASEURL}/{id}/");
		}

		public async Task<TResult<ForExs>> PutInternalAsync(int id, ForExs restRecord)
		{
			TResult<ForExs> result = new TResult<ForExs>();

			await Task.Run(() =>
			{
				result = PutInternal(id, restRecord);
			});

			return result;
		}

		public TResult<string> DeleteInternalById(int id) 
		{
			return base.baseDeleteInternal<TResult<string>>($"{BASEURL}/{id}/");
		}

		public async Task<TResult<string>> DeleteInternalByIdAsync(int id)
		{
			TResult<string> result = new TResult<string>();

			await Task.Run(() =>
			{
				result = DeleteInternalById(id);
			});

			return result;
		}

		public TResult<string> RefreshExRatesInternal(string date)
		{
			// The date string is concatenated as-is after date=, so its format is left to the
			// caller; the request is a GET with no filter.
			return base.baseGetInternal<TResult<string>>($"{BASEURL}/RefreshExRates?date=" + date, null);
		}

		public async Task<TResult<string>> RefreshExRatesInternalAsync(string date)
		{
			TResult<string> result = new TResult<string>();

			await Task.Run(() =>
			{
				result = RefreshExRatesInternal(date);
			});

			return result;
		}
	}
}
