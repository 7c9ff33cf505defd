/*
 * Typed Json.NET wrappers that turn any T into JSON text and parse JSON text back into T.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Utils.Json
{
    public static class JSonSerializer<T>
    {
        public static string Serialize(T obj) => JsonConvert.SerializeObject(obj);

        public static T DeSerialize(string text) => JsonConvert.DeserializeObject<T>(text);
    }
}
