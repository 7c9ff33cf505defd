// Stand-in replacement for Swashbuckle.Core, which no package registry here serves: only the members NetOpenX.Rest calls.
using System;
using System.Net;

namespace Swashbuckle.Swagger.Annotations
{
    /// <summary>Documents one response status code of an action (or of every action of a controller).</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class, AllowMultiple = true)]
    public class SwaggerResponseAttribute : Attribute
    {
        public SwaggerResponseAttribute(HttpStatusCode statusCode, string description = null, Type type = null)
        {
            StatusCode = (int)statusCode;
            Description = description;
            Type = type;
        }

        public int StatusCode { get; }

        public string Description { get; }

        public Type Type { get; }
    }
}
