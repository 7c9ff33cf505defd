// Stand-in replacement for Owin / Microsoft.Owin (Katana), which no package registry here serves: only the members NetOpenX.Rest calls.
namespace Microsoft.Owin.Security
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Security.Claims;

    /// <summary>Ticket properties; IssuedUtc/ExpiresUtc are kept in the dictionary as ".issued"/".expires" (RFC 1123 text).</summary>
    public class AuthenticationProperties
    {
        public AuthenticationProperties()
            : this(null)
        {
        }

        public AuthenticationProperties(IDictionary<string, string> dictionary)
        {
            Dictionary = dictionary ?? new Dictionary<string, string>(StringComparer.Ordinal);
        }

        public IDictionary<string, string> Dictionary { get; }

        public DateTimeOffset? IssuedUtc
        {
            get => GetDate(".issued");
            set => SetDate(".issued", value);
        }

        public DateTimeOffset? ExpiresUtc
        {
            get => GetDate(".expires");
            set => SetDate(".expires", value);
        }

        private DateTimeOffset? GetDate(string key)
        {
            return Dictionary.TryGetValue(key, out string text)
                && DateTimeOffset.TryParseExact(text, "r", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out DateTimeOffset value)
                ? value
                : null;
        }

        private void SetDate(string key, DateTimeOffset? value)
        {
            if (value.HasValue)
            {
                Dictionary[key] = value.Value.ToUniversalTime().ToString("r", CultureInfo.InvariantCulture);
            }
            else
            {
                Dictionary.Remove(key);
            }
        }
    }

    public class AuthenticationTicket
    {
        public AuthenticationTicket(ClaimsIdentity identity, AuthenticationProperties properties)
        {
            Identity = identity;
            Properties = properties ?? new AuthenticationProperties();
        }

        public ClaimsIdentity Identity { get; }
        public AuthenticationProperties Properties { get; }
    }
}

namespace Microsoft.Owin.Security.Infrastructure
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Security.Claims;
    using System.Threading.Tasks;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>Issues (Create) and resolves (Receive) tokens; the token endpoint calls only the Async members.</summary>
    public interface IAuthenticationTokenProvider
    {
        void Create(AuthenticationTokenCreateContext context);
        Task CreateAsync(AuthenticationTokenCreateContext context);
        void Receive(AuthenticationTokenReceiveContext context);
        Task ReceiveAsync(AuthenticationTokenReceiveContext context);
    }

    public class AuthenticationTokenCreateContext
    {
        public AuthenticationTokenCreateContext(IOwinContext context, AuthenticationTicket ticket)
        {
            OwinContext = context;
            Ticket = ticket ?? throw new ArgumentNullException(nameof(ticket));
        }

        public IOwinContext OwinContext { get; }
        public AuthenticationTicket Ticket { get; }

        /// <summary>The token the provider set; null when it set none.</summary>
        public string Token { get; private set; }

        /// <summary>
        /// Unlike Katana, which passes the ticket through the configured protecting data format,
        /// this stub returns the plain JSON form from TicketSerializer, so every claim and property
        /// can be read straight from the token text.
        /// </summary>
        public string SerializeTicket() => TicketSerializer.Serialize(Ticket);
        public void SetToken(string tokenValue) => Token = tokenValue ?? throw new ArgumentNullException(nameof(tokenValue));
    }

    public class AuthenticationTokenReceiveContext
    {
        public AuthenticationTokenReceiveContext(IOwinContext context, string token)
        {
            OwinContext = context;
            Token = token;
        }

        public IOwinContext OwinContext { get; }
        public string Token { get; }

        /// <summary>The ticket the provider found for <see cref="Token"/>; null when it found none.</summary>
        public AuthenticationTicket Ticket { get; private set; }

        /// <summary>
        /// Unlike Katana, which unprotects the data through the configured data format, this stub
        /// only parses the plain JSON that SerializeTicket writes, and anything else leaves Ticket
        /// null.
        /// </summary>
        public void DeserializeTicket(string protectedData) => Ticket = TicketSerializer.Deserialize(protectedData);
    }

    /// <summary>
    /// Plain, reversible (not encrypted: keep it server side) JSON form of a ticket: authentication, name and role
    /// claim types, the claims (type, value) and the property dictionary, which carries issued/expires.
    /// </summary>
    internal static class TicketSerializer
    {
        public static string Serialize(AuthenticationTicket ticket)
        {
            ClaimsIdentity identity = ticket.Identity ?? new ClaimsIdentity();
            return new JObject
            {
                ["authenticationType"] = identity.AuthenticationType,
                ["nameClaimType"] = identity.NameClaimType,
                ["roleClaimType"] = identity.RoleClaimType,
                ["claims"] = new JArray(identity.Claims.Select(claim => new JObject { ["type"] = claim.Type, ["value"] = claim.Value })),
                ["properties"] = JObject.FromObject(ticket.Properties.Dictionary),
            }.ToString(Formatting.None);
        }

        /// <summary>Null for anything that is not a serialized ticket.</summary>
        public static AuthenticationTicket Deserialize(string text)
        {
            try
            {
                JObject data = JObject.Load(new JsonTextReader(new StringReader(text ?? string.Empty)) { DateParseHandling = DateParseHandling.None });
                var identity = new ClaimsIdentity(
                    (data["claims"] as JArray ?? new JArray()).Select(claim => new Claim((string)claim["type"], (string)claim["value"] ?? string.Empty)),
                    (string)data["authenticationType"],
                    (string)data["nameClaimType"] ?? ClaimsIdentity.DefaultNameClaimType,
                    (string)data["roleClaimType"] ?? ClaimsIdentity.DefaultRoleClaimType);
                var properties = data["properties"]?.ToObject<Dictionary<string, string>>() ?? new Dictionary<string, string>();
                return new AuthenticationTicket(identity, new AuthenticationProperties(new Dictionary<string, string>(properties, StringComparer.Ordinal)));
            }
            catch (Exception e) when (e is JsonException || e is InvalidCastException || e is InvalidOperationException || e is ArgumentException)
            {
                return null;
            }
        }
    }
}
