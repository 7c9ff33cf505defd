/*
 * Every verb method builds its request and funnels it into Send. Send first asks oAuth2Data for a
 * token, and only then creates a fresh HttpClient rooted at ServiceUri plus api/v2/, disposing it
 * after the call. All calls block on .Result. TOut must expose the IErrorResult setters and a
 * parameterless constructor, because failures are built here instead of being deserialized.
 */
using System;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using NetOpenX.Rest.Client.Helper;
using NetOpenX.Rest.Client.Model;
using Newtonsoft.Json.Linq;

namespace NetOpenX.Rest.Client.BLL
{
    /// <summary>
    /// Bütün manager'ların ortak HTTP işleri: adresin önüne api/v2/ koyar, bearer token'ı ekler,
    /// gövdeyi JSON gönderir, cevabı TResult/TSelectData olarak okur. Servis hata cevabı verirse
    /// (token alınamadı, 401, 500 ...) IsSuccessful=false olan bir sonuç döner.
    /// </summary>
    public class BaseManager
    {
        private readonly oAuth2 oAuth2Data;

        protected BaseManager(oAuth2 oAuth2Data)
        {
            this.oAuth2Data = oAuth2Data;
        }

        /// <summary>
        /// Kaynağın tanımı. Çağıranlar "Kaynak/describe/" verir; servis tanımı api/v2/definitions/Kaynak adresinde sunar.
        /// </summary>
        protected string baseDescription(string url)
        {
            using (HttpClient client = CreateClient())
            {
                // "Kaynak/describe/" splits to "Kaynak", so the GET goes to
                // api/v2/definitions/Kaynak; the body is returned as text whatever the status
                // code.
                return client.GetAsync("definitions/" + url.Split('/')[0]).Result.Content.ReadAsStringAsync().Result;
            }
        }

        protected TOut baseGetInternal<TOut>(string url, SelectFilter filter = null) where TOut : IErrorResult, new()
        {
            // A null filter or a null CustomParam leaves the url unchanged; otherwise the entries
            // are joined with &, e.g. Items with [q=1, limit=10] becomes Items?q=1&limit=10.
            if (filter.isAssigned() && filter.CustomParam.isAssigned())
                url += "?" + string.Join("&", filter.CustomParam);

            return Send<TOut>(HttpMethod.Get, url, null);
        }

        /// <summary>
        /// kayitIslemi: çağıranlar kayıt değiştiren isteklerde true, okuma/hesaplama isteklerinde false verir;
        /// servis ikisini aynı karşıladığından istek aynı gider.
        /// </summary>
        protected TOut basePostInternal<TIn, TOut>(TIn body, string url, bool kayitIslemi = false) where TOut : IErrorResult, new()
        {
            return Send<TOut>(HttpMethod.Post, url, new ObjectContent<TIn>(body, new JsonMediaTypeFormatter()));
        }

        protected TOut basePutInternal<TIn, TOut>(TIn body, string url) where TOut : IErrorResult, new()
        {
            return Send<TOut>(HttpMethod.Put, url, new ObjectContent<TIn>(body, new JsonMediaTypeFormatter()));
        }

        protected TOut baseDeleteInternal<TOut>(string url) where TOut : IErrorResult, new()
        {
            return Send<TOut>(HttpMethod.Delete, url, null);
        }

        private HttpClient CreateClient()
        {
            // Uses standard relative-URI resolution: a ServiceUri that is a bare host gains
            // /api/v2/, but a ServiceUri path without a trailing slash loses its last segment, and
            // a request url starting with / would bypass api/v2/.
            return new HttpClient { BaseAddress = new Uri(new Uri(oAuth2Data.ServiceUri), "api/v2/") };
        }

        private TOut Send<TOut>(HttpMethod method, string url, HttpContent content) where TOut : IErrorResult, new()
        {
            TResult<string> token = oAuth2Data.GetToken();
            // Without a token no request is sent; the token's error fields are copied into the
            // result.
            if (!token.IsSuccessful)
                return new TOut { ErrorCode = token.ErrorCode, ErrorDesc = token.ErrorDesc, Message = token.Message };

            using (HttpClient client = CreateClient())
            {
                var request = new HttpRequestMessage(method, url) { Content = content };
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token.Data);
                HttpResponseMessage response = client.SendAsync(request).Result;
                if (response.IsSuccessStatusCode)
                    return response.Content.ReadAsAsync<TOut>().Result;

                string text = response.Content.ReadAsStringAsync().Result;
                // A JSON body gives its Message field; any other body gives the text with
                // surrounding quotes removed. For example, a 404 with body {"Message":"x"} yields
                // ErrorCode "404" and ErrorDesc "x", while an empty body falls back to the reason
                // phrase.
                string message = text.StartsWith("{") ? (string)JObject.Parse(text)["Message"] : text.Trim('"');
                return new TOut
                {
                    ErrorCode = ((int)response.StatusCode).ToString(),
                    ErrorDesc = string.IsNullOrEmpty(message) ? response.ReasonPhrase : message,
                    Message = message
                };
            }
        }
    }
}
