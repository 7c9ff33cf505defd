/*
 * OWIN OAuth authorization server provider for the password and refresh-token grants. A password
 * grant reads the form into a JLogin and, under one static lock, either reuses a cached session
 * from OAuthManager or logs in to create one. It then issues claims and ticket properties that
 * carry the serialized login. TokenEndpoint echoes those properties into the token response with
 * the passwords cleared, and TokenEndpointResponse records the issued access token on the cached
 * session. A refresh grant rebuilds the login from the ticket properties and checks the submitted
 * refresh token's hash against that session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using Microsoft.Owin;
using Microsoft.Owin.Security;
using Microsoft.Owin.Security.OAuth;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Service.Providers
{
    /// <summary>
    /// Custom Authorization Server Provider
    /// </summary>
    public class CustomizedAuthorizationServerProvider : OAuthAuthorizationServerProvider
    {
        /// <summary>
        /// Static, so it is shared by all instances and requests. Only one token request at a time
        /// runs the session lookup, optional disposal and login sequence.
        /// </summary>
        private static object lockObject = new object();

        /// <summary>
        /// Validate Client Authentication Event Handler
        /// </summary>
        /// <param name="context">OAuthValidateClientAuthenticationContext</param>
        /// <returns>Task</returns>
        public override Task ValidateClientAuthentication(OAuthValidateClientAuthenticationContext context)
        {
            // Accepts every client without checking a client id or secret, so each request
            // proceeds to the grant handlers.
            context.Validated();
            return Task.FromResult<object>(null);
        }

        public override async Task GrantResourceOwnerCredentials(OAuthGrantResourceOwnerCredentialsContext context)
        {
            // The form is read before the lock because a C# lock block cannot contain an await.
            var requestParameters = await context.Request.ReadFormAsync();

            JLogin login = requestParameters.ConvertToJLogin(context);
            OAuthItem accessLogin;

            try
            {
                lock (lockObject)
                {
                    // If no database name is given but an IDM user id is, the company and branch
                    // are taken from that user's last session. The cache lookup and login below
                    // then use them.
                    if (login != null && !login.DbName.isAssigned() && login.IDMUserId.isAssigned())
                    {
                        var session = ServiceManager.Self.GetIdmUserLastSessionInfo(login.IDMUserId);
                        if (session != null)
                        {
                            login.DbName = session.Sirket;
                            login.BranchCode = session.SubeKodu;
                        }
                    }


                    LogMe.Add($"Access Token Request =>{login.GetLimitedData()}");
                    // A non-null result is an existing session for this login, and the login step
                    // below is skipped for it.
                    accessLogin = OAuthManager.Self.CachedData(login, true);

                    // When ExistingLoginCreateNewKernel is set, an existing session is replaced
                    // instead of reused. After a one-second wait the request fails if the session
                    // still has requests in flight (BeginEndRequestCount > 0). Otherwise the
                    // session is disposed and removed, so a fresh login follows.
                    if (ServiceParamManager.Self.Param.ExistingLoginCreateNewKernel && accessLogin.isAssigned())
                    {
                        System.Threading.Thread.Sleep(1000);
                        if (accessLogin.BeginEndRequestCount > 0)
                            throw new Exception("Aktif istek varken yeni kernel oluşturulamaz ");

                        CommonExtention.SafeCall(() =>
                        {
                            accessLogin.Dispose();
                            accessLogin = null;
                            NetOpenX.Rest.Core.BLL.OAuthManager.Self.Remove(login);
                        });
                    }


                    if (accessLogin.isNotAssigned())
                    {
                        LogMe.Add($"Login -> {login.GetLimitedData()}");
                        // On success an empty DbName is filled from the login result, so the
                        // claims below carry it. On failure the error description goes back as
                        // invalid_grant and no ticket is issued.
                        TResult<OAuthItem> loginResult = OAuthManager.Self.LogIn(login);
                        if (loginResult.IsSuccessful)
                        {
                            if (login.DbName.isNotAssigned())
                                login.DbName = loginResult.Data.DbName;
                        }
                        else
                        {
                            LogMe.Add($"Error: {loginResult.ErrorDesc} > Login : {login.GetLimitedData()} ", LogType.ERROR);
                            context.SetError("invalid_grant", loginResult.ErrorDesc);
                            return;
                        }
                    }
                    else
                    {
                        LogMe.Add($"Access Token Request => Access Token Exist, Set As Logged In. AccessToken = *** ");
                    }
                }

            }
            catch (Exception e)
            {
                // Any exception, including the in-flight request check above, ends the grant with
                // login_error and the exception message. The exception is also added to the error
                // list.
                LogMe.Add(e, $"Login Error on Access Token Request => {login.GetLimitedData()} | Error > {e.Message}");
                context.SetError("login_error", e.Message);
                ErrorHelper.AddErrortoList(e);

                return;
            }


            // The claims and the ticket properties carry the same values. The properties are what
            // the later handlers read back by the keys "username", "branchcode", "dbname" and
            // "jlogin". DbType is stored as its integer value.
            var identity = new ClaimsIdentity(context.Options.AuthenticationType);
            identity.AddClaim(new Claim("sub", JLogin.GetDorlevelUserKeyInfo(login.DorlevelUser, login.IDMUserId)));
            identity.AddClaim(new Claim("role", "user"));
            identity.AddClaim(new Claim("branchcode", login.BranchCode.ToString()));
            identity.AddClaim(new Claim("dbname", login.DbName));
            identity.AddClaim(new Claim("jlogin", login.ToString()));
            identity.AddClaim(new Claim("dbtype", ((int)login.DbType).ToString()));

            context.Validated(identity);

            var props = new AuthenticationProperties(new Dictionary<string, string>
                {
                    {"as:client_id", (context.ClientId == null) ? string.Empty : context.ClientId},
                    {"username", JLogin.GetDorlevelUserKeyInfo(login.DorlevelUser, login.IDMUserId)},
                    {"branchcode", login.BranchCode.ToString()},
                    {"dbname", login.DbName},
                    {"jlogin", login.ToString()},
                    {"dbtype", ((int)login.DbType).ToString()}
                });

            // The later Validated(ticket) call supplies this ticket, with its properties, as the
            // one issued in place of the identity-only validation above.
            var ticket = new AuthenticationTicket(identity, props);

            context.Validated(ticket);

        }

        /// <summary>
        /// Grant Refresh Token Event Handler
        /// </summary>
        /// <param name="context">OAuthGrantRefreshTokenContext</param>
        /// <returns>Task</returns>
        public override async Task GrantRefreshToken(OAuthGrantRefreshTokenContext context)
        {
            // The indexers throw KeyNotFoundException if a key is absent. Tickets issued by
            // GrantResourceOwnerCredentials contain all four keys.
            string originalUserName = context.Ticket.Properties.Dictionary["username"];
            string originalBranchCode = context.Ticket.Properties.Dictionary["branchcode"];
            string originalDbName = context.Ticket.Properties.Dictionary["dbname"];
            string jloginJson = context.Ticket.Properties.Dictionary["jlogin"];

            var refreshTokenRequest = await context.Request.ReadFormAsync();

            LogMe.Add($"Refresh Token Request => RefreshToken : *** , UserName : {originalUserName} , BranchCode : {originalBranchCode} , DBName : {originalDbName}", LogType.ERROR);

            var login = new JLogin();
            login.DeSerialize(jloginJson);
            // The session is located through the login rebuilt from the ticket's serialized
            // JLogin. If no session is cached for it, the refresh is refused.
            var accessData = OAuthManager.Self.CachedData(login, false);

            if (accessData == null)
            {
                LogMe.Add($"Refresh Token Request => Login Not Found. UserName : {originalUserName} , BranchCode : {originalBranchCode} , DBName : {originalDbName}", LogType.ERROR);
                context.SetError("invalid_grant", "Login session not found.");
                return;
            }

            // The session holds a hash of the refresh token in RefreshTokenInfo.Id, so the
            // submitted token is hashed with CF.GetHash before comparing. A mismatch rejects the
            // request.
            if ((accessData.RefreshTokenInfo.Id != CF.GetHash(refreshTokenRequest["refresh_token"].ToString())))
            {
                LogMe.Add($"Refresh Token Request => Invalid RefreshToken. RefreshToken : *** , UserName : {originalUserName} , BranchCode : {originalBranchCode} , DBName : {originalDbName}", LogType.ERROR);
                context.SetError("invalid_clientId", "Refresh token is issued to a different clientId.");
                return;
            }

            // Copies the original identity and replaces any earlier "newClaim", so repeated
            // refreshes keep exactly one such claim. The original properties are reused, so the
            // login data carry over to the new ticket.
            var newIdentity = new ClaimsIdentity(context.Ticket.Identity);

            var newClaim = newIdentity.Claims.Where(c => c.Type == "newClaim").FirstOrDefault();
            if (newClaim != null)
            {
                newIdentity.RemoveClaim(newClaim);
            }
            newIdentity.AddClaim(new Claim("newClaim", "newValue"));

            var newTicket = new AuthenticationTicket(newIdentity, context.Ticket.Properties);

            context.Validated(newTicket);
        }

         
        /// <summary>
        /// Yetkilendirme İsteği Doğrulandığında Çalışır
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override Task ValidateAuthorizeRequest(OAuthValidateAuthorizeRequestContext context)
        {
            return base.ValidateAuthorizeRequest(context);
        }

        /// <summary>
        /// Every ticket property becomes an extra field in the token response. "jlogin" is
        /// deserialized, its DorlevelPassword and DbPassword are set to null, and it is serialized
        /// again, so neither password is echoed.
        /// </summary>
        public override Task TokenEndpoint(OAuthTokenEndpointContext context)
        {
            foreach (var item in context.Properties.Dictionary)
            {
                if (item.Key == "jlogin")
                {
                    var jlogin = new JLogin();
                    jlogin.DeSerialize(item.Value);

                    jlogin.DorlevelPassword = null;
                    jlogin.DbPassword = null; 

                    context.AdditionalResponseParameters.Add(item.Key, jlogin.ToString());
                    continue;
                }
                context.AdditionalResponseParameters.Add(item.Key, item.Value);
            }

            return Task.FromResult<object>(null);
        }

        public override Task TokenEndpointResponse(OAuthTokenEndpointResponseContext context)
        {
            // Reads the same property keys written at grant time. After a refresh these are the
            // properties carried over from the original ticket.
            LogMe.Add($"Access Token Request => Access Token Created. RefreshToken : *** , UserName : {context.Properties.Dictionary["username"].ToString()} , BranchCode : {context.Properties.Dictionary["branchcode"].ToString()} , DBName : {context.Properties.Dictionary["dbname"].ToString()}", LogType.ERROR);
            var login = new JLogin();
            login.DeSerialize(context.Properties.Dictionary["jlogin"].ToString());
            // Stores the newly issued access token on the cached session that matches the
            // deserialized login.
            NetOpenX.Rest.Core.BLL.OAuthManager.Self.UpdateAccessToken(login, context.AccessToken);

            // Sends Constant.TimeoutForThreadsAsSeconds to the client in a custom response header.
            context.Response.Headers.Add("TimeoutForThreadsAsSeconds", new string[] { Constant.TimeoutForThreadsAsSeconds.ToString() });

            return Task.FromResult<object>(null);
        }
    }
}
