/*
 * Wraps the StatementsHeader endpoints and normalises dates on the way back. Reads, creates and
 * updates pass through BaseManager helpers, and then FormatDates trims the time of day from each
 * assigned Tarih in the returned header's Kalemler. List reads apply it to every header in Data.
 * Deletion and NewNumber return strings and skip date handling. Each call has an Async twin that
 * runs the synchronous form on the thread pool, and the constructor passes the oAuth2 data to
 * BaseManager.
 */
using System.Net.Http;
using System.Web;
using NetOpenX.Rest.Client.Model;
using System.Threading.Tasks;
using NetOpenX.Rest.Client.Model.Custom;
using Custom = NetOpenX.Rest.Client.Model.Custom;
using System;
using NetOpenX.Rest.Client.Helper;
using System.Linq;

namespace NetOpenX.Rest.Client.BLL
{
    public class StatementsHeaderManager :BaseManager
    {
		public const string BASEURL = "StatementsHeader";
		public StatementsHeaderManager(oAuth2 oAuth2Data):	base(oAuth2Data)
        {
		}
		#region Get
			#region Get
			public TSelectData<Rest.Client.Model.NetOpenX.StatementsHeader> GetInternal(SelectFilter filter=null)
			{
				// The result is fetched first and only then post-processed, so callers never see
				// the raw times.
				var data  = baseGetInternal<TSelectData<NetOpenX.Rest.Client.Model.NetOpenX.StatementsHeader>>($"{BASEURL}/",filter);

				// Runs FormatDates on each returned header in place; the same objects returned in
				// data are the ones changed.
				foreach (var item in data.Data)
				{
					FormatDates(item);
				}

				return data;
			}

			public async Task<TSelectData<Rest.Client.Model.NetOpenX.StatementsHeader>> GetInternalAsync(SelectFilter filter = null)
			{
				TSelectData<Rest.Client.Model.NetOpenX.StatementsHeader> result=new TSelectData<NetOpenX.Rest.Client.Model.NetOpenX.StatementsHeader>();
				await Task.Run(() => { result = GetInternal(filter); });
				return result;
			}
			#endregion
			#region GetById
			public TResult<Rest.Client.Model.NetOpenX.StatementsHeader> GetInternalById(string id )
			{
				var data = baseGetInternal<TResult<NetOpenX.Rest.Client.Model.NetOpenX.StatementsHeader>>($"{BASEURL}/{id}/",null);
				// A single record goes through the same date trimming as the list read.
				FormatDates(data.Data);

				return data;
			}

			public async Task<TResult<Rest.Client.Model.NetOpenX.StatementsHeader>> GetInternalByIdAsync(string id )
			{
				TResult<Rest.Client.Model.NetOpenX.StatementsHeader> result=new TResult<NetOpenX.Rest.Client.Model.NetOpenX.StatementsHeader>();
				await Task.Run(() => { result = GetInternalById(id); });
				return result;
			}
			#endregion
			#region GetByParam
			public TResult<Rest.Client.Model.NetOpenX.StatementsHeader> GetInternalByParam(StatementsHeaderParam restParam)
			{
				// Looks up one header by posting a StatementsHeaderParam to the details path; it
				// is the only call here that passes false as a third argument to basePostInternal.
				var data = basePostInternal<Custom.StatementsHeaderParam, TResult<NetOpenX.Rest.Client.Model.NetOpenX.StatementsHeader>>(restParam,$"{BASEURL}/details/", false);
				FormatDates(data.Data);

				return data;
			}

			public async Task<TResult<Rest.Client.Model.NetOpenX.StatementsHeader>> GetInternalByParamAsync(StatementsHeaderParam restParam)
			{
				TResult<Rest.Client.Model.NetOpenX.StatementsHeader> result=new TResult<NetOpenX.Rest.Client.Model.NetOpenX.StatementsHeader>();
				await Task.Run(() => { result = GetInternalByParam(restParam); });
				return result;
			}
			#endregion
		#endregion

		#region Post
			#region PostInternal
			public TResult<Rest.Client.Model.NetOpenX.StatementsHeader> PostInternal(Rest.Client.Model.NetOpenX.StatementsHeader restRecord)
			{
				var data = basePostInternal<Rest.Client.Model.NetOpenX.StatementsHeader, TResult<Rest.Client.Model.NetOpenX.StatementsHeader>>(restRecord,$"{BASEURL}/");
				// The echoed record is trimmed too, so Tarih values read after a create lose their
				// time of day even if they were sent with one.
				FormatDates(data.Data);

				return data;
			}

			public async Task<TResult<Rest.Client.Model.NetOpenX.StatementsHeader>> PostInternalAsync(Rest.Client.Model.NetOpenX.StatementsHeader restRecord)
			{
				TResult<Rest.Client.Model.NetOpenX.StatementsHeader> result=new TResult<NetOpenX.Rest.Client.Model.NetOpenX.StatementsHeader>();
				await Task.Run(() => { result = PostInternal(restRecord); });
				return result;
			}
			#endregion
		#endregion

		#region Put
			#region PutInternal
			public TResult<Rest.Client.Model.NetOpenX.StatementsHeader> PutInternal(string id , Rest.Client.Model.NetOpenX.StatementsHeader restRecord)
			{
				var data = basePutInternal<Rest.Client.Model.NetOpenX.StatementsHeader, TResult<Rest.Client.Model.NetOpenX.StatementsHeader>>(restRecord,$"{BASEURL}/{id}/");
				// The update reply is trimmed the same way as the create reply.
				FormatDates(data.Data);

				return data;
			}

			public async Task<TResult<Rest.Client.Model.NetOpenX.StatementsHeader>> PutInternalAsync(string id , Rest.Client.Model.NetOpenX.StatementsHeader restRecord)
			{
				TResult<Rest.Client.Model.NetOpenX.StatementsHeader> result=new TResult<NetOpenX.Rest.Client.Model.NetOpenX.StatementsHeader>();
				await Task.Run(() => { result = PutInternal(id, restRecord); });
				return result;
			}
			#endregion
		#endregion

		#region Delete
			#region DeleteInternalById
			public TResult<string> DeleteInternalById(string id )
			{
				return baseDeleteInternal<TResult<string>>($"{BASEURL}/{id}/");
			}

			public async Task<TResult<string>> DeleteInternalByIdAsync(string id )
			{
				TResult<string> result=new TResult<string>();
				await Task.Run(() => { result = DeleteInternalById(id); });
				return result;
			}
			#endregion
			#region DeleteInternalByParam
			public TResult<string> DeleteInternalByParam(StatementsHeaderParam restParam)
			{
				// Deletion by parameter object goes through basePostInternal to the Delete path,
				// not through baseDeleteInternal, because the parameters ride with the post.
				return basePostInternal<Custom.StatementsHeaderParam, TResult<string>>(restParam,$"{BASEURL}/Delete/");
			}

			public async Task<TResult<string>> DeleteInternalByParamAsync(StatementsHeaderParam restParam)
			{
				TResult<string> result=new TResult<string>();
				await Task.Run(() => { result = DeleteInternalByParam(restParam); });
				return result;
			}
			#endregion
		#endregion

		#region StatementsHeaderManager
		#region NewNumber
			public TResult<string> NewNumber(StatementsHeaderParam restParam)
			{

				return basePostInternal<Custom.StatementsHeaderParam, TResult<string>>(restParam,$"{BASEURL}/NewNumber");
			}

			public async Task<TResult<string>> NewNumberAsync(StatementsHeaderParam restParam)
			{
				TResult<string> result=new TResult<string>();
				await Task.Run(() => { result = NewNumber(restParam); });
				return result;
			}
			#endregion

		#endregion

		/// <summary>
		/// Replaces each assigned line Tarih with midnight of the same day; it changes the header
		/// in place and returns nothing.
		/// </summary>
		private void FormatDates(NetOpenX.Rest.Client.Model.NetOpenX.StatementsHeader data)
		{
			// An unassigned header is left alone, so empty results pass through without work.
			if (data.isNotAssigned())
				return;

			// Only entries whose Tarih passes isAssigned are touched; the rest keep their value.
			foreach (var statement in data.Kalemler.Where(statement=>statement.Tarih.isAssigned()))
            {
				// Formats the date as year-month-day text and parses it back, which drops the
				// clock part: a value at 14:30 on a given day becomes 00:00 on that same day.
				statement.Tarih = Convert.ToDateTime(statement.Tarih.Value.ToString("yyyy-MM-dd"));
            }
		}
	}
}
