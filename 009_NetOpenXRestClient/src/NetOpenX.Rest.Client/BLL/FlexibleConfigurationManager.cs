/*
 * Wraps the FlexibleConfiguration endpoints. Each method builds a path under BASEURL, hands it to
 * a BaseManager helper and returns that helper's TResult unchanged. Reads, additions and property
 * definitions pass a parameter object to basePostInternal, and only deletion uses
 * baseDeleteInternal. Each call has an Async twin that runs the synchronous form on the thread
 * pool. The constructor passes the oAuth2 data to BaseManager.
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
    public class FlexibleConfigurationManager :BaseManager
    {
		public const string BASEURL = "FlexibleConfiguration";
		public FlexibleConfigurationManager(oAuth2 oAuth2Data):	base(oAuth2Data)
        {
		}

		#region describe
		public string Describe()
		{
			return baseDescription($"{BASEURL}/describe/");
		}
		#endregion
		#region FlexibleConfigurationManagerGet
		public TResult<Rest.Client.Model.NetOpenX.FlexibleConfiguration> GetFlexibleConfigurations(FlexibleConfigurationGetParam restParam)
		{

			// Despite the Get name, this query goes through basePostInternal with the filter
			// object, not through baseGetInternal; the reply is typed as a single
			// FlexibleConfiguration inside TResult.
			return basePostInternal<Custom.FlexibleConfigurationGetParam, TResult<Rest.Client.Model.NetOpenX.FlexibleConfiguration>>(restParam,$"{BASEURL}/GetFlexibleConfigurations");
		}

		public async Task<TResult<Rest.Client.Model.NetOpenX.FlexibleConfiguration>> GetFlexibleConfigurationsAsync(FlexibleConfigurationGetParam restParam)
		{
			TResult<Rest.Client.Model.NetOpenX.FlexibleConfiguration> result=new TResult<NetOpenX.Rest.Client.Model.NetOpenX.FlexibleConfiguration>();
			await Task.Run(() => { result = GetFlexibleConfigurations(restParam); });
			return result;
		}
		#endregion

		#region FlexibleConfigurationManagerDelete
		public TResult<bool> DeleteFlexibleConfiguration(string flexibleConfigurationCode)
		{
			// The code is sent as the flexibleConfigurationCode query parameter, not as a path
			// segment; a null code interpolates as empty, giving a parameter with no value.
			return baseDeleteInternal<TResult<bool>>($"{BASEURL}/DeleteFlexibleConfiguration?flexibleConfigurationCode={flexibleConfigurationCode}");
		}

		public async Task<TResult<bool>> DeleteFlexibleConfigurationAsync(string flexibleConfigurationCode)
		{
			TResult<bool> result=new TResult<bool>();
			// Runs the blocking delete on a thread-pool thread; an exception from it surfaces at
			// the await, and the placeholder TResult<bool> is never returned.
			await Task.Run(() => { result = DeleteFlexibleConfiguration(flexibleConfigurationCode); });
			return result;
		}
		#endregion

		#region FlexibleConfigurationManagerDefineFlexibleConfigurationProperties
		public TResult<bool> DefineFlexibleConfigurationProperties(FlexibleConfigurationDefinePropertiesParam restParam)
		{

			// The reply carries only a bool, so no configuration record comes back from defining
			// properties.
			return basePostInternal<Custom.FlexibleConfigurationDefinePropertiesParam, TResult<bool>>(restParam,$"{BASEURL}/DefineFlexibleConfigurationProperties");
		}

		public async Task<TResult<bool>> DefineFlexibleConfigurationPropertiesAsync(FlexibleConfigurationDefinePropertiesParam restParam)
		{
			TResult<bool> result=new TResult<bool>();
			await Task.Run(() => { result = DefineFlexibleConfigurationProperties(restParam); });
			return result;
		}
		#endregion

		#region FlexibleConfigurationManagerAdd
		public TResult<Rest.Client.Model.NetOpenX.FlexibleConfiguration> AddFlexibleConfigurations(FlexibleConfigurationAddParam restParam)
		{

			// Unlike DefineFlexibleConfigurationProperties, this returns the FlexibleConfiguration
			// the service reports, typed the same way as the Get call.
			return basePostInternal<Custom.FlexibleConfigurationAddParam, TResult<Rest.Client.Model.NetOpenX.FlexibleConfiguration>>(restParam,$"{BASEURL}/AddFlexibleConfigurations");
		}

		public async Task<TResult<Rest.Client.Model.NetOpenX.FlexibleConfiguration>> AddFlexibleConfigurationsAsync(FlexibleConfigurationAddParam restParam)
		{
			TResult<Rest.Client.Model.NetOpenX.FlexibleConfiguration> result=new TResult<NetOpenX.Rest.Client.Model.NetOpenX.FlexibleConfiguration>();
			await Task.Run(() => { result = AddFlexibleConfigurations(restParam); });
			return result;
		}
		#endregion
	}
}
