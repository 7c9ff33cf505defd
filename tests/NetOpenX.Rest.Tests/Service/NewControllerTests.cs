using System.Linq;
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
        public void ItemCounting_SavedEntryIsReadBackByItsCodeAndKeyUntilDeleted()
        {
            string token = service.Token();

            var saved = service.Send(HttpMethod.Post, "ItemCounting", token, new JObject { ["SayimKodu"] = "SAY-SRV", ["StokKodu"] = "STK-1", ["Miktar"] = 12.5 });
            Assert.True((bool)saved["IsSuccessful"], (string)saved["ErrorDesc"]);
            string id = "ItemCounting/SAY-SRV;" + (int)saved["Data"]["IncKeyNo"];

            var read = service.Send(HttpMethod.Get, id, token);
            Assert.True((bool)read["IsSuccessful"], (string)read["ErrorDesc"]);
            Assert.Equal("STK-1", (string)read["Data"]["StokKodu"]);
            Assert.Equal(12.5, (double)read["Data"]["Miktar"]);

            Assert.True((bool)service.Send(HttpMethod.Delete, id, token)["IsSuccessful"]);
            Assert.False((bool)service.Send(HttpMethod.Get, id, token)["IsSuccessful"]);
        }

        [Fact]
        public void FinishedGoodsReceipt_EachPostGetsItsOwnKeyAndIsReadBackWithItsShrinkageLines()
        {
            string token = service.Token();
            var lines = new JArray { new JObject { ["FireKodu"] = "F1", ["Miktar"] = 0.5 }, new JObject { ["FireKodu"] = "F2", ["Miktar"] = 1 } };

            var first = service.Send(HttpMethod.Post, "FinishedGoodsReceipt", token, new JObject { ["UretSon_FisNo"] = "UR-SRV-1", ["UretSon_Miktar"] = 5, ["ShrinkageDetailList"] = lines });
            var second = service.Send(HttpMethod.Post, "FinishedGoodsReceipt", token, new JObject { ["UretSon_FisNo"] = "UR-SRV-2", ["UretSon_Miktar"] = 3 });

            Assert.True((bool)first["IsSuccessful"], (string)first["ErrorDesc"]);
            Assert.Equal(new[] { "F1", "F2" }, first["Data"]["ShrinkageDetailList"].Select(l => (string)l["FireKodu"]));
            Assert.Equal("UR-SRV-2", (string)second["Data"]["UretSon_FisNo"]);
            Assert.NotEqual((int)first["Data"]["IncKeyNo"], (int)second["Data"]["IncKeyNo"]);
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
