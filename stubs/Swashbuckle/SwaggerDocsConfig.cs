// Stand-in replacement for Swashbuckle.Core, which no package registry here serves: only the members NetOpenX.Rest calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;
using Newtonsoft.Json;
using Swashbuckle.Swagger;

namespace Swashbuckle.Application
{
    /// <summary>What the Swagger document says besides what ApiExplorer finds: versions and titles, tags, summaries.</summary>
    public class SwaggerDocsConfig
    {
        private readonly Dictionary<string, string> apiVersions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Declared versions and their titles; empty means any version is answered, titled "API".</summary>
        public IReadOnlyDictionary<string, string> ApiVersions => apiVersions;

        /// <summary>Tag of an action (default: its controller name).</summary>
        public Func<ApiDescription, string> GroupingKeySelector { get; private set; }

        /// <summary>Summary of an action (default: ApiDescription.Documentation).</summary>
        public Func<ApiDescription, string> SummarySelector { get; private set; }

        /// <summary>Whether an action belongs to a version's document (default: every action).</summary>
        public Func<ApiDescription, string, bool> VersionSupportResolver { get; private set; }

        /// <summary>Declares the versions and their titles, and which actions each one documents.</summary>
        public SwaggerDocsConfig MultipleApiVersions(Func<ApiDescription, string, bool> versionSupportResolver, Action<VersionInfoBuilder> configure)
        {
            VersionSupportResolver = versionSupportResolver;
            apiVersions.Clear();
            configure(new VersionInfoBuilder(apiVersions));
            return this;
        }

        public SwaggerDocsConfig GroupActionsBy(Func<ApiDescription, string> keySelector)
        {
            GroupingKeySelector = keySelector;
            return this;
        }

        /// <summary>Stand-in only (Swashbuckle does this with operation filters): the summary of each action.</summary>
        public SwaggerDocsConfig DescribeActionsBy(Func<ApiDescription, string> summarySelector)
        {
            SummarySelector = summarySelector;
            return this;
        }
    }

    public class VersionInfoBuilder
    {
        private readonly Dictionary<string, string> apiVersions;

        internal VersionInfoBuilder(Dictionary<string, string> apiVersions)
        {
            this.apiVersions = apiVersions;
        }

        public void Version(string version, string title)
        {
            apiVersions[version] = title;
        }
    }

    public static class HttpConfigurationExtensions
    {
        public const string DefaultRouteTemplate = "swagger/docs/{apiVersion}";

        public static SwaggerDocsConfig EnableSwagger(this HttpConfiguration httpConfig, Action<SwaggerDocsConfig> configure = null)
        {
            return EnableSwagger(httpConfig, DefaultRouteTemplate, configure);
        }

        /// <summary>Answers GET routeTemplate (which may hold {apiVersion}) with the Swagger 2.0 document of the API.</summary>
        public static SwaggerDocsConfig EnableSwagger(this HttpConfiguration httpConfig, string routeTemplate, Action<SwaggerDocsConfig> configure = null)
        {
            var docsConfig = new SwaggerDocsConfig();
            configure?.Invoke(docsConfig);
            httpConfig.Routes.MapHttpRoute("swagger_docs", routeTemplate, null, null, new SwaggerDocsHandler(httpConfig, docsConfig));
            return docsConfig;
        }
    }

    internal class SwaggerDocsHandler : HttpMessageHandler
    {
        private readonly HttpConfiguration httpConfig;
        private readonly SwaggerDocsConfig docsConfig;

        public SwaggerDocsHandler(HttpConfiguration httpConfig, SwaggerDocsConfig docsConfig)
        {
            this.httpConfig = httpConfig;
            this.docsConfig = docsConfig;
        }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            if (request.Method != HttpMethod.Get)
            {
                return Task.FromResult(request.CreateResponse(HttpStatusCode.MethodNotAllowed));
            }
            object version = null;
            request.GetRouteData()?.Values.TryGetValue("apiVersion", out version);
            string root = request.RequestUri.GetLeftPart(UriPartial.Authority) + (request.GetRequestContext()?.VirtualPathRoot ?? "/");
            var document = new SwaggerGenerator(httpConfig, docsConfig).GetSwagger(root, version as string);
            if (document == null)
            {
                return Task.FromResult(request.CreateResponse(HttpStatusCode.NotFound));
            }
            var response = new HttpResponseMessage(HttpStatusCode.OK)
            {
                Content = new StringContent(document.ToString(Formatting.Indented), Encoding.UTF8, "application/json"),
                RequestMessage = request
            };
            return Task.FromResult(response);
        }
    }
}
