/*
 * Configures the OWIN pipeline for the web app that ServiceManager starts. CORS and OAuth
 * middleware are registered on the app builder ahead of Web API. The shared static Config then
 * receives routes, optional Swagger docs and a compression handler before it is finalized.
 */
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Service.Config;
using Microsoft.AspNet.WebApi.MessageHandlers.Compression;
using Microsoft.AspNet.WebApi.MessageHandlers.Compression.Compressors;
using Owin;
using Swashbuckle.Application;
using System.Web.Http;

namespace NetOpenX.Rest.Service
{
    public class Startup
    {
        public static SwaggerDocsConfig SwaggerDocsConfig = new SwaggerDocsConfig();
        public static string[] SwaggerVersions = new string[] { "v2" };
        public static HttpConfiguration Config = null;
        public void Configuration(IAppBuilder appBuilder)
        {
            Config = new HttpConfiguration();

            CorsConfig.Register(appBuilder);
            WebApiConfig.Register(Config);
            OAuthConfig.Register(appBuilder);


            appBuilder.UseWebApi(Config);
            if (ServiceParamManager.Self.Param.IsSwaggerActivated)
            {
                SwaggerConfig.Register(Config);
            }


            // Index 0 places the gzip/deflate handler outermost, so it handles responses after all
            // other message handlers.
            Config.MessageHandlers.Insert(0, new ServerCompressionHandler(0, new GZipCompressor(), new DeflateCompressor()));
            Config.EnsureInitialized();

        }
    }
}
