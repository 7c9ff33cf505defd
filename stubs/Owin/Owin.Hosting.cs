// Stand-in replacement for Owin / Microsoft.Owin (Katana), which no package registry here serves: only the members NetOpenX.Rest calls.
namespace Owin
{
    using System;
    using System.Collections.Generic;
    using System.Web.Http;

    /// <summary>The pipeline: DelegatingHandler middleware in registration order, innermost UseWebApi's HttpServer.</summary>
    public interface IAppBuilder
    {
        IDictionary<string, object> Properties { get; }
        IAppBuilder Use(object middleware, params object[] args);
    }

    public static class WebApiAppBuilderExtensions
    {
        public static IAppBuilder UseWebApi(this IAppBuilder builder, HttpConfiguration configuration)
        {
            // Katana's UseWebApi wraps the server in HttpMessageHandlerAdapter, an OWIN
            // middleware; here the HttpServer itself ends the chain, linked only through
            // DelegatingHandler.InnerHandler.
            return builder.Use(new HttpServer(configuration ?? throw new ArgumentNullException(nameof(configuration))));
        }
    }
}

namespace Microsoft.Owin.Hosting
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Reflection;
    using System.Runtime.ExceptionServices;
    using System.Security.Claims;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Web.Http;
    using System.Web.Http.Controllers;
    using System.Web.Http.Routing;
    using global::Owin;

    public class StartOptions
    {
        /// <summary>Listener URLs such as "http://localhost:8080" or "http://+:8080/rest".</summary>
        public IList<string> Urls { get; } = new List<string>();
    }

    public static class WebApp
    {
        /// <summary>Runs TStartup.Configuration(app) and serves the pipeline on every URL; disposing the result closes the listener.</summary>
        public static IDisposable Start<TStartup>(StartOptions options)
        {
            if (options == null || options.Urls.Count == 0)
            {
                throw new ArgumentException("StartOptions.Urls must name at least one URL.", nameof(options));
            }
            MethodInfo configure = typeof(TStartup).GetMethod("Configuration", new[] { typeof(IAppBuilder) })
                ?? throw new InvalidOperationException(typeof(TStartup).FullName + " has no public Configuration(IAppBuilder) method.");
            var app = new AppBuilder();
            try
            {
                configure.Invoke(configure.IsStatic ? null : Activator.CreateInstance(typeof(TStartup)), new object[] { app });
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
            return new ListenerHost(app.Build(), options.Urls);
        }
    }

    internal sealed class AppBuilder : IAppBuilder
    {
        private readonly List<DelegatingHandler> handlers = new List<DelegatingHandler>();
        private HttpServer webApi;

        /// <summary>
        /// Starts empty and nothing fills it, whereas Katana's builder arrives with host and server
        /// entries such as host.Addresses.
        /// </summary>
        public IDictionary<string, object> Properties { get; } = new Dictionary<string, object>(StringComparer.Ordinal);

        public IAppBuilder Use(object middleware, params object[] args)
        {
            // Katana lets middleware follow UseWebApi and passes on requests that no Web API route
            // matches; here any registration after UseWebApi throws.
            if (webApi != null)
            {
                throw new InvalidOperationException("UseWebApi ends the pipeline: register middleware before it.");
            }
            // Only a DelegatingHandler instance, given without arguments and not registered
            // before, is accepted; Katana's Use also takes middleware delegates and middleware
            // types whose constructors receive args.
            if (args?.Length > 0 || !(middleware is DelegatingHandler handler) || handlers.Contains(handler))
            {
                throw new NotSupportedException("Middleware must be a new, configured DelegatingHandler instance (no arguments), not " + (middleware?.GetType().FullName ?? "null") + ".");
            }
            if (handler is HttpServer server)
            {
                webApi = server;
            }
            else
            {
                handlers.Add(handler);
            }
            return this;
        }

        /// <summary>Chains the handlers in registration order; without UseWebApi every request ends in 404.</summary>
        public HttpMessageHandler Build()
        {
            HttpMessageHandler next = (HttpMessageHandler)webApi ?? new NotFoundHandler();
            for (int i = handlers.Count - 1; i >= 0; i--)
            {
                handlers[i].InnerHandler = next;
                next = handlers[i];
            }
            return next;
        }

        private sealed class NotFoundHandler : HttpMessageHandler
        {
            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                return Task.FromResult(new HttpResponseMessage(HttpStatusCode.NotFound) { RequestMessage = request });
            }
        }
    }

    /// <summary>
    /// Web API request context of a hosted request. HttpServer keeps a context that is already there (it only sets its
    /// Configuration), so the Principal the bearer handler sets here is what AuthorizeAttribute and ApiController.User read.
    /// </summary>
    internal sealed class ListenerRequestContext : HttpRequestContext
    {
        private readonly HttpRequestMessage request;
        private UrlHelper url;
        private bool? includeErrorDetail;

        private ListenerRequestContext(HttpRequestMessage request, string virtualPathRoot, bool isLocal)
        {
            this.request = request;
            VirtualPathRoot = virtualPathRoot;
            IsLocal = isLocal;
            Principal = new ClaimsPrincipal(new ClaimsIdentity());
        }

        public override UrlHelper Url
        {
            get => url ?? (url = new UrlHelper(request));
            set => url = value;
        }

        /// <summary>Configuration.IncludeErrorDetailPolicy decides, Default meaning local requests only.</summary>
        public override bool IncludeErrorDetail
        {
            get => includeErrorDetail ?? (Configuration?.IncludeErrorDetailPolicy == IncludeErrorDetailPolicy.Always
                || (Configuration?.IncludeErrorDetailPolicy != IncludeErrorDetailPolicy.Never && IsLocal));
            set => includeErrorDetail = value;
        }

        public static HttpRequestContext GetOrCreate(HttpRequestMessage request, string virtualPathRoot = "/", bool isLocal = false)
        {
            HttpRequestContext context = request.GetRequestContext();
            if (context == null)
            {
                context = new ListenerRequestContext(request, virtualPathRoot, isLocal);
                request.SetRequestContext(context);
            }
            return context;
        }
    }

    /// <summary>HttpListener front end: every request runs concurrently through the handler pipeline.</summary>
    internal sealed class ListenerHost : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly HttpMessageInvoker invoker;
        private readonly List<string> pathRoots = new List<string>();
        private int disposed;

        public ListenerHost(HttpMessageHandler pipeline, IEnumerable<string> urls)
        {
            invoker = new HttpMessageInvoker(pipeline, true);
            foreach (string url in urls)
            {
                string prefix = url.EndsWith("/", StringComparison.Ordinal) ? url : url + "/";
                listener.Prefixes.Add(prefix);
                pathRoots.Add(prefix.Substring(prefix.IndexOf('/', prefix.IndexOf("://", StringComparison.Ordinal) + 3)).TrimEnd('/'));
            }
            pathRoots.Sort((a, b) => b.Length.CompareTo(a.Length));
            try
            {
                listener.Start();
            }
            catch
            {
                listener.Close();
                invoker.Dispose();
                throw;
            }
            Task.Run(AcceptLoopAsync);
        }

        public void Dispose()
        {
            if (Interlocked.Exchange(ref disposed, 1) == 0)
            {
                listener.Stop();
                listener.Close();
                invoker.Dispose();
            }
        }

        private async Task AcceptLoopAsync()
        {
            while (Volatile.Read(ref disposed) == 0)
            {
                try
                {
                    HttpListenerContext context = await listener.GetContextAsync().ConfigureAwait(false);
                    Task.Run(() => ProcessAsync(context));
                }
                catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException)
                {
                    // Stopping, or a connection that failed before its request was read.
                    if (!listener.IsListening)
                    {
                        return;
                    }
                }
            }
        }

        private async Task ProcessAsync(HttpListenerContext context)
        {
            try
            {
                using (HttpRequestMessage request = ToRequestMessage(context.Request))
                using (HttpResponseMessage response = await invoker.SendAsync(request, CancellationToken.None).ConfigureAwait(false))
                {
                    await WriteResponseAsync(response, context.Response, request.Method == HttpMethod.Head).ConfigureAwait(false);
                }
            }
            catch (Exception e)
            {
                Trace.TraceError("Owin host: {0} failed: {1}", context.Request.Url, e);
                try
                {
                    context.Response.StatusCode = (int)HttpStatusCode.InternalServerError;
                }
                catch (Exception)
                {
                    // The response had already started.
                }
            }
            finally
            {
                try
                {
                    context.Response.Close();
                }
                catch (Exception)
                {
                    // The client went away.
                }
            }
        }

        private HttpRequestMessage ToRequestMessage(HttpListenerRequest source)
        {
            var request = new HttpRequestMessage(new HttpMethod(source.HttpMethod), source.Url) { Content = new StreamContent(source.InputStream) };
            foreach (string name in source.Headers.AllKeys)
            {
                if (!request.Headers.TryAddWithoutValidation(name, source.Headers[name]))
                {
                    request.Content.Headers.TryAddWithoutValidation(name, source.Headers[name]);
                }
            }
            string path = source.Url.AbsolutePath;
            string root = pathRoots.FirstOrDefault(r => path.Equals(r, StringComparison.OrdinalIgnoreCase) || path.StartsWith(r + "/", StringComparison.OrdinalIgnoreCase));
            ListenerRequestContext.GetOrCreate(request, string.IsNullOrEmpty(root) ? "/" : root, source.IsLocal);
            return request;
        }

        /// <summary>Copies status, headers and the (buffered) body; HttpListener sets Content-Length, Transfer-Encoding and Keep-Alive itself.</summary>
        private static async Task WriteResponseAsync(HttpResponseMessage source, HttpListenerResponse target, bool isHead)
        {
            target.StatusCode = (int)source.StatusCode;
            target.StatusDescription = source.ReasonPhrase ?? target.StatusDescription;
            var headers = source.Content == null ? source.Headers : source.Headers.Concat(source.Content.Headers);
            foreach (KeyValuePair<string, IEnumerable<string>> header in headers)
            {
                switch (header.Key.ToLowerInvariant())
                {
                    case "content-type":
                        target.ContentType = string.Join(", ", header.Value);
                        break;
                    case "connection":
                        target.KeepAlive = !header.Value.Contains("close", StringComparer.OrdinalIgnoreCase);
                        break;
                    case "content-length":
                    case "transfer-encoding":
                    case "keep-alive":
                        break;
                    default:
                        foreach (string value in header.Value)
                        {
                            try
                            {
                                target.Headers.Add(header.Key, value);
                            }
                            catch (ArgumentException e)
                            {
                                Trace.TraceWarning("Owin host: HttpListener refuses response header {0}: {1}", header.Key, e.Message);
                            }
                        }
                        break;
                }
            }
            byte[] body = source.Content == null ? new byte[0] : await source.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
            target.ContentLength64 = body.Length;
            if (!isHead && body.Length > 0)
            {
                await target.OutputStream.WriteAsync(body, 0, body.Length).ConfigureAwait(false);
            }
        }
    }
}
