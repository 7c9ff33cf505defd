/*
 * Issues and redeems OWIN refresh tokens backed by the OAuthManager cache. Create and CreateAsync
 * differ only in logging. Each reads the user, branch, database and serialized login from the
 * ticket properties, builds a RefreshToken keyed by the hash of a new random GUID, and stores it
 * against the cached login entry. The client receives the plain GUID, so Receive and ReceiveAsync
 * hash the incoming token to find the stored entry and restore its serialized ticket.
 */
using Microsoft.Owin.Security.Infrastructure;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Utils;
using System;
using System.Threading.Tasks;
using NetOpenX.Rest.Core;

namespace NetOpenX.Rest.Service.Providers
{
    public class CustomizedAuthenticationTokenProvider : IAuthenticationTokenProvider
    {
        public async Task CreateAsync(AuthenticationTokenCreateContext context)
        {
            // Each of the four property keys must be present, because the dictionary indexer
            // throws when one is missing.
            var userName = context.Ticket.Properties.Dictionary["username"];
            var firmaNo = context.Ticket.Properties.Dictionary["branchcode"];
            var dn = context.Ticket.Properties.Dictionary["dbname"];
            var jlogin = context.Ticket.Properties.Dictionary["jlogin"];

            // Without a user name or branch code no token is set, so the response carries no
            // refresh token.
            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(firmaNo))
            {
                LogMe.Add("Refresh Token Create => UserName or Firma No is empty. UserName : " + userName + "  , BranchCode : " + firmaNo, LogType.TxtAndWindowsEvent);
                return;
            }




            JLogin pjlogin = new JLogin();
            // The serialized login identifies the cached session that will hold the new refresh
            // token.
            pjlogin.DeSerialize(jlogin);



            var guid = Guid.NewGuid().ToString("n");

            var refreshTokenId = guid;

            // Only the hash of the GUID is stored as Id. ClientId joins database, branch and user;
            // for example, DB1, 1 and user1 give DB1_1_user1.
            var token = new RefreshToken
            {
                Id = refreshTokenId.GetHash(),
                ClientId = (dn + "_" + firmaNo + "_" + userName).ToString(),
                Subject = context.Ticket.Identity.Name,
                IssuedUtc = DateTime.UtcNow,
                ExpiresUtc = DateTime.UtcNow.AddMinutes(Constant.RefreshTokenTimeOutMinutes)
            };

            // These are set before SerializeTicket so that the protected ticket carries the
            // refresh token's lifetime.
            context.Ticket.Properties.IssuedUtc = token.IssuedUtc;
            context.Ticket.Properties.ExpiresUtc = token.ExpiresUtc;

            token.ProtectedTicket = context.SerializeTicket();

            // A token is attached only when a cached entry exists for this login. Otherwise the
            // method returns before SetToken and no refresh token is issued.
            if (OAuthManager.Self.CachedData(pjlogin, false).isAssigned())
            {
                LogMe.Add(String.Format("Refresh Token Create => Refresh Token Update. Token:{0} , UserName:{1} , BranchCode:{2}, DbName:{3}", token, userName, firmaNo, dn),
                    LogType.TxtAndWindowsEvent);

                OAuthManager.Self.UpdateToken(pjlogin, token);

            }
            else
            {
                LogMe.Add("Cache de ilgili veri bulunamadigi icin Yenileme YAPILAMIYACAK.." + pjlogin.ToString(),
                 LogType.TxtAndWindowsEvent);
                return;
            }


            // The raw GUID goes to the client, and it is hashed again on receipt to match the
            // stored Id.
            context.SetToken(guid);
        }

        public async Task ReceiveAsync(AuthenticationTokenReceiveContext context)
        {
            var allowedOrigin = context.OwinContext.Get<string>("as:clientAllowedOrigin");


            // Hashing mirrors Create, which stored only the hash of the GUID it handed out.
            string hashedTokenId = context.Token.GetHash();
            var item = OAuthManager.Self.GetRefreshToken(hashedTokenId);
            // When no entry matches, no ticket is deserialized and the refresh request fails.
            if (item != null)
            {
                context.DeserializeTicket(item.RefreshTokenInfo.ProtectedTicket);
            }
        }

        /// <summary>
        /// Runs the same steps as CreateAsync but writes no log entry for empty input.
        /// </summary>
        public void Create(AuthenticationTokenCreateContext context)
        {
            var userName = context.Ticket.Properties.Dictionary["username"];
            var firmaNo = context.Ticket.Properties.Dictionary["branchcode"];
            var dn = context.Ticket.Properties.Dictionary["dbname"];
            var jlogin = context.Ticket.Properties.Dictionary["jlogin"];

            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(firmaNo))
            {
                return;
            }

            var guid = Guid.NewGuid().ToString("n");
            JLogin pjlogin = new JLogin();
            pjlogin.DeSerialize(jlogin);
            var refreshTokenId = guid;
            var token = new RefreshToken
            {
                Id = refreshTokenId.GetHash(),
                ClientId = (dn + "_" + firmaNo + "_" + userName).ToString(),
                Subject = context.Ticket.Identity.Name,
                IssuedUtc = DateTime.UtcNow,
                ExpiresUtc = DateTime.UtcNow.AddMinutes(Constant.RefreshTokenTimeOutMinutes)
            };

            context.Ticket.Properties.IssuedUtc = token.IssuedUtc;
            context.Ticket.Properties.ExpiresUtc = token.ExpiresUtc;

            token.ProtectedTicket = context.SerializeTicket();

            if (OAuthManager.Self.CachedData(pjlogin, false).isAssigned())
            {
                OAuthManager.Self.UpdateToken(pjlogin, token);

            }
            else
            {
                LogMe.Add("Cache de ilgili veri bulunamadigi icin Yenileme YAPILAMIYACAK.." + pjlogin.ToString(),
                 LogType.TxtAndWindowsEvent);
                return;
            }


            context.SetToken(guid);
        }

        public void Receive(AuthenticationTokenReceiveContext context)
        {
            var allowedOrigin = context.OwinContext.Get<string>("as:clientAllowedOrigin");

            string hashedTokenId = context.Token.GetHash();
            var item = OAuthManager.Self.GetRefreshToken(hashedTokenId);

            if (item.isAssigned())
            {
                context.DeserializeTicket(item.RefreshTokenInfo.ProtectedTicket);
            }
        }
    }
}
