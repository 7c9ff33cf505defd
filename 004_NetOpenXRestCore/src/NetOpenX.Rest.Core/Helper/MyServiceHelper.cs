/*
 * Forwards item-slip and statement-header operations from this REST layer to a separate HTTP
 * service and returns that service's reply as a TBase64BitExecutionResponse. The service address
 * comes from the caller's OAuthItem. Each operation builds its own request body and opens a fresh
 * HttpClient on Dorlevel64BitServiceAddress. It then adds a Trustedkey header from
 * LogoCrypt.GenerateKey, POSTs to a named endpoint and blocks until the reply body is read and
 * deserialized. Most bodies are a single-quoted envelope in which each caller-supplied JSON text
 * and the session info sit as string values escaped by EscapeQuoted, while the statement-header
 * methods send the caller's JSON unchanged. No state is shared between calls, so the methods can
 * run in any order, and only ServiceHealthCheck turns failures into a result instead of an
 * exception.
 */
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Utils.Json;
using System;
using System.Linq;
using System.Net.Http;
using System.Text;

namespace NetOpenX.Rest.Core.Helper
{
    /// <summary>
    /// Result shape deserialized from the service's JSON reply. The health check reads only
    /// IsSuccess, while every other method returns the whole object to its caller.
    /// </summary>
    public class TBase64BitExecutionResponse
    {
        public bool IsSuccess { get; set; }
        public string ErrorDescription { get; set; }
        public string ErrorCode { get; set; }
        /// <summary>
        /// Holds the service's payload as raw JSON text, which nothing here parses further.
        /// </summary>
        public string DataJson { get; set; }

    }

    /// <summary>
    /// Every call builds and disposes its own handler and client, so no connection or default
    /// header carries over from one call to the next.
    /// </summary>
    public static class My64BitServiceHelper
    {
        /// <summary>
        /// Returns IsSuccess from the body of GET {address}HealthCheck. Any exception on the way
        /// ends in false.
        /// </summary>
        public static bool ServiceHealthCheck(string pServiceAddress)
        {
            try
            {
                HttpClientHandler handler = new HttpClientHandler();

                // The Uri constructor throws on a null or malformed address, and the catch below
                // turns that into false.
                using var client = new System.Net.Http.HttpClient(handler) { BaseAddress = new System.Uri(pServiceAddress) };

                using (System.Threading.Tasks.Task<HttpResponseMessage> getTask = client.GetAsync($"{client.BaseAddress?.ToString()}HealthCheck"))
                {
                    // Reading .Result blocks the calling thread until the request and the body
                    // read finish. The HTTP status code is not checked, so an error response body
                    // goes to the deserializer like any other.
                    string tmpJsonResult = getTask.Result.Content.ReadAsStringAsync().Result;
                    return JSonSerializer<TBase64BitExecutionResponse>.DeSerialize(tmpJsonResult).IsSuccess;
                }
            }
            catch
            {
                // Catches every exception, including the AggregateException that .Result raises
                // when the request fails, so callers see false and never the cause.
                return false;
            }
        }

        /// <summary>
        /// Prepares a raw string for embedding between single quotes in the request envelopes. Null
        /// comes back as null, and appending a null string to a StringBuilder adds nothing, so a
        /// null argument ends up as the empty value ''.
        /// </summary>
        private static string EscapeQuoted(string value)
        {
            // Backslashes are doubled before quotes are escaped, so the backslashes added for
            // quotes are not doubled again. For example, "It's" becomes "It\'s", whereas the
            // reverse order would give "It\\'s", whose quote would end the value early. Double
            // quotes pass through unchanged.
            return value == null ? value : value.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        /// <summary>
        /// Posts a FaturaJson text, its GnlFatJson text and the session info to SaveItemSlips and
        /// returns the deserialized reply.
        /// </summary>
        public static TBase64BitExecutionResponse SaveItemSlips(NetOpenX.Rest.Core.Models.OAuth.OAuthItem Auth, string pGnlFatJson, string pFaturaJson)
        {
            // Each argument becomes a quoted string, so nested JSON travels as text rather than as
            // objects. For pFaturaJson = {"a":1}, the body begins
            // {'FaturaJson':'{"a":1}','GnlFatJson':'.
            StringBuilder sb = new StringBuilder();
            sb.Append("{'FaturaJson':'");
            sb.Append(EscapeQuoted(pFaturaJson));
            sb.Append("','GnlFatJson':'");
            sb.Append(EscapeQuoted(pGnlFatJson));
            sb.Append("','NetSessionInfoJson':'");
            sb.Append(EscapeQuoted(Auth.NetSessionInfo));
            sb.Append("'}");
            HttpClientHandler handler = new HttpClientHandler();

            // A null Auth already failed above at Auth.NetSessionInfo with a
            // NullReferenceException. A null or malformed Dorlevel64BitServiceAddress throws here
            // from the Uri constructor, and this method catches neither.
            using var client = new System.Net.Http.HttpClient(handler) { BaseAddress = new System.Uri(Auth.Dorlevel64BitServiceAddress) };
            client.DefaultRequestHeaders.Add("Accept-Encoding", "gzip, deflate");
            System.Net.Http.HttpContent newContent = new StringContent(sb.ToString(), Encoding.UTF8, "application/json");
            // GenerateKey is called for each request with the same fixed label. Because the client
            // is created per call, the header is added exactly once per request.
            client.DefaultRequestHeaders.Add("Trustedkey", LogoCrypt.GenerateKey("DORLEVEL"));
            // The same trailing-slash rule as in ServiceHealthCheck applies to the endpoint. The
            // status code is not checked before the body is deserialized.
            using (HttpResponseMessage response = client.PostAsync($"{client.BaseAddress?.ToString()}SaveItemSlips", newContent).Result)
            {
                // With no try/catch here, a failed request reaches the caller as an
                // AggregateException from .Result.
                return JSonSerializer<TBase64BitExecutionResponse>.DeSerialize(response.Content.ReadAsStringAsync().Result);
            }
        }

        /// <summary>
        /// Sends the same envelope and headers as SaveItemSlips, posted to CalculateItemSlips, so
        /// the client side of the two calls differs only in the endpoint.
        /// </summary>
        public static TBase64BitExecutionResponse CalculateItemSlips(NetOpenX.Rest.Core.Models.OAuth.OAuthItem Auth, string pGnlFatJson, string pFaturaJson)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{'FaturaJson':'");
            sb.Append(EscapeQuoted(pFaturaJson));
            sb.Append("','GnlFatJson':'");
            sb.Append(EscapeQuoted(pGnlFatJson));
            sb.Append("','NetSessionInfoJson':'");
            sb.Append(EscapeQuoted(Auth.NetSessionInfo));
            sb.Append("'}");
            HttpClientHandler handler = new HttpClientHandler();

            using var client = new System.Net.Http.HttpClient(handler) { BaseAddress = new System.Uri(Auth.Dorlevel64BitServiceAddress) };
            client.DefaultRequestHeaders.Add("Accept-Encoding", "gzip, deflate");           
            client.DefaultRequestHeaders.Add("Trustedkey", LogoCrypt.GenerateKey("DORLEVEL"));
            using (HttpResponseMessage response = client.PostAsync($"{client.BaseAddress?.ToString()}CalculateItemSlips", new StringContent(sb.ToString(), Encoding.UTF8, "application/json")).Result)
            {
                return JSonSerializer<TBase64BitExecutionResponse>.DeSerialize(response.Content.ReadAsStringAsync().Result);
            }
        }
        /// <summary>
        /// Sends only the GnlFatJson text and the session info, with no FaturaJson field, to
        /// DeleteItemSlips.
        /// </summary>
        public static TBase64BitExecutionResponse DeleteItemSlips(NetOpenX.Rest.Core.Models.OAuth.OAuthItem Auth, string pGnlFatJson)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{'GnlFatJson':'");
            sb.Append(EscapeQuoted(pGnlFatJson));
            sb.Append("','NetSessionInfoJson':'");
            sb.Append(EscapeQuoted(Auth.NetSessionInfo));
            sb.Append("'}");
            HttpClientHandler handler = new HttpClientHandler();

            using var client = new System.Net.Http.HttpClient(handler) { BaseAddress = new System.Uri(Auth.Dorlevel64BitServiceAddress) };
            client.DefaultRequestHeaders.Add("Accept-Encoding", "gzip, deflate");           
            client.DefaultRequestHeaders.Add("Trustedkey", LogoCrypt.GenerateKey("DORLEVEL"));
            using (HttpResponseMessage response = client.PostAsync($"{client.BaseAddress?.ToString()}DeleteItemSlips", new StringContent(sb.ToString(), Encoding.UTF8, "application/json")).Result)
            {
                return JSonSerializer<TBase64BitExecutionResponse>.DeSerialize(response.Content.ReadAsStringAsync().Result);
            }
        }

        /// <summary>
        /// Builds the same two-field envelope as DeleteItemSlips and posts it to GetItemSlips.
        /// </summary>
        public static TBase64BitExecutionResponse GetItemSlips(NetOpenX.Rest.Core.Models.OAuth.OAuthItem Auth, string pGnlFatJson)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{'GnlFatJson':'");
            sb.Append(EscapeQuoted(pGnlFatJson));
            sb.Append("','NetSessionInfoJson':'");
            sb.Append(EscapeQuoted(Auth.NetSessionInfo));
            sb.Append("'}");
            HttpClientHandler handler = new HttpClientHandler();

            using var client = new System.Net.Http.HttpClient(handler) { BaseAddress = new System.Uri(Auth.Dorlevel64BitServiceAddress) };
            client.DefaultRequestHeaders.Add("Accept-Encoding", "gzip, deflate");            
            client.DefaultRequestHeaders.Add("Trustedkey", LogoCrypt.GenerateKey("DORLEVEL"));
            using (HttpResponseMessage response = client.PostAsync($"{client.BaseAddress?.ToString()}GetItemSlips", new StringContent(sb.ToString(), Encoding.UTF8, "application/json")).Result)
            {
                return JSonSerializer<TBase64BitExecutionResponse>.DeSerialize(response.Content.ReadAsStringAsync().Result);
            }
        }

        /// <summary>
        /// Posts to IrsToFat, a path that differs from this method's name. The parameter order
        /// (pGnlFatJsonFatura, pFaturaJson, pGnlFatJsonIrsaliye) differs from the field order in
        /// the body, and two of the three are header strings of the same type, so swapping them
        /// compiles without complaint.
        /// </summary>
        public static TBase64BitExecutionResponse IrsaliyeToFatura(NetOpenX.Rest.Core.Models.OAuth.OAuthItem Auth, string pGnlFatJsonFatura, string pFaturaJson, string pGnlFatJsonIrsaliye)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("'FaturaJson':'");
            sb.Append(EscapeQuoted(pFaturaJson));
            sb.Append("','GnlFatJsonFatura':'");
            sb.Append(EscapeQuoted(pGnlFatJsonFatura));

            sb.Append("','GnlFatJsonIrsaliye':'");
            sb.Append(EscapeQuoted(pGnlFatJsonIrsaliye));
            sb.Append("','NetSessionInfoJson':'");
            sb.Append(EscapeQuoted(Auth.NetSessionInfo));
            sb.Append("'}");

            HttpClientHandler handler = new HttpClientHandler();

            using var client = new System.Net.Http.HttpClient(handler) { BaseAddress = new System.Uri(Auth.Dorlevel64BitServiceAddress) };
            client.DefaultRequestHeaders.Add("Accept-Encoding", "gzip, deflate");
            client.DefaultRequestHeaders.Add("Trustedkey", LogoCrypt.GenerateKey("DORLEVEL"));
            System.Net.Http.HttpContent newContent = new StringContent(sb.ToString(), Encoding.UTF8, "application/json");
            // The endpoint and headers follow the same rules as in SaveItemSlips, and the reply is
            // returned as deserialized.
            using (HttpResponseMessage response = client.PostAsync($"{client.BaseAddress?.ToString()}IrsToFat", newContent).Result)
            {
                return JSonSerializer<TBase64BitExecutionResponse>.DeSerialize(response.Content.ReadAsStringAsync().Result);
            }
        }
        /// <summary>
        /// Follows the same pattern, posted to SiparisToIrsFat. pGnlFatJsonIrsFat and
        /// pGnlFatJsonSiparis are both strings on either side of pFaturaJson, so the compiler
        /// cannot catch them being passed in the wrong positions.
        /// </summary>
        public static TBase64BitExecutionResponse SiparisToIrsaliyeFatura(NetOpenX.Rest.Core.Models.OAuth.OAuthItem Auth, string pGnlFatJsonIrsFat, string pFaturaJson, string pGnlFatJsonSiparis)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("'FaturaJson':'");
            sb.Append(EscapeQuoted(pFaturaJson));
            sb.Append("','GnlFatJsonIrsFat':'");
            sb.Append(EscapeQuoted(pGnlFatJsonIrsFat));

            sb.Append("','GnlFatJsonSiparis':'");
            sb.Append(EscapeQuoted(pGnlFatJsonSiparis));
            sb.Append("','NetSessionInfoJson':'");
            sb.Append(EscapeQuoted(Auth.NetSessionInfo));
            sb.Append("'}");
            HttpClientHandler handler = new HttpClientHandler();

            using var client = new System.Net.Http.HttpClient(handler) { BaseAddress = new System.Uri(Auth.Dorlevel64BitServiceAddress) };
            client.DefaultRequestHeaders.Add("Accept-Encoding", "gzip, deflate");
            client.DefaultRequestHeaders.Add("Trustedkey", LogoCrypt.GenerateKey("DORLEVEL"));
            System.Net.Http.HttpContent newContent = new StringContent(sb.ToString(), Encoding.UTF8, "application/json");
            using (HttpResponseMessage response = client.PostAsync($"{client.BaseAddress?.ToString()}SiparisToIrsFat", newContent).Result)
            {
                return JSonSerializer<TBase64BitExecutionResponse>.DeSerialize(response.Content.ReadAsStringAsync().Result);
            }
        }

        /// <summary>
        /// Posts ItemSlipsCodeParamJson, GnlFatJson and the session info to NewEItemSlipsNumber.
        /// The body is built exactly as in NewItemSlipsNumber, and only the endpoint differs.
        /// </summary>
        public static TBase64BitExecutionResponse NewEItemSlipsNumber(NetOpenX.Rest.Core.Models.OAuth.OAuthItem Auth, string pGnlFatJson, string pItemSlipsCodeParamJson)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{'ItemSlipsCodeParamJson':'");
            sb.Append(EscapeQuoted(pItemSlipsCodeParamJson));
            sb.Append("','GnlFatJson':'");
            sb.Append(EscapeQuoted(pGnlFatJson));
            sb.Append("','NetSessionInfoJson':'");
            sb.Append(EscapeQuoted(Auth.NetSessionInfo));
            sb.Append("'}");
            HttpClientHandler handler = new HttpClientHandler();

            using var client = new System.Net.Http.HttpClient(handler) { BaseAddress = new System.Uri(Auth.Dorlevel64BitServiceAddress) };
            client.DefaultRequestHeaders.Add("Accept-Encoding", "gzip, deflate");
            client.DefaultRequestHeaders.Add("Trustedkey", LogoCrypt.GenerateKey("DORLEVEL"));
            System.Net.Http.HttpContent newContent = new StringContent(sb.ToString(), Encoding.UTF8, "application/json");
            using (HttpResponseMessage response = client.PostAsync($"{client.BaseAddress?.ToString()}NewEItemSlipsNumber", newContent).Result)
            {
                return JSonSerializer<TBase64BitExecutionResponse>.DeSerialize(response.Content.ReadAsStringAsync().Result);
            }
        }

        /// <summary>
        /// Sends dataJson exactly as given, without the envelope and without adding session info.
        /// The endpoint is chosen by forUpdate: false posts to SaveStatementsHeader and true posts
        /// to UpdateStatementsHeader.
        /// </summary>
        public static TBase64BitExecutionResponse SaveStatmentsHeader(NetOpenX.Rest.Core.Models.OAuth.OAuthItem Auth, string dataJson, bool forUpdate)
        {

            HttpClientHandler handler = new HttpClientHandler();

            using var client = new System.Net.Http.HttpClient(handler) { BaseAddress = new System.Uri(Auth.Dorlevel64BitServiceAddress) };
            client.DefaultRequestHeaders.Add("Accept-Encoding", "gzip, deflate");
            client.DefaultRequestHeaders.Add("Trustedkey", LogoCrypt.GenerateKey("DORLEVEL"));


            // A null dataJson makes StringContent throw ArgumentNullException, after the client is
            // created but before any request is sent.
            System.Net.Http.HttpContent newContent = new StringContent(dataJson, Encoding.UTF8, "application/json");

            string pMethod = "SaveStatementsHeader";
            if (forUpdate)
                pMethod = "UpdateStatementsHeader";

            using (HttpResponseMessage response = client.PostAsync($"{client.BaseAddress?.ToString()}{pMethod}", newContent).Result)
            {
                return JSonSerializer<TBase64BitExecutionResponse>.DeSerialize(response.Content.ReadAsStringAsync().Result);
            }
        }

        /// <summary>
        /// Posts dataJson unchanged to DeleteStatementsHeader with the same headers as the save
        /// method, adding no session info of its own.
        /// </summary>
        public static TBase64BitExecutionResponse DeleteStatmentsHeader(NetOpenX.Rest.Core.Models.OAuth.OAuthItem Auth, string dataJson)
        {

            HttpClientHandler handler = new HttpClientHandler();

            using var client = new System.Net.Http.HttpClient(handler) { BaseAddress = new System.Uri(Auth.Dorlevel64BitServiceAddress) };
            client.DefaultRequestHeaders.Add("Accept-Encoding", "gzip, deflate");
            client.DefaultRequestHeaders.Add("Trustedkey", LogoCrypt.GenerateKey("DORLEVEL"));


            System.Net.Http.HttpContent newContent = new StringContent(dataJson, Encoding.UTF8, "application/json");

            string pMethod = "DeleteStatementsHeader";

            using (HttpResponseMessage response = client.PostAsync($"{client.BaseAddress?.ToString()}{pMethod}", newContent).Result)
            {
                return JSonSerializer<TBase64BitExecutionResponse>.DeSerialize(response.Content.ReadAsStringAsync().Result);
            }
        }


        /// <summary>
        /// Identical in body and headers to NewEItemSlipsNumber, but posted to NewItemSlipsNumber.
        /// </summary>
        public static TBase64BitExecutionResponse NewItemSlipsNumber(NetOpenX.Rest.Core.Models.OAuth.OAuthItem Auth, string pGnlFatJson, string pItemSlipsCodeParamJson)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{'ItemSlipsCodeParamJson':'");
            sb.Append(EscapeQuoted(pItemSlipsCodeParamJson));
            sb.Append("','GnlFatJson':'");
            sb.Append(EscapeQuoted(pGnlFatJson));
            sb.Append("','NetSessionInfoJson':'");
            sb.Append(EscapeQuoted(Auth.NetSessionInfo));
            sb.Append("'}");
            HttpClientHandler handler = new HttpClientHandler();

            using var client = new System.Net.Http.HttpClient(handler) { BaseAddress = new System.Uri(Auth.Dorlevel64BitServiceAddress) };
            client.DefaultRequestHeaders.Add("Accept-Encoding", "gzip, deflate");
            client.DefaultRequestHeaders.Add("Trustedkey", LogoCrypt.GenerateKey("DORLEVEL"));
            System.Net.Http.HttpContent newContent = new StringContent(sb.ToString(), Encoding.UTF8, "application/json");
            using (HttpResponseMessage response = client.PostAsync($"{client.BaseAddress?.ToString()}NewItemSlipsNumber", newContent).Result)
            {
                return JSonSerializer<TBase64BitExecutionResponse>.DeSerialize(response.Content.ReadAsStringAsync().Result);
            }
        }

        /// <summary>
        /// Wraps one parameter JSON and the session info under ItemSlipsReadAndSaveParamJson and
        /// NetSessionInfoJson and posts them to ItemSlipsReadAndSave. A null auth fails at
        /// auth.NetSessionInfo before any client is built.
        /// </summary>
        public static TBase64BitExecutionResponse ItemSlipsReadAndSave(NetOpenX.Rest.Core.Models.OAuth.OAuthItem auth, string tmpReadAndSaveParamJson)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{'ItemSlipsReadAndSaveParamJson':'");
            sb.Append(EscapeQuoted(tmpReadAndSaveParamJson));
            sb.Append("','NetSessionInfoJson':'");
            sb.Append(EscapeQuoted(auth.NetSessionInfo));
            sb.Append("'}");
            HttpClientHandler handler = new HttpClientHandler();

            using var client = new System.Net.Http.HttpClient(handler) { BaseAddress = new System.Uri(auth.Dorlevel64BitServiceAddress) };
            client.DefaultRequestHeaders.Add("Accept-Encoding", "gzip, deflate");
            client.DefaultRequestHeaders.Add("Trustedkey", LogoCrypt.GenerateKey("DORLEVEL"));
            System.Net.Http.HttpContent newContent = new StringContent(sb.ToString(), Encoding.UTF8, "application/json");
            using (HttpResponseMessage response = client.PostAsync($"{client.BaseAddress?.ToString()}ItemSlipsReadAndSave", newContent).Result)
            {
                return JSonSerializer<TBase64BitExecutionResponse>.DeSerialize(response.Content.ReadAsStringAsync().Result);
            }
        }
    }

}
