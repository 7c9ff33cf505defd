/*
 * Exercises the business-logic classes the way a controller calls them: each test builds a
 * TaskParams holding a query manager, a logged-in OAuthItem and optionally a dto or an id,
 * constructs a Bll from it and calls one of its Internal methods. Results come back as objects
 * whose IsSuccessful, ErrorDesc, Data and TotalCount the tests inspect, so failures are expected
 * as unsuccessful results rather than exceptions. Several tests chain calls, writing a record with
 * one Bll and then reading, converting or deleting it with another, so each later step depends on
 * the earlier write succeeding. The last test replays a Bll call by type name and method name
 * through the shared TransactionManager.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Tests.Core;
using Xunit;

namespace NetOpenX.Rest.Tests.Dorlevel
{
    public class BllTests
    {
        /// <summary>The parameters a controller hands its Bll (BaseController.GetTaskParam), logged in to the ERP stand-in.</summary>
        private static TaskParams Task(object dto, OAuthItem auth = null, string url = "ItemSlips")
        {
            // Logs in only when no session is passed, and fails the test at once if that login
            // does not succeed; a passed-in auth is reused as is.
            if (auth == null)
            {
                auth = new OAuthItem(LoginTests.Demo());
                Assert.True(auth.LogIn().IsSuccessful);
            }
            var query = new QueryManager();
            // The url is appended to a fixed API base, so any query string it carries (filter,
            // limit, offset) is what LoadQueryParams parses.
            query.LoadQueryParams(new HttpRequestMessage(HttpMethod.Post, "http://localhost/api/v2/" + url));
            // DbType is copied from the session so that the query and the login agree on the
            // database type.
            query.DbType = auth.DbType;
            var task = new TaskParams();
            task.Add("query", query);
            task.Add("auth", auth);
            // A null dto leaves the "dto" key out entirely, which is how the record-set tasks
            // below are built.
            if (dto != null)
            {
                task.Add("dto", dto);
            }
            return task;
        }

        /// <summary>
        /// A sales invoice with two lines; the type is set both on the slip and on its header, and
        /// the error test clears both of them to produce an invoice with no type.
        /// </summary>
        private static ItemSlips Invoice(string number) => new ItemSlips
        {
            FaturaTip = JTFaturaTip.ftSFat,
            FatUst = new ItemSlipsHeader { Tip = JTFaturaTip.ftSFat, FATIRS_NO = number, CariKod = "120-01-001", Tarih = new DateTime(2026, 12, 10) },
            Kalems = new List<ItemSlipLines>
            {
                new ItemSlipLines { StokKodu = "STK-1", STra_GCMIK = 2, STra_NF = 150.5 },
                new ItemSlipLines { StokKodu = "STK-2", STra_GCMIK = 1, STra_NF = 40 }
            }
        };

        [Fact]
        public void Fatura_PostInternalSavesTheInvoiceAndGivesItBack()
        {
            var result = new FaturaBll(Task(Invoice("SAT000000000001"))).PostInternal();

            Assert.True(result.IsSuccessful, result.ErrorDesc);
            Assert.Equal("SAT000000000001", result.Data.FatUst.FATIRS_NO);
            Assert.Equal("120-01-001", result.Data.FatUst.CariKod);
            Assert.Equal(new[] { "STK-1", "STK-2" }, result.Data.Kalems.ConvertAll(k => k.StokKodu));
            Assert.Equal(150.5, result.Data.Kalems[0].STra_NF);
        }

        [Fact]
        public void TalepTeklif_ConvertToOfferAnswersTheOffersNumber()
        {
            var demand = new DemandOffer { BelgeTipi = JTFaturaTip.ftAlTalep, BelgeNo = "TLP000000000001", CariKod = "120-01-001" };
            // The demand document must exist before it can be converted, so its post is asserted
            // first.
            Assert.True(new TalepTeklifBll(Task(demand)).PostInternal().IsSuccessful);

            // The conversion names the source document by number, account and line number; the
            // offer's own number comes from Parametreler and is what the call returns in Data.
            var offer = new TalepTeklifBll(Task(new ConvertToOfferParam
            {
                KaynakBelgeTipi = JTFaturaTip.ftAlTalep,
                Parametreler = new DemandOffer { BelgeNo = "TKL000000000001", CariKod = "120-01-001" },
                Belgeler = new List<DemandOfferConversionDocument> { new DemandOfferConversionDocument { DocumentNumber = "TLP000000000001", CurrentCode = "120-01-001", ItemOrderNo = 1 } }
            })).ConvertToOffer();

            Assert.True(offer.IsSuccessful, offer.ErrorDesc);
            Assert.Equal("TKL000000000001", offer.Data);
        }

        [Fact]
        public void FisAna_PostsASlipWithTwoLinesAndReadsThemBack()
        {
            var slip = new GLSlips
            {
                AyKodu = 12, YilKodu = 2026, Fisno = "MUH000000000001", Tarih = new DateTime(2026, 12, 10),
                Details = new List<GLSlipLines>
                {
                    new GLSlipLines { HesapKodu = "100-01-001", BA = JTFisAnaDetayType.fdtBorc, Tutar = 150.5, Aciklama = "Kasa", Additional = new GLSlipLines2() },
                    new GLSlipLines { HesapKodu = "600-01-001", BA = JTFisAnaDetayType.fdtAlacak, Tutar = 150.5, Aciklama = "Satış", Additional = new GLSlipLines2() }
                }
            };
            Assert.True(new FisAnaBll(Task(slip)).PostInternal().IsSuccessful);

            var read = new FisAnaBll(Task(new GLSlipsParam { Month = 12, GLSlipsId = "MUH000000000001", Year = 2026 })).GetInternalById();

            Assert.True(read.IsSuccessful, read.ErrorDesc);
            Assert.Equal("MUH000000000001", read.Data.Fisno);
            Assert.Equal(new[] { "100-01-001", "600-01-001" }, read.Data.Details.ConvertAll(d => d.HesapKodu));
            Assert.Equal(new JTFisAnaDetayType?[] { JTFisAnaDetayType.fdtBorc, JTFisAnaDetayType.fdtAlacak }, read.Data.Details.ConvertAll(d => d.BA));
            Assert.Equal(150.5, read.Data.Details[1].Tutar);
            Assert.Equal("Satış", read.Data.Details[1].Aciklama);

            // Posting the same slip number under another year and then deleting that copy checks
            // that the year is part of the key: after the delete only the other year's slip is
            // still found.
            slip.YilKodu = 2025;
            Assert.True(new FisAnaBll(Task(slip)).PostInternal().IsSuccessful);
            Assert.True(new FisAnaBll(Task(new GLSlipsParam { Month = 12, GLSlipsId = "MUH000000000001", Year = 2025 })).DeleteInternal().IsSuccessful);
            Assert.False(new FisAnaBll(Task(new GLSlipsParam { Month = 12, GLSlipsId = "MUH000000000001", Year = 2025 })).GetInternalById().IsSuccessful);
            Assert.True(new FisAnaBll(Task(new GLSlipsParam { Month = 12, GLSlipsId = "MUH000000000001", Year = 2026 })).GetInternalById().IsSuccessful);
        }

        [Fact]
        public void Bll_ErrorsComeBackAsErrorResults()
        {
            var withoutHeader = Invoice("SAT000000000002");
            withoutHeader.FaturaTip = null;
            withoutHeader.FatUst.Tip = null;
            // With both type fields null the post is expected to fail with a message rather than
            // throw.
            var noType = new FaturaBll(Task(withoutHeader)).PostInternal();
            Assert.False(noType.IsSuccessful);
            Assert.NotNull(noType.ErrorDesc);

            var offer = new DemandOffer { CariKod = "120-01-001" };
            var noDocumentType = new TalepTeklifBll(Task(offer)).PostInternal();
            Assert.False(noDocumentType.IsSuccessful);

            var notImplemented = new FaturaBll(Task(Invoice("SAT000000000003"))).PutInternal();
            Assert.False(notImplemented.IsSuccessful);
        }

        /// <summary>The demo company on the ERP's record set path (dbtype 2): the stand-in's DEMO.sql holds its tables.</summary>
        private static TaskParams NetRSTask(string url, string id = "")
        {
            // Logs in with the vtOracle database type so the Bll reads through the record-set
            // path; no dto is added, and id carries the key for by-id reads and stays empty for
            // lists.
            var auth = new OAuthItem(LoginTests.Demo(dbType: JNVTTipi.vtOracle));
            Assert.True(auth.LogIn().IsSuccessful);
            var task = Task(null, auth, url);
            task.Add("id", id);
            return task;
        }

        [Fact]
        public void Doviz_ListReadsTheCompanysRowsThroughFilterAndPaging()
        {
            // SIRA>'1' filters the rows, then limit=1&offset=1 skips one and takes one: TotalCount
            // is 2, the number of rows matching the filter, while the page itself holds a single
            // row.
            var page = new DovizBll(NetRSTask("ForExs?q=SIRA>'1'&limit=1&offset=1")).GetInternal();

            Assert.True(page.IsSuccessful, page.ErrorDesc);
            Assert.Equal(2, page.TotalCount);
            Assert.Equal("GBP", Assert.Single(page.Data).ISIM);
        }

        [Fact]
        public void Doviz_ReadByIdFindsTheRowOrNothing()
        {
            Assert.Equal("EUR", new DovizBll(NetRSTask("ForExs/2", "2")).GetInternalById().Data.ISIM);

            // An unknown id yields an unsuccessful result with null Data rather than an exception.
            var missing = new DovizBll(NetRSTask("ForExs/99", "99")).GetInternalById();
            Assert.False(missing.IsSuccessful);
            Assert.Null(missing.Data);
        }

        [Fact]
        public void SerbestUSK_ListReadsTheReceiptsLineCode()
        {
            // Checks that HatKodu is filled on the single receipt row the list returns.
            var list = new SerbestUSKBll(NetRSTask("FinishedGoodsReceiptWChanges")).GetInternal();

            Assert.True(list.IsSuccessful, list.ErrorDesc);
            Assert.Equal("HAT-1", Assert.Single(list.Data).HatKodu);
        }

        [Fact]
        public void Transaction_ReplaysTheBllByItsTypeName()
        {
            var auth = new OAuthItem(LoginTests.Demo());
            Assert.True(auth.LogIn().IsSuccessful);
            // Open returns an id for the token; the same token and id must be passed to
            // AddTransaction and Commit to address this transaction.
            var id = TransactionManager.Self.Open("bll-token");
            // The queued item names the class by assembly-qualified name and the method to invoke,
            // and carries TaskParams built with this test's own session.
            TransactionManager.Self.AddTransaction("bll-token", id, new TransactionItem
            {
                ClassName = "NetOpenX.Rest.Dorlevel.FaturaBll,NetOpenX.Rest.Dorlevel",
                FunctionName = "PostInternal",
                Param = Task(Invoice("SAT000000000004"), auth)
            });

            // Commit runs the queued items and returns their results in Data, here exactly one,
            // which is cast back to the Bll's result type.
            var result = TransactionManager.Self.Commit("bll-token", id);

            var saved = (TResult<ItemSlips>)Assert.Single(result.Data);
            Assert.True(saved.IsSuccessful, saved.ErrorDesc);
            Assert.Equal("SAT000000000004", saved.Data.FatUst.FATIRS_NO);
        }
    }
}
