// Stand-in replacement for Owin / Microsoft.Owin (Katana), which no package registry here serves: only the members NetOpenX.Rest calls.
namespace Microsoft.Owin
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Threading.Tasks;

    /// <summary>Form fields or headers: names ignore case, several values of one name join with ",".</summary>
    public interface IReadableStringCollection : IEnumerable<KeyValuePair<string, string[]>>
    {
        string this[string key] { get; }
        IList<string> GetValues(string key);
    }

    public interface IFormCollection : IReadableStringCollection
    {
    }

    public interface IHeaderDictionary : IReadableStringCollection
    {
        bool ContainsKey(string key);
        void Add(string key, string[] values);
    }

    public interface IOwinRequest
    {
        IHeaderDictionary Headers { get; }
        Task<IFormCollection> ReadFormAsync();
    }

    public interface IOwinResponse
    {
        IHeaderDictionary Headers { get; }
    }

    public interface IOwinContext
    {
        IOwinRequest Request { get; }
        IOwinResponse Response { get; }
        IDictionary<string, object> Environment { get; }
        T Get<T>(string key);
        IOwinContext Set<T>(string key, T value);
    }

    public class ReadableStringCollection : IFormCollection, IHeaderDictionary
    {
        private readonly Dictionary<string, List<string>> values = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Parses an application/x-www-form-urlencoded body.</summary>
        public static ReadableStringCollection ParseForm(string body)
        {
            var form = new ReadableStringCollection();
            foreach (string pair in (body ?? string.Empty).Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int equals = pair.IndexOf('=');
                form.Add(WebUtility.UrlDecode(equals < 0 ? pair : pair.Substring(0, equals)), equals < 0 ? string.Empty : WebUtility.UrlDecode(pair.Substring(equals + 1)));
            }
            return form;
        }

        public void Add(string key, string value) => Add(key, new[] { value });

        public void Add(string key, string[] values)
        {
            if (!this.values.TryGetValue(key, out var list))
            {
                this.values[key] = list = new List<string>();
            }
            list.AddRange(values ?? new string[0]);
        }

        public string this[string key] => values.TryGetValue(key, out var list) ? string.Join(",", list) : null;
        public IList<string> GetValues(string key) => values.TryGetValue(key, out var list) ? list.ToArray() : null;
        public bool ContainsKey(string key) => values.ContainsKey(key);
        public IEnumerator<KeyValuePair<string, string[]>> GetEnumerator() => values.Select(p => new KeyValuePair<string, string[]>(p.Key, p.Value.ToArray())).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class OwinRequest : IOwinRequest
    {
        public IHeaderDictionary Headers { get; set; } = new ReadableStringCollection();

        /// <summary>The parsed form body (the token endpoint reads the request body once).</summary>
        public IFormCollection Form { get; set; } = new ReadableStringCollection();

        /// <summary>
        /// Unlike Katana, which reads and parses the request body stream and caches the result in
        /// the environment, this stub reads no body and returns whatever Form was set beforehand,
        /// an empty collection by default.
        /// </summary>
        public Task<IFormCollection> ReadFormAsync() => Task.FromResult(Form);
    }

    public class OwinResponse : IOwinResponse
    {
        /// <summary>Headers the token endpoint copies onto its HTTP response.</summary>
        public IHeaderDictionary Headers { get; } = new ReadableStringCollection();
    }

    public class OwinContext : IOwinContext
    {
        public OwinContext()
            : this(new OwinRequest(), new OwinResponse())
        {
        }

        public OwinContext(IOwinRequest request, IOwinResponse response)
        {
            Request = request ?? throw new ArgumentNullException(nameof(request));
            Response = response ?? throw new ArgumentNullException(nameof(response));
        }

        public IOwinRequest Request { get; }
        public IOwinResponse Response { get; }
        public IDictionary<string, object> Environment { get; } = new Dictionary<string, object>(StringComparer.Ordinal);
        /// <summary>
        /// A stored value of another type gives default(T) here, where Katana casts it and throws
        /// InvalidCastException.
        /// </summary>
        public T Get<T>(string key) => Environment.TryGetValue(key, out object value) && value is T typed ? typed : default(T);

        public IOwinContext Set<T>(string key, T value)
        {
            Environment[key] = value;
            return this;
        }
    }

    /// <summary>A request path such as "/api/v2/token", compared ignoring case.</summary>
    public struct PathString : IEquatable<PathString>
    {
        public PathString(string value)
        {
            if (!string.IsNullOrEmpty(value) && value[0] != '/')
            {
                throw new ArgumentException("A path must start with '/': " + value, nameof(value));
            }
            Value = value;
        }

        public string Value { get; }
        public bool HasValue => !string.IsNullOrEmpty(Value);
        public bool Equals(PathString other) => string.Equals(ToString(), other.ToString(), StringComparison.OrdinalIgnoreCase);
        public override bool Equals(object obj) => obj is PathString other && Equals(other);
        public override int GetHashCode() => StringComparer.OrdinalIgnoreCase.GetHashCode(ToString());
        public override string ToString() => Value ?? string.Empty;
    }
}
