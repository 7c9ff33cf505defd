/*
 * Starts the real service once on a free loopback port and drives it over HTTP with bearer tokens,
 * checking token issue, authorization, invoice saving, gzip responses and CORS preflight. The
 * fixture loads the shared settings, overrides only the listen URL, starts the service and exposes
 * a client rooted at api/v2. Tests get tokens from it and send JSON through it. Every call blocks
 * on Result, so each request finishes before the next line runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Text;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Service;
using Newtonsoft.Json.Linq;
using Xunit;

namespace NetOpenX.Rest.Tests.Service
{
    /// <summary>The service as Program.Start runs it, on a free port of this machine.</summary>
    public class ServiceFixture : IDisposable
    {
        public HttpClient Client { get; }

        public ServiceFixture()
        {
            // Binding to port 0 lets the OS pick an unused port. The listener is stopped right
            // away so the service can bind that same port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // The settings are loaded into the shared singleton first, so only the URL below
            // differs from what a normal start would use.
            ServiceParamManager.Self.Load(Program.SettingsFile);
            ServiceParamManager.Self.Param.ServiceHttpUrl = $"http://localhost:{port}/";
            // Start must return true here, or every test in the class fails inside the fixture
            // constructor instead of with a misleading HTTP error.
            Assert.True(ServiceManager.Self.Start());
            // The trailing slash matters: relative paths such as "token" then resolve to
            // .../api/v2/token instead of replacing the last segment.
            Client = new HttpClient { BaseAddress = new Uri($"http://localhost:{port}/api/v2/") };
        }

        /// <summary>
        /// Parses the token response as JSON and reads access_token, which the failing-password
        /// case in the tests shows is absent on an invalid_grant reply.
        /// </summary>
        public string Token(string password = "net1")
        {
            var response = Client.PostAsync("token", Form(password)).Result;
            var body = JObject.Parse(response.Content.ReadAsStringAsync().Result);
            return (string)body["access_token"];
        }

        /// <summary>
        /// Parses the body whatever the status code, so an error reply is returned as JSON for the
        /// caller to inspect. A non-JSON body makes JObject.Parse throw.
        /// </summary>
        public JObject Send(HttpMethod method, string url, string token, JObject body = null)
        {
            var request = new HttpRequestMessage(method, url);
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
            if (body != null)
            {
                request.Content = new StringContent(body.ToString(), Encoding.UTF8, "application/json");
            }
            return JObject.Parse(Client.SendAsync(request).Result.Content.ReadAsStringAsync().Result);
        }

        public static FormUrlEncodedContent Form(string password) => new FormUrlEncodedContent(new Dictionary<string, string>
        {
            ["grant_type"] = "password", ["username"] = "NETSIS", ["password"] = password, ["branchcode"] = "0",
            ["dbname"] = "DEMO", ["dbuser"] = "TEMELSET", ["dbpassword"] = "", ["dbtype"] = "0"
        });

        /// <summary>
        /// xUnit calls this once, after the last test of the class, so the service stays up across
        /// all of them.
        /// </summary>
        public void Dispose()
        {
            ServiceManager.Self.Stop();
            Client.Dispose();
        }
    }

    /// <summary>
    /// IClassFixture gives every test here the same ServiceFixture instance, so they share one
    /// running service and its settings.
    /// </summary>
    public class ServiceTests : IClassFixture<ServiceFixture>
    {
        private readonly ServiceFixture service;

        public ServiceTests(ServiceFixture service)
        {
            this.service = service;
        }

        [Fact]
        public void Token_IsIssuedForTheRightPasswordOnly()
        {
            var ok = service.Client.PostAsync("token", ServiceFixture.Form("net1")).Result;
            var body = JObject.Parse(ok.Content.ReadAsStringAsync().Result);
            Assert.Equal(HttpStatusCode.OK, ok.StatusCode);
            Assert.False(string.IsNullOrEmpty((string)body["access_token"]));
            Assert.Equal("bearer", (string)body["token_type"], ignoreCase: true);
            Assert.Equal("DEMO", (string)body["dbname"]);
            Assert.True(ok.Headers.Contains("TimeoutForThreadsAsSeconds"));

            // The same form with another password must be refused with the OAuth invalid_grant
            // error and the service's own message text.
            var wrong = service.Client.PostAsync("token", ServiceFixture.Form("yanlis")).Result;
            var error = JObject.Parse(wrong.Content.ReadAsStringAsync().Result);
            Assert.Equal(HttpStatusCode.BadRequest, wrong.StatusCode);
            Assert.Equal("invalid_grant", (string)error["error"]);
            Assert.Equal("Kullanıcı adı ya da şifresi hatalı.", (string)error["error_description"]);
        }

        [Fact]
        public void AuthorizedAction_NeedsTheBearerToken()
        {
            var anonymous = new StringContent("{}", Encoding.UTF8, "application/json");
            Assert.Equal(HttpStatusCode.Unauthorized, service.Client.PostAsync("DemandOffer/NewNumber", anonymous).Result.StatusCode);

            var request = new HttpRequestMessage(HttpMethod.Post, "DemandOffer/NewNumber");
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", service.Token());
            request.Content = new StringContent("{}", Encoding.UTF8, "application/json");
            // Any status but 401 passes: the empty body may be rejected for other reasons, and
            // only the token check is under test.
            Assert.NotEqual(HttpStatusCode.Unauthorized, service.Client.SendAsync(request).Result.StatusCode);
        }

        [Fact]
        public void ItemSlips_PostSavesTheInvoiceThroughTheErp()
        {
            var invoice = new JObject
            {
                ["FaturaTip"] = 0,
                ["FatUst"] = new JObject { ["Tip"] = 0, ["FATIRS_NO"] = "SRV000000000001", ["CariKod"] = "120-01-001", ["Tarih"] = "2026-12-10" },
                ["Kalems"] = new JArray
                {
                    new JObject { ["StokKodu"] = "STK-1", ["STra_GCMIK"] = 2, ["STra_NF"] = 150.5 },
                    new JObject { ["StokKodu"] = "STK-2", ["STra_GCMIK"] = 1, ["STra_NF"] = 40 }
                }
            };
            var body = service.Send(HttpMethod.Post, "ItemSlips", service.Token(), invoice);

            // ErrorDesc is passed as the assertion message, so a failed save reports the ERP's
            // reason.
            Assert.True((bool)body["IsSuccessful"], (string)body["ErrorDesc"]);
            Assert.Equal("SRV000000000001", (string)body["Data"]["FatUst"]["FATIRS_NO"]);
            Assert.Equal(2, ((JArray)body["Data"]["Kalems"]).Count);
        }

        [Fact]
        public void Responses_AreCompressedWhenAskedAndCorsPreflightIsAnswered()
        {
            var request = new HttpRequestMessage(HttpMethod.Get, "definitions/ItemSlips");
            // HttpClient does not decompress by default, so the gzip Content-Encoding stays
            // visible and the stream is unzipped by hand below.
            request.Headers.AcceptEncoding.Add(new StringWithQualityHeaderValue("gzip"));
            var response = service.Client.SendAsync(request).Result;
            Assert.Contains("gzip", response.Content.Headers.ContentEncoding);
            using (var gzip = new GZipStream(response.Content.ReadAsStreamAsync().Result, CompressionMode.Decompress))
            using (var reader = new StreamReader(gzip))
            {
                Assert.Equal("ItemSlips", (string)JObject.Parse(reader.ReadToEnd())["title"]);
            }

            // A preflight carries Origin and Access-Control-Request-Method without a token, and
            // the service must echo that exact origin back.
            var preflight = new HttpRequestMessage(HttpMethod.Options, "ItemSlips");
            preflight.Headers.Add("Origin", "http://uygulama.example");
            preflight.Headers.Add("Access-Control-Request-Method", "POST");
            var answer = service.Client.SendAsync(preflight).Result;
            Assert.Equal(HttpStatusCode.OK, answer.StatusCode);
            Assert.Equal("http://uygulama.example", string.Join(",", answer.Headers.GetValues("Access-Control-Allow-Origin")));
        }
    }
}
