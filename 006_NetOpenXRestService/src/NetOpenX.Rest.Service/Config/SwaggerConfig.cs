/*
 * Configures Swashbuckle so the Swagger document groups operations by controller and summarises
 * each one from its ActionSwaggerDescription attribute. Register enables the docs route and keeps
 * the docs config on Startup. Configure applies the version list from Startup.SwaggerVersions and
 * installs the grouping and description callbacks, under a lock so that concurrent runs do not
 * interleave. ControllerTag and ActionSummary are called for each ApiDescription while the
 * document is built.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.Http;
using System.Web.Http.Description;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Service.HelpPage;
using Swashbuckle.Application;

namespace NetOpenX.Rest.Service.Config
{
    /// <summary>
    /// Swagger 2.0 dokümanını GET swagger/docs/{apiVersion} adresinde yayınlar (ServiceParams.IsSwaggerActivated ise Startup çağırır).
    /// </summary>
    public static class SwaggerConfig
    {
        public const string RouteTemplate = "swagger/docs/{apiVersion}";
        public const string Title = "NetOpenX Rest";

        private static readonly object lockConfigure = new object();

        public static void Register(HttpConfiguration config)
        {
            config.EnableSwagger(RouteTemplate, c =>
            {
                Configure(c);
                // Stores the config object on Startup so it stays reachable after registration.
                Startup.SwaggerDocsConfig = c;
            });
        }

        /// <summary>Sürümler (Startup.SwaggerVersions), controller'a göre tag'ler, ActionSwaggerDescription'dan summary. Tekrar çağrılabilir.</summary>
        public static void Configure(SwaggerDocsConfig c)
        {
            lock (lockConfigure)
            {
                // A null version list is treated as empty. In that case MultipleApiVersions is not
                // called and Swashbuckle's own version setup applies.
                var versions = Startup.SwaggerVersions ?? new string[0];
                if (versions.Any())
                {
                    // The predicate always returns true, so every action appears under every
                    // listed version.
                    c.MultipleApiVersions((api, apiVersion) => true, info =>
                    {
                        foreach (var version in versions)
                        {
                            info.Version(version, Title + " " + version);
                        }
                    });
                }
                c.GroupActionsBy(ControllerTag);
                c.DescribeActionsBy(ActionSummary);
            }
        }

        /// <summary>"EDocument_v2_" controller'ı için "EDocument (EBelge)".</summary>
        public static string ControllerTag(ApiDescription api)
        {
            string controllerName = api.ActionDescriptor.ControllerDescriptor.ControllerName;
            // The regex strips only a trailing version suffix: controller name
            // BankRemittanceTransfer_v2_ becomes BankRemittanceTransfer, and a name with no
            // _v<digits> at its end is kept whole before the friendly name is appended.
            return Regex.Replace(controllerName, @"_v\d+_?$", "") + FrindlyNameHelper.GetFriendlyName(controllerName);
        }

        /// <summary>ActionSwaggerDescription'ın bölümü (ve açıklaması); yoksa Web API dokümantasyonu.</summary>
        public static string ActionSummary(ApiDescription api)
        {
            // An attribute on the action wins; the controller's attribute is used only when the
            // action has none.
            var attribute = api.ActionDescriptor.GetCustomAttributes<ActionSwaggerDescriptionAttribute>().FirstOrDefault()
                ?? api.ActionDescriptor.ControllerDescriptor.GetCustomAttributes<ActionSwaggerDescriptionAttribute>().FirstOrDefault();
            if (attribute == null)
            {
                return api.Documentation;
            }
            // Blank parts are dropped before joining, so a section name with an empty description
            // gives just the section name, with no dangling colon.
            var parts = new[] { attribute.SectionName, attribute.ActionDescription }.Where(s => !string.IsNullOrWhiteSpace(s));
            return string.Join(": ", parts);
        }
    }
}
