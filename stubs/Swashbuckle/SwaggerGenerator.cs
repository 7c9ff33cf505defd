// Stand-in replacement for Swashbuckle.Core, which no package registry here serves: only the members NetOpenX.Rest calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Web.Http;
using System.Web.Http.Description;
using Newtonsoft.Json.Linq;
using Swashbuckle.Application;
using Swashbuckle.Swagger.Annotations;

namespace Swashbuckle.Swagger
{
    /// <summary>Builds a Swagger 2.0 document (as JSON) from Web API's ApiExplorer.</summary>
    public class SwaggerGenerator
    {
        private readonly HttpConfiguration httpConfig;
        private readonly SwaggerDocsConfig docsConfig;

        public SwaggerGenerator(HttpConfiguration httpConfig, SwaggerDocsConfig docsConfig)
        {
            this.httpConfig = httpConfig;
            this.docsConfig = docsConfig ?? new SwaggerDocsConfig();
        }

        /// <summary>The document for apiVersion (null: the first declared), or null when that version is not declared. rootUrl (may be null) gives host, basePath and schemes.</summary>
        public JObject GetSwagger(string rootUrl, string apiVersion)
        {
            string title = "API";
            if (docsConfig.ApiVersions.Count > 0)
            {
                apiVersion = apiVersion ?? docsConfig.ApiVersions.Keys.First();
                if (!docsConfig.ApiVersions.TryGetValue(apiVersion, out title))
                {
                    // An undeclared version gives null here, which SwaggerDocsHandler turns into a
                    // 404; Swashbuckle itself throws UnknownApiVersion.
                    return null;
                }
            }
            var document = new JObject
            {
                ["swagger"] = "2.0",
                ["info"] = new JObject { ["version"] = apiVersion ?? "v1", ["title"] = title }
            };
            if (!string.IsNullOrEmpty(rootUrl))
            {
                var root = new Uri(rootUrl);
                document["host"] = root.Authority;
                document["basePath"] = root.AbsolutePath.TrimEnd('/') == "" ? "/" : root.AbsolutePath.TrimEnd('/');
                document["schemes"] = new JArray(root.Scheme);
            }
            var paths = new JObject();
            foreach (var api in httpConfig.Services.GetApiExplorer().ApiDescriptions.OrderBy(a => a.RelativePath, StringComparer.OrdinalIgnoreCase))
            {
                if (docsConfig.VersionSupportResolver != null && !docsConfig.VersionSupportResolver(api, apiVersion))
                {
                    continue;
                }
                string path = "/" + Regex.Replace(api.RelativePath.Split('?')[0], @"\{\*?([^}:?=]+)[^}]*\}", "{$1}");
                var item = (JObject)(paths[path] ?? (paths[path] = new JObject()));
                string verb = api.HttpMethod.Method.ToLowerInvariant();
                // When actions share a path and verb, the first in RelativePath order is kept and
                // the rest are dropped without notice; Swashbuckle instead throws
                // NotSupportedException unless ResolveConflictingActions is configured.
                if (item[verb] == null)
                {
                    item[verb] = CreateOperation(api, path);
                }
            }
            document["paths"] = paths;
            return document;
        }

        private JObject CreateOperation(ApiDescription api, string path)
        {
            var action = api.ActionDescriptor;
            string summary = docsConfig.SummarySelector != null ? docsConfig.SummarySelector(api) : api.Documentation;
            var operation = new JObject
            {
                ["tags"] = new JArray(docsConfig.GroupingKeySelector?.Invoke(api) ?? action.ControllerDescriptor.ControllerName),
                ["operationId"] = action.ControllerDescriptor.ControllerName + "_" + action.ActionName
            };
            if (!string.IsNullOrEmpty(summary))
            {
                operation["summary"] = summary;
            }
            var parameters = new JArray();
            foreach (var p in api.ParameterDescriptions)
            {
                bool inPath = path.IndexOf("{" + p.Name + "}", StringComparison.OrdinalIgnoreCase) >= 0;
                if (p.Source == ApiParameterSource.Unknown && !inPath)
                {
                    continue;
                }
                var type = p.ParameterDescriptor?.ParameterType ?? typeof(string);
                string location = p.Source == ApiParameterSource.FromBody ? "body" : inPath ? "path" : "query";
                var parameter = new JObject
                {
                    ["name"] = p.Name,
                    ["in"] = location,
                    ["required"] = inPath || !(p.ParameterDescriptor?.IsOptional ?? false)
                };
                if (location == "body")
                {
                    parameter["schema"] = Schema(type);
                }
                else
                {
                    parameter.Merge(Schema(type));
                }
                parameters.Add(parameter);
            }
            var consumes = MediaTypes(api.SupportedRequestBodyFormatters);
            if (consumes.Count > 0)
            {
                operation["consumes"] = consumes;
            }
            if (parameters.Count > 0)
            {
                operation["parameters"] = parameters;
            }
            var produces = MediaTypes(api.SupportedResponseFormatters);
            if (produces.Count > 0)
            {
                operation["produces"] = produces;
            }
            var responseType = api.ResponseDescription?.ResponseType ?? api.ResponseDescription?.DeclaredType;
            var responses = new JObject();
            if (responseType == null || responseType == typeof(void))
            {
                responses["204"] = new JObject { ["description"] = "No Content" };
            }
            else
            {
                responses["200"] = Response("OK", typeof(HttpResponseMessage).IsAssignableFrom(responseType) || typeof(IHttpActionResult).IsAssignableFrom(responseType) ? null : responseType);
            }
            var documented = action.ControllerDescriptor.GetCustomAttributes<SwaggerResponseAttribute>().Concat(action.GetCustomAttributes<SwaggerResponseAttribute>());
            foreach (var attribute in documented)
            {
                string reason = Regex.Replace(((HttpStatusCode)attribute.StatusCode).ToString(), "(?<=[a-z])(?=[A-Z])", " ");
                responses[attribute.StatusCode.ToString()] = Response(attribute.Description ?? reason, attribute.Type);
            }
            operation["responses"] = responses;
            return operation;
        }

        private static JObject Response(string description, Type type)
        {
            var response = new JObject { ["description"] = description };
            if (type != null)
            {
                response["schema"] = Schema(type);
            }
            return response;
        }

        private static JArray MediaTypes(IEnumerable<System.Net.Http.Formatting.MediaTypeFormatter> formatters)
        {
            return new JArray(formatters.SelectMany(f => f.SupportedMediaTypes).Select(m => m.MediaType).Distinct().ToArray<object>());
        }

        /// <summary>Swagger type of a simple type; complex types are an object titled by their name.</summary>
        private static JObject Schema(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Boolean: return Simple("boolean", null);
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16: case TypeCode.Int32: return type.IsEnum ? EnumSchema(type) : Simple("integer", "int32");
                case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64: return type.IsEnum ? EnumSchema(type) : Simple("integer", "int64");
                case TypeCode.Single: return Simple("number", "float");
                case TypeCode.Double: case TypeCode.Decimal: return Simple("number", "double");
                case TypeCode.DateTime: return Simple("string", "date-time");
                case TypeCode.String: case TypeCode.Char: return Simple("string", null);
            }
            if (type == typeof(Guid) || type == typeof(DateTimeOffset) || type == typeof(TimeSpan) || type == typeof(byte[]))
            {
                return Simple("string", type == typeof(Guid) ? "uuid" : type == typeof(DateTimeOffset) ? "date-time" : type == typeof(byte[]) ? "byte" : null);
            }
            var element = type.IsArray ? type.GetElementType() : type.GetInterfaces().Concat(new[] { type }).FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))?.GetGenericArguments()[0];
            if (element != null && !element.IsAssignableFrom(type) && !typeof(IDictionary).IsAssignableFrom(type))
            {
                return new JObject { ["type"] = "array", ["items"] = Schema(element) };
            }
            // A complex type becomes a bare object with only a title; for example,
            // Dictionary<string, int> skips the array branch through the IDictionary check and is
            // titled "Dictionary[String,Int32]". Swashbuckle instead writes the type's properties
            // under definitions and refers to them with $ref.
            return new JObject { ["type"] = "object", ["title"] = Name(type) };
        }

        private static JObject Simple(string type, string format)
        {
            var schema = new JObject { ["type"] = type };
            if (format != null)
            {
                schema["format"] = format;
            }
            return schema;
        }

        private static JObject EnumSchema(Type type)
        {
            // Enums are always strings that list their member names; Swashbuckle by default
            // describes them as integers with their numeric values and uses names only with
            // DescribeAllEnumsAsStrings.
            return new JObject { ["type"] = "string", ["enum"] = new JArray(Enum.GetNames(type)) };
        }

        private static string Name(Type type)
        {
            return type.IsGenericType ? type.Name.Split('`')[0] + "[" + string.Join(",", type.GetGenericArguments().Select(Name)) + "]" : type.Name;
        }
    }
}
