/*
 * Holds a refresh token's id, subject, client, UTC issue and expiry times, and protected ticket
 * text.
 */
namespace NetOpenX.Rest.Core.Models.OAuth
{
    using System;

    public class RefreshToken
    {
        public string Id { get; set; }
        public string Subject { get; set; }
        public string ClientId { get; set; }
        public DateTime IssuedUtc { get; set; }
        public DateTime ExpiresUtc { get; set; }
        public string ProtectedTicket { get; set; }
    }
}
