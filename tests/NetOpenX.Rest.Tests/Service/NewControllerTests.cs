/*
 * Sends HTTP requests through ServiceFixture to controllers of the running service and checks the
 * JSON envelope each one answers with: IsSuccessful, ErrorDesc and Data. Every test first gets a
 * token from the fixture, writes a record with a POST, then reads, changes or deletes it by an id
 * in the URL. Ids of several parts are joined by semicolons in the order each controller expects.
 * All tests share one running service and its data, so each uses codes and numbers of its own.
 */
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
            // Each request below carries this token; a test gets a fresh one rather than sharing
            // it with the others.
            string token = service.Token();

            var saved = service.Send(HttpMethod.Post, "Project/", token, new JObject { ["Proje_Kodu"] = "PRJ-SRV-1" });
            // ErrorDesc is the assertion message, so a failing save shows the service's own
            // reason.
            Assert.True((bool)saved["IsSuccessful"], (string)saved["ErrorDesc"]);

            // The project is read back with its code as the path segment, in the route form with a
            // trailing slash.
            var read = service.Send(HttpMethod.Get, "Project/PRJ-SRV-1/", token);
            Assert.True((bool)read["IsSuccessful"], (string)read["ErrorDesc"]);
            Assert.Equal("PRJ-SRV-1", (string)read["Data"]["Proje_Kodu"]);

            // A code that was never saved comes back as an unsuccessful result.
            Assert.False((bool)service.Send(HttpMethod.Get, "Project/PRJ-YOK/", token)["IsSuccessful"]);
        }

        [Fact]
        public void ItemCounting_SavedEntryIsReadBackByItsCodeAndKeyUntilDeleted()
        {
            string token = service.Token();

            var saved = service.Send(HttpMethod.Post, "ItemCounting", token, new JObject { ["SayimKodu"] = "SAY-SRV", ["StokKodu"] = "STK-1", ["Miktar"] = 12.5 });
            Assert.True((bool)saved["IsSuccessful"], (string)saved["ErrorDesc"]);
            // The id joins the counting code and the IncKeyNo the save returned, so only the key
            // the service chose can find the entry again.
            string id = "ItemCounting/SAY-SRV;" + (int)saved["Data"]["IncKeyNo"];

            var read = service.Send(HttpMethod.Get, id, token);
            Assert.True((bool)read["IsSuccessful"], (string)read["ErrorDesc"]);
            Assert.Equal("STK-1", (string)read["Data"]["StokKodu"]);
            Assert.Equal(12.5, (double)read["Data"]["Miktar"]);

            // Once the delete succeeds, the same id reads as unsuccessful.
            Assert.True((bool)service.Send(HttpMethod.Delete, id, token)["IsSuccessful"]);
            Assert.False((bool)service.Send(HttpMethod.Get, id, token)["IsSuccessful"]);
        }

        [Fact]
        public void FinishedGoodsReceipt_EachPostGetsItsOwnKeyAndIsReadBackWithItsShrinkageLines()
        {
            string token = service.Token();
            var lines = new JArray { new JObject { ["FireKodu"] = "F1", ["Miktar"] = 0.5 }, new JObject { ["FireKodu"] = "F2", ["Miktar"] = 1 } };

            // Only the first receipt has shrinkage lines; the second shows a post without any
            // still works and gets a key of its own.
            var first = service.Send(HttpMethod.Post, "FinishedGoodsReceipt", token, new JObject { ["UretSon_FisNo"] = "UR-SRV-1", ["UretSon_Miktar"] = 5, ["ShrinkageDetailList"] = lines });
            var second = service.Send(HttpMethod.Post, "FinishedGoodsReceipt", token, new JObject { ["UretSon_FisNo"] = "UR-SRV-2", ["UretSon_Miktar"] = 3 });

            Assert.True((bool)first["IsSuccessful"], (string)first["ErrorDesc"]);
            // The shrinkage lines come back in the order they were sent.
            Assert.Equal(new[] { "F1", "F2" }, first["Data"]["ShrinkageDetailList"].Select(l => (string)l["FireKodu"]));
            Assert.Equal("UR-SRV-2", (string)second["Data"]["UretSon_FisNo"]);
            Assert.NotEqual((int)first["Data"]["IncKeyNo"], (int)second["Data"]["IncKeyNo"]);
        }

        [Fact]
        public void GLAccounts_DeleteAnswersSuccessAndTheAccountIsGone()
        {
            string token = service.Token();
            // The account code sits inside the MuPlanTemelBilgi object, not at the top level of
            // the body.
            var account = new JObject { ["MuPlanTemelBilgi"] = new JObject { ["Hesap_Kodu"] = "770-01-001" } };
            Assert.True((bool)service.Send(HttpMethod.Post, "GLAccounts/", token, account)["IsSuccessful"]);

            var deleted = service.Send(HttpMethod.Delete, "GLAccounts/770-01-001/", token);

            Assert.True((bool)deleted["IsSuccessful"], (string)deleted["ErrorDesc"]);
            // Deleting the same account again is unsuccessful, which shows the first delete really
            // removed it.
            Assert.False((bool)service.Send(HttpMethod.Delete, "GLAccounts/770-01-001/", token)["IsSuccessful"]);
        }

        [Fact]
        public void ItemSlips_DeleteForAnotherDocumentTypeLeavesTheInvoice()
        {
            string token = service.Token();
            Assert.True((bool)Invoice(token, "SAT000000000020")["IsSuccessful"]);

            // The id names document type 2 while the invoice was saved as type 0, so the delete
            // fails and the invoice can still be read under type 0.
            Assert.False((bool)service.Send(HttpMethod.Delete, "ItemSlips/2;SAT000000000020;120-01-001", token)["IsSuccessful"]);

            var read = service.Send(HttpMethod.Get, "ItemSlips/0;SAT000000000020;120-01-001", token);
            Assert.True((bool)read["IsSuccessful"], (string)read["ErrorDesc"]);
            Assert.Equal("SAT000000000020", (string)read["Data"]["FatUst"]["FATIRS_NO"]);
        }

        [Fact]
        public void FastPayMain_PaymentComesBackWithItsLinesAndAnotherCashBoxsDeleteLeavesIt()
        {
            string token = service.Token();
            var payment = new JObject
            {
                ["KasaKod"] = "K01", ["BelgeNo"] = "HO-SRV", ["CariKod"] = "120-01-001", ["IslemTarihi"] = "2026-12-10",
                ["Odemes"] = new JArray { new JObject { ["KrtKodu"] = "KK1", ["Tutar"] = 100 }, new JObject { ["KrtKodu"] = "KK2", ["Tutar"] = 50 } }
            };
            Assert.True((bool)service.Send(HttpMethod.Post, "FastPayMain", token, payment)["IsSuccessful"]);

            // This id differs from the saved payment only in its cash box, K03 instead of K01, so
            // the delete fails and the payment stays.
            Assert.False((bool)service.Send(HttpMethod.Delete, "FastPayMain/K03;HO-SRV;120-01-001;2026-12-10", token)["IsSuccessful"]);

            var read = service.Send(HttpMethod.Get, "FastPayMain/K01;HO-SRV;120-01-001;2026-12-10", token);
            Assert.True((bool)read["IsSuccessful"], (string)read["ErrorDesc"]);
            // Both payment lines come back with their amounts, 100 and 50, in the order sent.
            Assert.Equal(new[] { 100.0, 50.0 }, read["Data"]["Odemes"].Select(o => (double)o["Tutar"]));
        }

        [Fact]
        public void FinishedGoodsReceiptWChanges_SaveWithANewNumberWritesTheReceipt()
        {
            string token = service.Token();
            var receipt = new JObject
            {
                ["UretSon_FisNo"] = "USK-SRV-1", ["UretSon_Mamul"] = "STK-1", ["UretSon_Miktar"] = 4,
                ["ShrinkageDetailList"] = new JArray { new JObject { ["FireKodu"] = "F1", ["Miktar"] = 0.5 } }
            };

            // Save is posted with a receipt number not used before; the answer echoes the product,
            // the quantity and the single shrinkage line.
            var saved = service.Send(HttpMethod.Post, "FinishedGoodsReceiptWChanges/Save", token, receipt);

            Assert.True((bool)saved["IsSuccessful"], (string)saved["ErrorDesc"]);
            Assert.Equal("STK-1", (string)saved["Data"]["UretSon_Mamul"]);
            Assert.Equal(4, (double)saved["Data"]["UretSon_Miktar"]);
            Assert.Equal("F1", (string)saved["Data"]["ShrinkageDetailList"].Single()["FireKodu"]);
            // USK-SRV-2 was never saved, so reading it fails.
            Assert.False((bool)service.Send(HttpMethod.Get, "FinishedGoodsReceiptWChanges/USK-SRV-2", token)["IsSuccessful"]);
        }

        [Fact]
        public void ForExs_UpdateOrDeleteOfAnUnknownNumberLeavesTheOthers()
        {
            string token = service.Token();
            // Record 41 is saved first, so that updating and deleting 77, which was never saved,
            // can fail while 41 is still there to be deleted successfully.
            Assert.True((bool)service.Send(HttpMethod.Post, "ForExs", token, new JObject { ["SIRA"] = 41, ["ISIM"] = "CHF" })["IsSuccessful"]);

            Assert.False((bool)service.Send(HttpMethod.Put, "ForExs/77", token, new JObject { ["ISIM"] = "XXX" })["IsSuccessful"]);
            Assert.False((bool)service.Send(HttpMethod.Delete, "ForExs/77", token)["IsSuccessful"]);

            Assert.True((bool)service.Send(HttpMethod.Delete, "ForExs/41", token)["IsSuccessful"]);
        }

        /// <summary>
        /// Posts a sales invoice with two lines, type 0 in both FaturaTip and the header, for the
        /// tests that move, copy or delete it.
        /// </summary>
        private JObject Invoice(string token, string number)
        {
            var invoice = new JObject
            {
                ["FaturaTip"] = 0,
                ["FatUst"] = new JObject { ["Tip"] = 0, ["FATIRS_NO"] = number, ["CariKod"] = "120-01-001" },
                ["Kalems"] = new JArray { new JObject { ["StokKodu"] = "STK-1", ["STra_GCMIK"] = 2 }, new JObject { ["StokKodu"] = "STK-2", ["STra_GCMIK"] = 1 } }
            };
            return service.Send(HttpMethod.Post, "ItemSlips", token, invoice);
        }

        [Fact]
        public void ItemSlips_ChangeNumberMovesTheInvoiceWithItsLinesToTheNewNumber()
        {
            string token = service.Token();
            Assert.True((bool)Invoice(token, "SAT000000000030")["IsSuccessful"]);
            // The request names the invoice by type, number and customer code and gives the number
            // to move it to.
            var change = new JObject { ["DocumentType"] = 0, ["DocumentNumber"] = "SAT000000000030", ["CustomerCode"] = "120-01-001", ["NewDocumentNumber"] = "SAT000000000031" };

            Assert.True((bool)service.Send(HttpMethod.Post, "ItemSlips/ChangeNumber", token, change)["IsSuccessful"]);

            var read = service.Send(HttpMethod.Get, "ItemSlips/0;SAT000000000031;120-01-001", token);
            Assert.True((bool)read["IsSuccessful"], (string)read["ErrorDesc"]);
            // Both lines moved with the header, and the old number no longer reads.
            Assert.Equal(2, read["Data"]["Kalems"].Count());
            Assert.False((bool)service.Send(HttpMethod.Get, "ItemSlips/0;SAT000000000030;120-01-001", token)["IsSuccessful"]);
        }

        [Fact]
        public void ItemSlips_CopyItemSlipSavesACopyUnderTheNewNumberAndKeepsTheSource()
        {
            string token = service.Token();
            Assert.True((bool)Invoice(token, "SAT000000000040")["IsSuccessful"]);
            // The copy request carries no customer code, yet the copy is read back under the
            // source's customer with NewGIBDocNumber stored as GIB_FATIRS_NO and both lines
            // copied.
            var copy = new JObject { ["DocumentType"] = 0, ["OldDocNumber"] = "SAT000000000040", ["NewDocNumber"] = "SAT000000000041", ["NewGIBDocNumber"] = "GIB2026000000041" };

            Assert.True((bool)service.Send(HttpMethod.Post, "ItemSlips/CopyItemSlip", token, copy)["IsSuccessful"]);

            var read = service.Send(HttpMethod.Get, "ItemSlips/0;SAT000000000041;120-01-001", token);
            Assert.True((bool)read["IsSuccessful"], (string)read["ErrorDesc"]);
            Assert.Equal("GIB2026000000041", (string)read["Data"]["FatUst"]["GIB_FATIRS_NO"]);
            Assert.Equal(2, read["Data"]["Kalems"].Count());
            // Unlike ChangeNumber, the source document stays readable under its old number.
            Assert.True((bool)service.Send(HttpMethod.Get, "ItemSlips/0;SAT000000000040;120-01-001", token)["IsSuccessful"]);
        }

        [Fact]
        public void ProducerReceipt_ChangedNumberIsTheOneThatDeletesOnce()
        {
            string token = service.Token();
            var receipt = new JObject
            {
                ["Ust"] = new JObject { ["Cari_Kodu"] = "320-01-001", ["FATIRS_NO"] = "MST000000000029" },
                ["Kalems"] = new JArray { new JObject { ["Stra_Kod"] = "STK-1" } }
            };
            Assert.True((bool)service.Send(HttpMethod.Post, "ProducerReceipt", token, receipt)["IsSuccessful"]);
            var change = new JObject { ["ReceiptNumber"] = "MST000000000029", ["NewReceiptNumber"] = "MST000000000030", ["CustomerNumber"] = "320-01-001" };

            // After the change the old receipt number cannot be deleted, the new one can be
            // deleted once, and a second delete of it fails. These ids put the customer first and
            // the receipt number second.
            Assert.True((bool)service.Send(HttpMethod.Post, "ProducerReceipt/ChangeProducerNumber", token, change)["IsSuccessful"]);

            Assert.False((bool)service.Send(HttpMethod.Delete, "ProducerReceipt/320-01-001;MST000000000029", token)["IsSuccessful"]);
            Assert.True((bool)service.Send(HttpMethod.Delete, "ProducerReceipt/320-01-001;MST000000000030", token)["IsSuccessful"]);
            Assert.False((bool)service.Send(HttpMethod.Delete, "ProducerReceipt/320-01-001;MST000000000030", token)["IsSuccessful"]);
        }

        [Fact]
        public void ItemSlips_IrsToFatAnswersTheNewInvoice()
        {
            string token = service.Token();
            var waybill = new JObject
            {
                ["FaturaTip"] = 2,
                ["FatUst"] = new JObject { ["Tip"] = 2, ["FATIRS_NO"] = "IRS000000000050", ["CariKod"] = "120-01-001" },
                ["Kalems"] = new JArray { new JObject { ["StokKodu"] = "STK-1", ["STra_GCMIK"] = 2 } }
            };
            // A type 2 document is saved first; IrsToFat names it by type, number and customer and
            // carries the header of the invoice to create.
            Assert.True((bool)service.Send(HttpMethod.Post, "ItemSlips", token, waybill)["IsSuccessful"]);
            var convert = new JObject
            {
                ["DocumentType"] = 2, ["DocumentNumber"] = "IRS000000000050", ["CustomerCode"] = "120-01-001",
                ["ItemSlip"] = new JObject { ["FaturaTip"] = 0, ["FatUst"] = new JObject { ["Tip"] = 0, ["FATIRS_NO"] = "SAT000000000050", ["CariKod"] = "120-01-001" } }
            };

            var invoice = service.Send(HttpMethod.Post, "ItemSlips/IrsToFat", token, convert);

            Assert.True((bool)invoice["IsSuccessful"], (string)invoice["ErrorDesc"]);
            // The answer is the new invoice: its number comes from the request's ItemSlip, and its
            // line from the source document, since the request sends no lines.
            Assert.Equal("SAT000000000050", (string)invoice["Data"]["FatUst"]["FATIRS_NO"]);
            Assert.Equal("STK-1", (string)invoice["Data"]["Kalems"][0]["StokKodu"]);
        }

        [Fact]
        public void BankRemittanceTransfer_IsReadByTheAccountItsIdNames()
        {
            string token = service.Token();
            // Two transfers share the reference REF0006 and differ only in account and amount (200
            // for BNK-2, 100 for BNK-1); BNK-2 is saved first.
            foreach (var account in new[] { "BNK-2", "BNK-1" })
            {
                var transfer = new JObject { ["IslemTipi"] = 0, ["GelGidBA"] = "B", ["NetHesKodu"] = account, ["ReferansNo"] = "REF0006", ["Tutar"] = account == "BNK-2" ? 200 : 100 };
                Assert.True((bool)service.Send(HttpMethod.Post, "BankRemittanceTransfer", token, transfer)["IsSuccessful"]);
            }

            // The account in the third part of the id picks which of the two transfers is read, so
            // each account gets its own amount back even though both share one reference.
            var read = service.Send(HttpMethod.Get, "BankRemittanceTransfer/0;0;BNK-2;REF0006", token);

            Assert.True((bool)read["IsSuccessful"], (string)read["ErrorDesc"]);
            Assert.Equal(200, (double)read["Data"]["Tutar"]);
            Assert.Equal(100, (double)service.Send(HttpMethod.Get, "BankRemittanceTransfer/0;0;BNK-1;REF0006", token)["Data"]["Tutar"]);
        }
    }
}
