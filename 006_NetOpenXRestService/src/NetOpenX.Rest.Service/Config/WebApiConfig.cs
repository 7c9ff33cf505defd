/*
 * Turns on the [Route] attributes the controllers use, leaves JSON as the only formatter, and
 * ignores reference loops so cyclic object graphs still serialize.
 */
using System.Web.Http;
using Newtonsoft.Json;

namespace NetOpenX.Rest.Service.Config
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            config.MapHttpAttributeRoutes();
            config.Formatters.Remove(config.Formatters.XmlFormatter);
            config.Formatters.JsonFormatter.SerializerSettings.ReferenceLoopHandling = ReferenceLoopHandling.Ignore;
        }
    }
}
