/*
 * One object holds the login settings together with the token state. RequestToken writes
 * AccessToken, RefreshToken and ExpiresAt, and GetToken reads them under the lockMe lock. Because
 * the lock is held for the whole method, concurrent GetToken calls run one at a time, and a
 * waiting caller reuses the token the first one stored.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Newtonsoft.Json.Linq;

namespace NetOpenX.Rest.Client.Model
{
    /// <summary>
    /// Servis adresi ve giriş bilgileri. Bearer token'ı servisin api/v2/token adresinden alır,
    /// süresi dolunca refresh token ile yeniler (olmazsa yeniden giriş yapar).
    /// </summary>
    public class oAuth2
    {
        private readonly object lockMe = new object();

        public string ServiceUri { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public int BranchCode { get; set; }

        public string DbName { get; set; }

        public string DbUser { get; set; }

        public string DbPassword { get; set; }

        public JNVTTipi DbType { get; set; }

        public string HashCode { get; set; }

        public string IDMToken { get; set; }

        public string IDMUserId { get; set; }

        public string AccessToken { get; set; }

        public string RefreshToken { get; set; }

        public DateTime ExpiresAt { get; set; }

        /// <summary>
        /// Geçerli token; yoksa ya da süresi dolduysa yenisini alır. Alamazsa servisin hatasını döndürür.
        /// </summary>
        internal TResult<string> GetToken()
        {
            // The lock is held across the HTTP calls as well. A second caller therefore blocks
            // until the first has stored a token, then passes the check below instead of
            // requesting again.
            lock (lockMe)
            {
                // Both sides use local time, since ExpiresAt is set from DateTime.Now plus
                // expires_in. With expires_in 3600, a token fetched at time t is reused until t
                // plus one hour. The default ExpiresAt (DateTime.MinValue) always counts as
                // expired.
                if (AccessToken != null && DateTime.Now < ExpiresAt)
                    return new TResult<string> { IsSuccessful = true, Data = AccessToken };

                TResult<string> result = null;
                // With no RefreshToken, as on the first call, result stays null, which sends
                // control straight to the password grant.
                if (RefreshToken != null)
                {
                    result = RequestToken(new Dictionary<string, string>
                    {
                        ["grant_type"] = "refresh_token",
                        ["refresh_token"] = RefreshToken
                    });
                }
                // A failed refresh is not returned: the password grant replaces it, so if that
                // also fails the caller sees only the password grant's error.
                if (result == null || !result.IsSuccessful)
                {
                    // DbType is sent as its numeric value and BranchCode as its decimal text.
                    result = RequestToken(new Dictionary<string, string>
                    {
                        ["grant_type"] = "password",
                        ["username"] = UserName,
                        ["password"] = Password,
                        ["branchcode"] = BranchCode.ToString(),
                        ["dbname"] = DbName,
                        ["dbuser"] = DbUser,
                        ["dbpassword"] = DbPassword,
                        ["dbtype"] = ((int)DbType).ToString(),
                        ["hashcode"] = HashCode,
                        ["idmtoken"] = IDMToken,
                        ["idmuserid"] = IDMUserId
                    });
                }
                return result;
            }
        }

        /// <summary>
        /// Blocks on .Result for both the post and the body read. The body is parsed as JSON before
        /// the status is checked, so a body that is not JSON throws from JObject.Parse instead of
        /// yielding a failed TResult.
        /// </summary>
        private TResult<string> RequestToken(Dictionary<string, string> form)
        {
            using (HttpClient client = new HttpClient())
            {
                // The relative path is resolved against ServiceUri by standard URI rules. If the
                // base path ends in a slash, the path is appended; if not, the base's last path
                // segment is replaced.
                HttpResponseMessage response = client.PostAsync(new Uri(new Uri(ServiceUri), "api/v2/token"), new FormUrlEncodedContent(form)).Result;
                JObject body = JObject.Parse(response.Content.ReadAsStringAsync().Result);
                if (!response.IsSuccessStatusCode)
                {
                    return new TResult<string>
                    {
                        ErrorCode = (string)body["error"],
                        ErrorDesc = (string)body["error_description"],
                        Message = (string)body["error_description"]
                    };
                }

                // A missing refresh_token stores null, so the next renewal goes straight to the
                // password grant. A missing expires_in makes the double cast below throw after
                // AccessToken has already been stored.
                AccessToken = (string)body["access_token"];
                RefreshToken = (string)body["refresh_token"];
                ExpiresAt = DateTime.Now.AddSeconds((double)body["expires_in"]);
                return new TResult<string> { IsSuccessful = true, Data = AccessToken };
            }
        }
    }
}
