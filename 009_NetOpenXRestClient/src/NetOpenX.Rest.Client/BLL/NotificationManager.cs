/*
 * Exposes the Notification endpoint through BaseManager: Describe reads the describe path, and
 * PostInternal sends a Notification record to BASEURL and returns the typed TResult it gets back.
 * The oAuth2 data from the constructor goes to BaseManager.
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
	public class NotificationManager : BaseManager
	{
		public const string BASEURL = "Notification";
		public NotificationManager(oAuth2 oAuth2Data) : base(oAuth2Data)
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
		public TResult<Rest.Client.Model.NetOpenX.Notification> PostInternal(Rest.Client.Model.NetOpenX.Notification restRecord)
		{

			return basePostInternal<Rest.Client.Model.NetOpenX.Notification, TResult<Rest.Client.Model.NetOpenX.Notification>>(restRecord, $"{BASEURL}/");
		}

		public async Task<TResult<Rest.Client.Model.NetOpenX.Notification>> PostInternalAsync(Rest.Client.Model.NetOpenX.Notification restRecord)
		{
			TResult<Rest.Client.Model.NetOpenX.Notification> result = new TResult<NetOpenX.Rest.Client.Model.NetOpenX.Notification>();
			// The blocking post runs on a thread-pool thread; if it throws, the await rethrows,
			// and the placeholder is discarded.
			await Task.Run(() => { result = PostInternal(restRecord); });
			return result;
		}
		#endregion
		#endregion
	}
}
