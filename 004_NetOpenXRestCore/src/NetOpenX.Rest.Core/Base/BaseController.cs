/*
 * Base Web API controller that gives derived controllers the caller's cached OAuth data, task
 * parameter bundles and response helpers. The OAuth data is looked up by the Authorization header
 * parameter. Reading GetTaskParam or GetUnAuthTaskParam loads the query parameters into a "query"
 * entry and, as a side effect, sets TransactionId; GetTaskParam also sets IsTransactionBegin and
 * adds an "auth" entry. AddTransaction relies on that TransactionId, so one of those properties
 * must be read first. GetExceptionMessage stores errors in ModelState, which HasErrors then
 * reports.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Utils;
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Web.Http;
using System.Web.Http.Results;

namespace NetOpenX.Rest.Core.Base
{
    [TraceRequest]
    public class BaseController : ApiController
    {
        public OAuthItem AuthData
        {
            get
            {
                // Each read does a fresh cache lookup keyed by the header's parameter; nothing is
                // stored on the controller.
                var authDataBrute = OAuthManager.Self.CachedData(Request.Headers.Authorization.Parameter);
                if (authDataBrute.isNotAssigned())
                {
                    // ReturnInternalServerError matches on "Authorization has been denied", so
                    // changing this text would turn the 401 reply into a 200 error result.
                    throw new Exception("Authorization has been denied for this request");
                }
                return authDataBrute;
            }
        }



        public TaskParams GetTaskParam
        {
            get
            {
                TaskParams param = new TaskParams();
                QueryManager qm = new QueryManager();
                qm.LoadQueryParams(this.Request);
                // Reading AuthData here means an unauthorised caller throws before any parameters
                // are returned.
                qm.DbType = this.AuthData.DbType;
                param.Add("query", qm);
                TransactionId = qm.qpm.TransactionId;
                // True only when the query carries a transaction id and TransactionManager accepts
                // it for this caller's key.
                IsTransactionBegin = TransactionId.isAssigned() && TransactionManager.Self.IsValid(this.AuthData.Key, TransactionId);
                if (IsTransactionBegin)
                {
                    var authBase = this.AuthData;
                    // Inside a transaction the "auth" entry is a new OAuthItem built from the
                    // listed fields rather than the cached item itself.
                    param.Add("auth", new OAuthItem(new JLogin
                    {
                        BranchCode = authBase.BranchCode,
                        DbName = authBase.DbName,
                        DbPassword = authBase.DbPassword,
                        DbType = authBase.DbType,
                        DbUser = authBase.DbUser,
                        HashCode = authBase.HashCode,
                        IsTrusted = authBase.IsTrusted,
                        DorlevelPassword = authBase.DorlevelPassword,
                        DorlevelUser = authBase.DorlevelUser,
                        SessionId = authBase.SessionId,
                        TrustedKey = authBase.TrustedKey
                    }));
                }
                else
                {
                    param.Add("auth", this.AuthData);
                }
                return param;
            }
        }


        /// <summary>
        /// Same loading as GetTaskParam but without any AuthData lookup, so DbType stays unset and
        /// IsTransactionBegin is left unchanged.
        /// </summary>
        public TaskParams GetUnAuthTaskParam
        {
            get
            {
                TaskParams param = new TaskParams();
                QueryManager qm = new QueryManager();
                qm.LoadQueryParams(this.Request);
                param.Add("query", qm);
                TransactionId = qm.qpm.TransactionId;

                return param;
            }
        }
        public bool IsTransactionBegin { get; set; }

        public string TransactionId { get; set; }

        /// <summary>
        /// Uses the TransactionId set by an earlier GetTaskParam read, and needs a valid
        /// authorisation.
        /// </summary>
        public void AddTransaction(Models.TransactionItem item)
        {
            TransactionManager.Self.AddTransaction(AuthData.Key, TransactionId, item);
        }
        public String GetRequestURL()
        {
            return Request.RequestUri.ToString();
        }
        public Boolean HasErrors()
        {
            // returns true if ModelState contains error(s)
            return !ModelState.IsValid;
        }

        public HttpResponseMessage ReturnResponse<T>(T returnObject)
        {
            return Request.CreateResponse(HttpStatusCode.OK, returnObject);
        }
        /// <summary>
        /// The body is an empty string passed through the negotiated formatter.
        /// </summary>
        public HttpResponseMessage ReturnError(HttpStatusCode errorCode)
        {
            return Request.CreateResponse(errorCode, "");
        }

        /// <summary>
        /// For an exception "a" with inner "b" this stores "Exception : a InnerException : b" under
        /// "ServerError"; with neither message, an empty error is still added.
        /// </summary>
        public void GetExceptionMessage(Exception ex)
        {
            StringBuilder sb = new StringBuilder();
            if (ex.isAssigned() && !string.IsNullOrEmpty(ex.Message))
            {
                sb.Append("Exception : " + ex.Message);
            }
            if (ex.InnerException.isAssigned() && !string.IsNullOrEmpty(ex.InnerException.Message))
            {
                sb.Append(" InnerException : " + ex.InnerException.Message);
            }
            ModelState.AddModelError("ServerError", sb.ToString());
        }

        /// <summary>
        /// Authorisation failures give 401; every other exception comes back as 200 with the
        /// exception wrapped in a TResult, so clients must inspect the body.
        /// </summary>
        public HttpResponseMessage ReturnInternalServerError(Exception ex)
        {
            if (ex.Message.Contains("Authorization has been denied"))
            {
                var rt = new { Message = "Authorization has been denied for this request." };
                return Request.CreateResponse(HttpStatusCode.Unauthorized, rt);
            }
            return Request.CreateResponse(HttpStatusCode.OK, new TResult<object>(Helper.ErrorHelper.ErrorCode.Exception, ex));
        }

        public HttpResponseMessage ReturnStringResponse(string text)
        {
            // Replacing the content sends the text verbatim as JSON without serialising it again,
            // so the caller must pass valid JSON.
            var rt = Request.CreateResponse(HttpStatusCode.OK, "");
            rt.Content = new StringContent(text, Encoding.UTF8, "application/json");
            return rt;
        }


    }
}
