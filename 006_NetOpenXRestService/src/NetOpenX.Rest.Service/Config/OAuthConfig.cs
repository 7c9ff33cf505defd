/*
 * Registers the OAuth authorization server, which issues tokens at /api/v2/token with a lifetime
 * of Constant.AccessTokenTimeOutMinutes and hands credential checks, refresh tokens and access
 * token creation to the custom providers. It then registers the bearer middleware, which
 * authenticates later requests that carry those tokens so [Authorize] actions can see the caller.
 */
using System;
using Microsoft.Owin;
using Microsoft.Owin.Security.OAuth;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Service.Providers;
using Owin;

namespace NetOpenX.Rest.Service.Config
{
    public static class OAuthConfig
    {
        public static void Register(IAppBuilder app)
        {
            app.UseOAuthAuthorizationServer(new OAuthAuthorizationServerOptions
            {
                TokenEndpointPath = new PathString("/api/v2/token"),
                AllowInsecureHttp = true,
                AccessTokenExpireTimeSpan = TimeSpan.FromMinutes(Constant.AccessTokenTimeOutMinutes),
                Provider = new CustomizedAuthorizationServerProvider(),
                RefreshTokenProvider = new CustomizedAuthenticationTokenProvider(),
                AccessTokenProvider = new CustomizedAccessTokenProvider()
            });
            app.UseOAuthBearerAuthentication(new OAuthBearerAuthenticationOptions());
        }
    }
}
