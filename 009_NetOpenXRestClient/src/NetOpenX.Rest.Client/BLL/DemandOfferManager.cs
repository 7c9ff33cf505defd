/*
 * Wraps the DemandOffer endpoints. Each public call builds a path under BASEURL and passes it,
 * with the record or parameter object, to a BaseManager helper, then returns that helper's typed
 * TResult unchanged. Every operation has a synchronous form and an Async twin that runs the
 * synchronous form on the thread pool, so both share one code path. The oAuth2 data given to the
 * constructor goes to BaseManager, and this class keeps no state of its own.
 */
using System.Net.Http;
using System.Web;
using NetOpenX.Rest.Client.Model;
using System.Threading.Tasks;
using NetOpenX.Rest.Client.Model.Custom;
using Custom = NetOpenX.Rest.Client.Model.Custom;
using System;
using NetOpenX.Rest.Client.Helper;

namespace NetOpenX.Rest.Client.BLL
{
    public class DemandOfferManager :BaseManager
    {
		/// <summary>
		/// Root segment of every path built here: PostInternal adds a trailing slash, and the other
		/// calls add an action name such as ConvertToOffer.
		/// </summary>
		public const string BASEURL = "DemandOffer";
		public DemandOfferManager(oAuth2 oAuth2Data):	base(oAuth2Data)
        {
		}

		#region describe
		public string Describe()
		{
			return baseDescription($"{BASEURL}/describe/");
		}
		#endregion
		#region Post
			#region PostInternal
			public TResult<Rest.Client.Model.NetOpenX.DemandOffer> PostInternal(Rest.Client.Model.NetOpenX.DemandOffer restRecord)
			{

				return basePostInternal<Rest.Client.Model.NetOpenX.DemandOffer, TResult<Rest.Client.Model.NetOpenX.DemandOffer>>(restRecord,$"{BASEURL}/");
			}

			public async Task<TResult<Rest.Client.Model.NetOpenX.DemandOffer>> PostInternalAsync(Rest.Client.Model.NetOpenX.DemandOffer restRecord)
			{
				TResult<Rest.Client.Model.NetOpenX.DemandOffer> result=new TResult<NetOpenX.Rest.Client.Model.NetOpenX.DemandOffer>();
				// Task.Run moves the blocking call to a thread-pool thread; if that call throws,
				// the exception surfaces at this await and the placeholder result is never
				// returned.
				await Task.Run(() => { result = PostInternal(restRecord); });
				return result;
			}
			#endregion
		#endregion

		#region DemandOfferManager
		#region ConvertToOffer
		public TResult<string> ConvertToOffer(ConvertToOfferParam restParam)
		{

			// Replies come back as TResult<string>, not as a DemandOffer record, so callers get
			// only what the service sends back as text.
			return basePostInternal<Custom.ConvertToOfferParam, TResult<string>>(restParam,$"{BASEURL}/ConvertToOffer");
		}

		public async Task<TResult<string>> ConvertToOfferAsync(ConvertToOfferParam restParam)
		{
			TResult<string> result=new TResult<string>();
			await Task.Run(() => { result = ConvertToOffer(restParam); });
			return result;
		}
		#endregion

		#region ConvertToOrder
		public TResult<string> ConvertToOrder(ConvertToOrderParam restParam)
		{

			return basePostInternal<Custom.ConvertToOrderParam, TResult<string>>(restParam,$"{BASEURL}/ConvertToOrder");
		}

		public async Task<TResult<string>> ConvertToOrderAsync(ConvertToOrderParam restParam)
		{
			TResult<string> result=new TResult<string>();
			await Task.Run(() => { result = ConvertToOrder(restParam); });
			return result;
		}
		#endregion

		#region NewNumber
			public TResult<string> NewNumber(ItemSlipsCodeParam restParam)
			{

				// Sends an ItemSlipsCodeParam rather than a DemandOffer to the NewNumber action;
				// the outcome arrives as a string inside TResult.
				return basePostInternal<Custom.ItemSlipsCodeParam, TResult<string>>(restParam,$"{BASEURL}/NewNumber");
			}

			public async Task<TResult<string>> NewNumberAsync(ItemSlipsCodeParam restParam)
			{
				TResult<string> result=new TResult<string>();
				await Task.Run(() => { result = NewNumber(restParam); });
				return result;
			}
			#endregion

		#endregion
	}
}
