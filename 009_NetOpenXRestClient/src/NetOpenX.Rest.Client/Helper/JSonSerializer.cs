/*
 * Turns a T into a JSON string using Json.NET's default settings.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Client.Helper
{
    public static class JSonSerializer<T>
    {
        public static string Serialize(T value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }
}
