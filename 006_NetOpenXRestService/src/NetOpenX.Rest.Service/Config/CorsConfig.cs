/*
 * Adds a handler to the OWIN pipeline that decides for each request whether the caller's Origin is
 * allowed. It reads ServiceParamManager.Self.Param afresh on every request. Preflight OPTIONS
 * requests are answered by the handler itself and never reach the API. Other requests go on to the
 * inner handler, and CORS headers are added to their response afterwards only if the origin is
 * allowed. An origin is allowed when CorsAllowAll is set or when it exactly matches an entry in
 * CorsAllowedOrigins.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using NetOpenX.Rest.Core.BLL;
using Owin;

namespace NetOpenX.Rest.Service.Config
{
    public static class CorsConfig
    {
        public static void Register(IAppBuilder app)
        {
            app.Use(new CorsHandler());
        }

        /// <summary>
        /// ServiceParams.CorsAllowAll ya da CorsAllowedOrigins'e göre kaynaklar arası istekleri kabul eder, OPTIONS ön isteğini yanıtlar.
        /// </summary>
        private class CorsHandler : DelegatingHandler
        {
            protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                string origin = request.Headers.TryGetValues("Origin", out var values) ? values.FirstOrDefault() : null;
                var param = ServiceParamManager.Self.Param;
                // A request without an Origin header is never allowed, and a null
                // CorsAllowedOrigins list counts as no match.
                bool allowed = origin != null && (param.CorsAllowAll || (param.CorsAllowedOrigins?.Contains(origin) ?? false));
                bool preflight = request.Method == HttpMethod.Options && request.Headers.Contains("Access-Control-Request-Method");

                // A preflight gets 200 or 403 without calling base.SendAsync; any other request
                // gets whatever response the inner pipeline produced.
                var response = preflight ? new HttpResponseMessage(allowed ? HttpStatusCode.OK : HttpStatusCode.Forbidden) : await base.SendAsync(request, cancellationToken);
                if (allowed)
                {
                    // Echoes the exact origin rather than a wildcard, because browsers reject a
                    // wildcard origin together with Access-Control-Allow-Credentials set to true.
                    response.Headers.Add("Access-Control-Allow-Origin", origin);
                    response.Headers.Add("Access-Control-Allow-Credentials", "true");
                    if (preflight)
                    {
                        // Grants exactly the method and headers the browser asked for; if the
                        // preflight sent no Access-Control-Request-Headers, no Allow-Headers
                        // header is added.
                        response.Headers.Add("Access-Control-Allow-Methods", request.Headers.GetValues("Access-Control-Request-Method"));
                        if (request.Headers.TryGetValues("Access-Control-Request-Headers", out var headers))
                        {
                            response.Headers.Add("Access-Control-Allow-Headers", headers);
                        }
                    }
                }
                return response;
            }
        }
    }
}
