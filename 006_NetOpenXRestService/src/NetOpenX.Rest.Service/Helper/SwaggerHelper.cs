/*
 * Builds a Swagger JSON document that covers only one controller's endpoints.
 * GetServiceDescription asks SwaggerGenerator for the full document of a version, using Startup's
 * HTTP configuration and docs configuration. It keeps only the paths under the controller's three
 * URL stems, rewrites info.description and returns indented JSON, or null when there is nothing to
 * show. The class is a singleton reached through Self.
 */
using System;
using System.Linq;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Service.Config;
using NetOpenX.Rest.Service.HelpPage;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Swashbuckle.Application;
using Swashbuckle.Swagger;

namespace NetOpenX.Rest.Service.Helper
{
    /// <summary>
    /// Controller'ların services/{X} action'ları için: Swagger dokümanının yalnız o controller'a ait path'leri.
    /// </summary>
    public class SwaggerHelper
    {
        private static readonly SwaggerHelper self = new SwaggerHelper();

        public static SwaggerHelper Self => self;

        private SwaggerHelper()
        {
        }

        /// <summary>
        /// api/{version}/{controllerName}, api/{version}/definitions/{controllerName} ve api/{version}/services/{controllerName}
        /// (ve altlarındaki) path'lerden oluşan Swagger dokümanı (JSON); hiç path yoksa ya da sürüm tanımlı değilse null.
        /// </summary>
        public string GetServiceDescription(string controllerName, string version, TaskParams taskParams)
        {
            var config = Startup.Config;
            // Null is returned up front when Startup has no HTTP configuration yet, or when either
            // argument is empty.
            if (config == null || string.IsNullOrEmpty(controllerName) || string.IsNullOrEmpty(version))
            {
                return null;
            }
            // When Startup holds no docs configuration, a new one is used here; like an unset one,
            // it is filled by SwaggerConfig.Configure if it lists no API versions.
            var docsConfig = Startup.SwaggerDocsConfig ?? new SwaggerDocsConfig();
            if (docsConfig.ApiVersions.Count == 0)
            {
                // Swagger yayında değilse (IsSwaggerActivated false) Startup'ın ayarı boş kalır.
                SwaggerConfig.Configure(docsConfig);
            }
            var document = new SwaggerGenerator(config, docsConfig).GetSwagger(null, version);
            if (document == null)
            {
                return null;
            }
            string prefix = "/api/" + version + "/";
            // For controller Fatura and version v1 the stems are /api/v1/Fatura,
            // /api/v1/definitions/Fatura and /api/v1/services/Fatura. A path is kept when it
            // equals a stem or continues it after a slash, ignoring case. So /api/v1/fatura/list
            // is kept, but /api/v1/FaturaKalem is not.
            string[] stems = { prefix + controllerName, prefix + "definitions/" + controllerName, prefix + "services/" + controllerName };
            var paths = new JObject();
            foreach (var path in ((JObject)document["paths"]).Properties())
            {
                if (stems.Any(stem => path.Name.Equals(stem, StringComparison.OrdinalIgnoreCase) || path.Name.StartsWith(stem + "/", StringComparison.OrdinalIgnoreCase)))
                {
                    paths.Add(path.Name, path.Value);
                }
            }
            if (paths.Count == 0)
            {
                return null;
            }
            document["paths"] = paths;
            // The description becomes the controller name followed by the friendly name looked up
            // with the key controller_version_, for example Fatura_v1_.
            document["info"]["description"] = controllerName + FrindlyNameHelper.GetFriendlyName(controllerName + "_" + version + "_");
            return document.ToString(Formatting.Indented);
        }
    }
}
