/*
 * Calls endpoints under api/v2/public/ of the service without the oAuth2 data that the
 * BaseManager-based managers take. Every request method builds a fresh HttpClient from the stored
 * service URI, sends a GET, disposes the client, and then deserializes the body into its return
 * type by blocking on Result. Only AuthorizedBranches and GetLicInfo have Async twins, which wrap
 * the blocking call in Task.Run.
 */
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Enums;
using NetOpenX.Rest.Client.Model.NetOpenX;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Client.BLL
{
	public class PublicManager
	{
		#region Implementation

		/// <summary>
		/// Stored without validation; a value that is not an absolute URI only fails, with
		/// UriFormatException, when CreateClient first parses it.
		/// </summary>
		string _serviceUri = default;
		public PublicManager(string serviceUri)
		{
			this._serviceUri = serviceUri;
		}

		private HttpClient CreateClient()
		{
			HttpClient client = new HttpClient();
			// Relative resolution replaces the last path segment unless the service URI ends in a
			// slash: a base path ending in /app/ yields /app/api/v2/public/, but /app yields
			// /api/v2/public/.
			client.BaseAddress = new Uri(new Uri(_serviceUri), "api/v2/public/");

			return client;
		}

		/// <summary>
		/// Ping
		/// </summary>
		/// <returns></returns>
		public string Ping()
		{
			HttpResponseMessage response;
			using (HttpClient client = this.CreateClient())
			{
				// GetAsync with the default completion option buffers the whole body before
				// completing, which is why the content can still be read after the client is
				// disposed below; Result blocks and wraps failures in AggregateException.
				response = client.GetAsync(new Uri(client.BaseAddress, "Ping")).Result;
			}

			return response.Content.ReadAsAsync<string>().Result;
		}

		/// <summary>
		/// VERSİYON BİLGİSİ VERİR
		/// </summary>
		/// <returns></returns>
		public string Version()
		{
			HttpResponseMessage response;
			using (HttpClient client = this.CreateClient())
			{
				response = client.GetAsync(new Uri(client.BaseAddress, "Version")).Result;
			}

			return response.Content.ReadAsAsync<string>().Result;
		}

		/// <summary>
		/// Firmada yetkili olunan şubeleri döndürür.
		/// </summary>
		/// <param name="company">Firma Kodu</param>
		/// <param name="username">Kullanıcı Adı</param>
		/// <returns> TSelectData(BranchsInfo) </returns>
		public TSelectData<BranchsInfo> AuthorizedBranches(string company,string username)
		{
			HttpResponseMessage response;
			using (HttpClient client = CreateClient())
			{
				// Both arguments become the company and username query parameters of a GET; the
				// slash before the question mark is part of the requested path.
				response = client.GetAsync(new Uri(client.BaseAddress, $"AuthorizedBranches/?company={company}&username={username}")).Result;
			}

			return response.Content.ReadAsAsync<TSelectData<BranchsInfo>>().Result;
		}

		public async Task<TSelectData<BranchsInfo>> AuthorizedBranchesAsync(string company, string username)
		{
			TSelectData<BranchsInfo> result = new TSelectData<BranchsInfo>();

			await Task.Run(() =>
			{
				result = AuthorizedBranches(company, username);
			});

			return result;
		}

		/// <summary>
		/// GetLicInfo
		/// </summary>
		/// <param name="KeyInfo"></param>
		/// <returns></returns>
		public TResult<string> GetLicInfo(string KeyInfo)
		{
			HttpResponseMessage response;
			using (HttpClient client = this.CreateClient())
			{
				// KeyInfo becomes the final path segment; unlike Ping and Version, the body is
				// read as a TResult wrapper rather than a bare string.
				response = client.GetAsync(new Uri(client.BaseAddress, "GetLicInfo/" + KeyInfo)).Result;
			}

			return response.Content.ReadAsAsync<TResult<string>>().Result;
		}

		public async Task<TResult<string>> GetLicInfoAsync(string KeyInfo)
		{
			TResult<string> result = new TResult<string>();

			await Task.Run(() =>
			{
				result = GetLicInfo(KeyInfo);
			});

			return result;
		}

		/// <summary>
		/// Dorlevel ALTSURUM
		/// </summary>
		/// <returns> JTDorlevelAltSurum </returns>
		public JTDorlevelAltSurum DorlevelMinorVersion()
		{
			HttpResponseMessage response;
			using (HttpClient client = this.CreateClient())
			{
				response = client.GetAsync(new Uri(client.BaseAddress, "DorlevelMinorVersion")).Result;
			}

			return response.Content.ReadAsAsync<JTDorlevelAltSurum>().Result;
		}

		/// <summary>
		/// Dorlevel ANASURUM
		/// </summary>
		/// <returns> JTDorlevelAnaSurum </returns>
		public JTDorlevelAnaSurum DorlevelMasterVersion()
		{
			HttpResponseMessage response;
			using (HttpClient client = this.CreateClient())
			{
				response = client.GetAsync(new Uri(client.BaseAddress, "DorlevelMasterVersion")).Result;
			}

			return response.Content.ReadAsAsync<JTDorlevelAnaSurum>().Result;
		}

		/// <summary>
		/// CompanyList
		/// </summary>
		/// <returns>List(string)</returns> 
		public List<string> CompanyList()
		{
			HttpResponseMessage response;
			using (HttpClient client = this.CreateClient())
			{
				response = client.GetAsync(new Uri(client.BaseAddress, "CompanyList")).Result;
			}

			// The body must deserialize into a list of strings; no filter or paging is sent with
			// this request.
			return response.Content.ReadAsAsync<List<string>>().Result;
		}
		#endregion Implementation
	}
}
