// Stand-in replacement for Microsoft.Owin (Katana), which no package registry here serves: only the
// members NetOpenX.Rest calls, over plain dictionaries.
namespace Microsoft.Owin
{
    using System;
    using System.Collections.Generic;

    public interface IReadableStringCollection
    {
        string this[string key] { get; }
    }

    public interface IFormCollection : IReadableStringCollection
    {
    }

    public interface IHeaderDictionary : IReadableStringCollection
    {
        bool ContainsKey(string key);
    }

    public interface IOwinRequest
    {
        IHeaderDictionary Headers { get; }
    }

    /// <summary>Form alanları ya da başlıklar: aynı adın değerleri virgülle birleşir, ad büyük/küçük harf ayırmaz.</summary>
    public class ReadableStringCollection : IFormCollection, IHeaderDictionary
    {
        private readonly Dictionary<string, List<string>> values = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);

        public void Add(string key, string value)
        {
            if (!values.TryGetValue(key, out var list))
            {
                values[key] = list = new List<string>();
            }
            list.Add(value);
        }

        public string this[string key] => values.TryGetValue(key, out var list) ? string.Join(",", list) : null;

        public bool ContainsKey(string key) => values.ContainsKey(key);
    }

    public class OwinRequest : IOwinRequest
    {
        public IHeaderDictionary Headers { get; set; } = new ReadableStringCollection();
    }
}

namespace Microsoft.Owin.Security.OAuth
{
    public class OAuthGrantResourceOwnerCredentialsContext
    {
        public OAuthGrantResourceOwnerCredentialsContext(IOwinRequest request, string userName, string password)
        {
            Request = request;
            UserName = userName;
            Password = password;
        }

        public IOwinRequest Request { get; }
        public string UserName { get; }
        public string Password { get; }
    }
}
