using System.Net.Http;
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

            var saved = service.Send(HttpMethod.Post, "Project/", token, new JObject { ["Proje_Kodu"] = "PRJ-SRV-1" });
            Assert.True((bool)saved["IsSuccessful"], (string)saved["ErrorDesc"]);

            var read = service.Send(HttpMethod.Get, "Project/PRJ-SRV-1/", token);
            Assert.True((bool)read["IsSuccessful"], (string)read["ErrorDesc"]);
            Assert.Equal("PRJ-SRV-1", (string)read["Data"]["Proje_Kodu"]);

            Assert.False((bool)service.Send(HttpMethod.Get, "Project/PRJ-YOK/", token)["IsSuccessful"]);
        }

        [Fact]
        public void GLAccounts_DeleteAnswersSuccessAndTheAccountIsGone()
        {
            string token = service.Token();
            var account = new JObject { ["MuPlanTemelBilgi"] = new JObject { ["Hesap_Kodu"] = "770-01-001" } };
            Assert.True((bool)service.Send(HttpMethod.Post, "GLAccounts/", token, account)["IsSuccessful"]);

            var deleted = service.Send(HttpMethod.Delete, "GLAccounts/770-01-001/", token);

            Assert.True((bool)deleted["IsSuccessful"], (string)deleted["ErrorDesc"]);
            Assert.False((bool)service.Send(HttpMethod.Delete, "GLAccounts/770-01-001/", token)["IsSuccessful"]);
        }
    }
}
