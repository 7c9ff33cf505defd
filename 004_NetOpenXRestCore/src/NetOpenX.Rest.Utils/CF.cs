/*
 * Static helpers: a reflection-based shallow copy between two objects of the same static type, and
 * a string hash that forwards to the GetHash extension.
 */
using System.Linq;
using System.Reflection;

namespace NetOpenX.Rest.Utils
{
    public static class CF
    {
        /// <summary>Copies every public readable and writable property of source onto target.</summary>
        public static void MapTo<T>(T source, T target)
        {
            if (source == null || target == null)
            {
                return;
            }
            // Properties come from typeof(T), not the runtime type, so members only a subclass
            // declares are not copied; indexers are skipped because GetValue with no index
            // arguments cannot read them.
            foreach (PropertyInfo p in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
            {
                p.SetValue(target, p.GetValue(source, null), null);
            }
        }

        public static string GetHash(string value) => value.GetHash();
    }
}
