using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Newtonsoft.Json.Linq;
using Xunit;

namespace NetOpenX.Rest.Tests.Service
{
    /// <summary>ServiceFixture starts the one ServiceManager of the process: run after ServiceTests, not beside it.</summary>
    [CollectionDefinition(nameof(NewControllerTests), DisableParallelization = true)]
    public class NewControllerCollection
    {
    }

    [Collection(nameof(NewControllerTests))]
    public class NewControllerTests : IClassFixture<ServiceFixture>
    {
        private readonly ServiceFixture service;

        public NewControllerTests(ServiceFixture service)
        {
            this.service = service;
        }

        [Fact]
        public void Project_PostSavesThroughTheErpAndGetReadsItBackByItsCode()
        {
            string token = service.Token();

            var saved = Send(HttpMethod.Post, "Project/", token, new JObject { ["Proje_Kodu"] = "PRJ-SRV-1" });
            Assert.True((bool)saved["IsSuccessful"], (string)saved["ErrorDesc"]);

            var read = Send(HttpMethod.Get, "Project/PRJ-SRV-1/", token);
            Assert.True((bool)read["IsSuccessful"], (string)read["ErrorDesc"]);
            Assert.Equal("PRJ-SRV-1", (string)read["Data"]["Proje_Kodu"]);

            Assert.False((bool)Send(HttpMethod.Get, "Project/PRJ-YOK/", token)["IsSuccessful"]);
        }

        private JObject Send(HttpMethod method, string url, string token, JObject body = null)
        {
            var request = new HttpRequestMessage(method, url);
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
            if (body != null)
            {
                request.Content = new StringContent(body.ToString(), Encoding.UTF8, "application/json");
            }
            return JObject.Parse(service.Client.SendAsync(request).Result.Content.ReadAsStringAsync().Result);
        }
    }
}
