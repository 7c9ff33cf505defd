/*
 * Checks the core login path on OAuthManager.Self and OAuthItem against the demo company. A
 * successful LogIn is cached per login, while a wrong password or company is refused and not
 * cached; an OAuthItem's transaction calls decide whether a new record survives. OAuthManager.Self
 * is shared by the whole process, so each test either uses its own SessionId or logs off what it
 * cached.
 */
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX50;
using Xunit;

namespace NetOpenX.Rest.Tests.Core
{
    public class LoginTests
    {
        /// <summary>The demo company of the ERP stand-in's settings (stubs/NetOpenX50/NetOpenX50.json); vtOracle reads through NetRS.</summary>
        internal static JLogin Demo(string password = "net1", JNVTTipi dbType = JNVTTipi.vtMSSQL) => new JLogin
        {
            DbType = dbType, DbName = "DEMO", DbUser = "TEMELSET", DbPassword = "",
            DorlevelUser = "NETSIS", DorlevelPassword = password, BranchCode = 0, SessionId = "login-tests"
        };

        [Fact]
        public void LogIn_RightPasswordOpensTheCompanyAndIsCached()
        {
            var login = Demo();
            var result = OAuthManager.Self.LogIn(login);

            Assert.True(result.IsSuccessful, result.ErrorDesc);
            // CachedData hands back the very object LogIn produced, while a lookup that differs
            // only in the password finds nothing.
            Assert.Same(result.Data, OAuthManager.Self.CachedData(login, true));
            Assert.Contains("Initial Catalog=DEMO", result.Data.NSirket.DBConnectionParams);
            Assert.Null(OAuthManager.Self.CachedData(Demo("yanlis"), true));
            OAuthManager.Self.LogOff(login);
            Assert.False(OAuthManager.Self.IsExists(login));
        }

        [Fact]
        public void LogIn_WrongPasswordOrCompanyIsRefusedAndNotCached()
        {
            var wrongPassword = Demo("yanlis");
            // A SessionId of its own keeps this refused login apart from the successful one the
            // other test caches.
            wrongPassword.SessionId = "wrong-password";
            var result = OAuthManager.Self.LogIn(wrongPassword);
            Assert.False(result.IsSuccessful);
            Assert.Equal("Kullanıcı adı ya da şifresi hatalı.", result.ErrorDesc);
            Assert.False(OAuthManager.Self.IsExists(wrongPassword));

            var wrongCompany = Demo();
            wrongCompany.DbName = "YOK";
            Assert.False(OAuthManager.Self.LogIn(wrongCompany).IsSuccessful);
            Assert.False(OAuthManager.Self.IsExists(wrongCompany));
        }

        [Fact]
        public void Transaction_RollBackDropsAndCommitKeepsWhatWasSaved()
        {
            var auth = new OAuthItem(Demo());
            Assert.True(auth.LogIn().IsSuccessful);

            auth.OpenTransaction();
            // A record is created inside the open transaction; after RollBack reading the first
            // record is expected to fail, and after Commit the same steps leave a record to read.
            auth.NKernel.yeniCari(auth.NSirket).kayitYeni();
            auth.RollBack();
            Assert.False(auth.NKernel.yeniCari(auth.NSirket).kayitOku(TOkumaTipi.otIlk));

            auth.OpenTransaction();
            auth.NKernel.yeniCari(auth.NSirket).kayitYeni();
            auth.Commit();
            var saved = auth.NKernel.yeniCari(auth.NSirket);
            Assert.True(saved.kayitOku(TOkumaTipi.otIlk));

            // Deletes the committed record and disposes the item so neither stays behind for other
            // tests.
            saved.kayitSil();
            auth.Dispose();
        }
    }
}
