/*
 * Runs the client SDK's managers end to end against the service that ServiceFixture hosts. Each
 * test builds an oAuth2 login with Login, hands it to a manager and checks the TResult the manager
 * returns. Some tests change the same oAuth2 object between calls (token, expiry, password), so
 * the test and the manager share it, and the test can steer each call onto the token, refresh or
 * error path. Every post uses its own invoice number, so saved documents do not collide in the
 * shared service.
 */
using System;
using System.Collections.Generic;
using NetOpenX.Rest.Client.BLL;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Enums;
using NetOpenX.Rest.Client.Model.NetOpenX;
using NetOpenX.Rest.Tests.Service;
using Newtonsoft.Json.Linq;
using Xunit;

namespace NetOpenX.Rest.Tests.Client
{
    /// <summary>ServiceFixture starts the one ServiceManager of the process: run after the other service tests, not beside them.</summary>
    [CollectionDefinition(nameof(ClientTests), DisableParallelization = true)]
    public class ClientCollection
    {
    }

    /// <summary>The client SDK against the real service, started on a free port by ServiceFixture.</summary>
    [Collection(nameof(ClientTests))]
    public class ClientTests : IClassFixture<ServiceFixture>
    {
        private readonly ServiceFixture service;

        public ClientTests(ServiceFixture service)
        {
            this.service = service;
        }

        /// <summary>
        /// The service URI is the root of the fixture client's base address, so the SDK reaches
        /// whatever free port the fixture picked; only the password can vary, which lets one test
        /// force a refused login.
        /// </summary>
        private oAuth2 Login(string password = "net1") => new oAuth2
        {
            ServiceUri = new Uri(service.Client.BaseAddress, "/").ToString(),
            UserName = "NETSIS", Password = password, BranchCode = 0,
            DbName = "DEMO", DbUser = "TEMELSET", DbPassword = "", DbType = JNVTTipi.vtMSSQL
        };

        /// <summary>
        /// A sales invoice with one line; the number is the only input, so each test can save under
        /// a document number of its own.
        /// </summary>
        private static ItemSlips Invoice(string number) => new ItemSlips
        {
            FaturaTip = JTFaturaTip.ftSFat,
            FatUst = new ItemSlipsHeader { Tip = JTFaturaTip.ftSFat, FATIRS_NO = number, CariKod = "120-01-001", Tarih = new DateTime(2026, 12, 10) },
            Kalems = new List<ItemSlipLines> { new ItemSlipLines { StokKodu = "STK-1", STra_GCMIK = 2, STra_NF = 150.5 } }
        };

        [Fact]
        public void ItemSlipsManager_PostsTheInvoiceAndReadsItBack()
        {
            var manager = new ItemSlipsManager(Login());

            // The line price coming back in the saved data shows the value made the whole round
            // trip through the service.
            TResult<ItemSlips> saved = manager.PostInternal(Invoice("CLI000000000001"));
            Assert.True(saved.IsSuccessful, saved.ErrorDesc);
            Assert.Equal("CLI000000000001", saved.Data.FatUst.FATIRS_NO);
            Assert.Equal(150.5, saved.Data.Kalems[0].STra_NF);

            // The id joins three parts with semicolons: the document type as a number (0 for the
            // sales invoice saved above), the document number and the customer code.
            TResult<ItemSlips> read = manager.GetInternalById("0;CLI000000000001;120-01-001");
            Assert.True(read.IsSuccessful, read.ErrorDesc);
            Assert.Equal("120-01-001", read.Data.FatUst.CariKod);
        }

        [Fact]
        public void Describe_ReadsTheServiceDefinitionsOfTheResource()
        {
            Assert.Equal("DemandOffer", (string)JObject.Parse(new DemandOfferManager(Login()).Describe())["title"]);
        }

        [Fact]
        public void WrongPassword_BecomesTheErrorResultOfTheTokenEndpoint()
        {
            // With the wrong password the token request itself fails, and the expected ErrorCode
            // and ErrorDesc are the token endpoint's, not an HTTP status.
            TResult<ItemSlips> result = new ItemSlipsManager(Login("yanlis")).PostInternal(Invoice("CLI000000000002"));

            Assert.False(result.IsSuccessful);
            Assert.Equal("invalid_grant", result.ErrorCode);
            Assert.Equal("Kullanıcı adı ya da şifresi hatalı.", result.ErrorDesc);
        }

        [Fact]
        public void RefusedToken_BecomesTheErrorResultOfTheService()
        {
            oAuth2 login = Login();
            // A token the service does not know, with an expiry an hour ahead; the expected result
            // is the service's 401 rather than a token endpoint error.
            login.AccessToken = "bilinmeyen";
            login.ExpiresAt = DateTime.Now.AddHours(1);

            TResult<ItemSlips> result = new ItemSlipsManager(login).PostInternal(Invoice("CLI000000000003"));

            Assert.False(result.IsSuccessful);
            Assert.Equal("401", result.ErrorCode);
            Assert.Equal("Authorization has been denied for this request.", result.ErrorDesc);
        }

        [Fact]
        public void ExpiredToken_IsRenewedWithTheRefreshToken()
        {
            oAuth2 login = Login();
            var manager = new ItemSlipsManager(login);
            Assert.True(manager.PostInternal(Invoice("CLI000000000004")).IsSuccessful);
            // Keeps the token the first post stored into the shared login object.
            string first = login.AccessToken;

            // Expiring the token and breaking the password together show the renewal uses the
            // refresh token: a fresh password login would fail, yet the second post succeeds and
            // the login ends up with a different AccessToken.
            login.ExpiresAt = DateTime.Now.AddSeconds(-1);
            login.Password = "yanlis";
            TResult<ItemSlips> again = manager.PostInternal(Invoice("CLI000000000005"));

            Assert.True(again.IsSuccessful, again.ErrorDesc);
            Assert.NotEqual(first, login.AccessToken);
        }
    }
}
